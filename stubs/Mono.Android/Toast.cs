// Stand-in for Android.Widget.Toast: shows (prints) its text; like a device, only on the main thread.
using System;

namespace Android.Widget
{
    public enum ToastLength { Short = 0, Long = 1 }

    public class Toast : Java.Lang.Object
    {
        private readonly string text;
        private readonly ToastLength duration;

        private Toast(string text, ToastLength duration)
        {
            this.text = text;
            this.duration = duration;
        }

        public static Toast MakeText(Android.Content.Context context, string text, ToastLength duration) => new Toast(text, duration);

        public void Show()
        {
            // Only the main thread passes here; Android accepts any thread with a looper.
            if (!Android.OS.Looper.MainLooper.IsCurrentThread)
                throw new InvalidOperationException("Can't toast on a thread that has not called Looper.prepare()");
            Console.WriteLine($"Toast ({duration}): {text}");
        }
    }
}
