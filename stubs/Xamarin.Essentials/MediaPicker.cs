// Stand-in for Xamarin.Essentials.MediaPicker: the phone's camera, taking a blank placeholder photo into the cache folder.
using System;
using System.IO;
using System.Threading.Tasks;
using SkiaSharp;

namespace Xamarin.Essentials
{
    public static class MediaPicker
    {
        public static bool IsCaptureSupported => true;

        /// <summary>
        /// No camera opens: a blank JPEG comes back at once, never null.
        /// </summary>
        public static Task<FileResult> CapturePhotoAsync()
        {
            var path = Path.Combine(FileSystem.CacheDirectory, $"IMG_{DateTime.Now:yyyyMMdd_HHmmss_fff}.jpg");
            using (var bitmap = new SKBitmap(640, 480))
            using (var file = File.Create(path))
            {
                bitmap.Erase(SKColors.White);
                bitmap.Encode(file, SKEncodedImageFormat.Jpeg, 90);
            }
            Console.WriteLine($"camera: took {path}");
            return Task.FromResult(new FileResult(path));
        }
    }
}
