// Stand-in for Android.Graphics (BitmapFactory, Bitmap, Canvas, Paint, Matrix, Typeface, Color), drawing with SkiaSharp.
using System;
using SkiaSharp;

namespace Android.Graphics
{
    public struct Color
    {
        internal readonly uint Argb;

        public Color(uint argb) => Argb = argb;

        public static Color ForestGreen => new Color(0xFF228B22);
    }

    public static class BitmapFactory
    {
        public static Bitmap DecodeFile(string pathName)
        {
            var bitmap = SKBitmap.Decode(pathName);
            return bitmap == null ? null : new Bitmap(bitmap);
        }
    }

    public class Bitmap : Java.Lang.Object
    {
        internal readonly SKBitmap Sk;

        internal Bitmap(SKBitmap bitmap) => Sk = bitmap;

        public enum CompressFormat { Jpeg }

        public int Width => Sk.Width;

        public int Height => Sk.Height;

        // The source rectangle transformed by the matrix, moved so that its bounds start at the origin.
        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
        {
            // This stub always returns a new bitmap and does not check that the rectangle lies
            // inside the source; Android may return the source itself for an identity matrix over
            // the whole bitmap, and throws when the rectangle overruns it.
            var bounds = m.Sk.MapRect(new SKRect(0, 0, width, height));
            var bitmap = new SKBitmap((int)Math.Round(bounds.Width), (int)Math.Round(bounds.Height));
            using var canvas = new SKCanvas(bitmap);
            using var image = SKImage.FromBitmap(source.Sk);
            canvas.Translate(-bounds.Left, -bounds.Top);
            canvas.Concat(m.Sk);
            canvas.DrawImage(image, SKRect.Create(x, y, width, height), new SKRect(0, 0, width, height),
                filter ? new SKSamplingOptions(SKFilterMode.Linear) : SKSamplingOptions.Default);
            return new Bitmap(bitmap);
        }

        /// <summary>
        /// The format argument is ignored here and every bitmap is encoded as JPEG, unlike Android,
        /// which encodes in the format passed.
        /// </summary>
        public bool Compress(CompressFormat format, int quality, System.IO.Stream stream) => Sk.Encode(stream, SKEncodedImageFormat.Jpeg, quality);

        public override void Dispose() => Sk.Dispose();
    }

    public class Matrix : Java.Lang.Object
    {
        internal SKMatrix Sk = SKMatrix.Identity;

        public void PostScale(float sx, float sy) => Sk = Sk.PostConcat(SKMatrix.CreateScale(sx, sy));

        public void PostRotate(float degrees) => Sk = Sk.PostConcat(SKMatrix.CreateRotationDegrees(degrees));
    }

    public class Typeface : Java.Lang.Object
    {
        internal readonly SKTypeface Sk;

        private Typeface(SKTypeface typeface) => Sk = typeface;

        public static Typeface DefaultBold { get; } = new Typeface(SKTypeface.FromFamilyName("sans-serif", SKFontStyle.Bold));
    }

    public class Paint : Java.Lang.Object
    {
        internal readonly SKPaint Sk = new SKPaint();
        internal readonly SKFont Font = new SKFont();

        public enum Align { Left, Center, Right }

        public Color Color { set => Sk.Color = new SKColor(value.Argb); }

        public float TextSize { get => Font.Size; set => Font.Size = value; }

        public bool AntiAlias { set => Sk.IsAntialias = value; }

        public Align TextAlign { get; set; }

        public float FontSpacing => Font.Spacing;

        public Typeface SetTypeface(Typeface typeface)
        {
            Font.Typeface = typeface.Sk;
            return typeface;
        }

        public override void Dispose()
        {
            Font.Dispose();
            Sk.Dispose();
        }
    }

    public class Canvas : Java.Lang.Object
    {
        private readonly SKCanvas sk;

        public Canvas(Bitmap bitmap)
        {
            sk = new SKCanvas(bitmap.Sk);
            Width = bitmap.Width;
        }

        public int Width { get; }

        public void DrawText(string text, float x, float y, Paint paint) => sk.DrawText(text, x, y, (SKTextAlign)paint.TextAlign, paint.Font, paint.Sk);

        public override void Dispose() => sk.Dispose();
    }
}
