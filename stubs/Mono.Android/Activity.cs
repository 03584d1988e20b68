// Stand-in for the Android framework (Mono.Android): the base types, the activity and its context, intents and the resource id manager.
using System;
using Android.OS;

namespace Java.Lang
{
    public class Object : System.IDisposable
    {
        public virtual void Dispose() { }
    }
}

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string path) => Path = path;

        public string Path { get; }
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        // Library resource ids are merged into the app's designer on a device; this app has no libraries.
        public static void UpdateIdValues() { }
    }
}

namespace Android.OS
{
    public class Bundle : Java.Lang.Object { }
}

namespace Android.Content
{
    public class Context : Java.Lang.Object
    {
        public const string AudioService = "audio";
        public const string NotificationService = "notification";

        // The system services are one per process.
        private static readonly Media.AudioManager audio = new Media.AudioManager();
        private static readonly App.NotificationManager notification = new App.NotificationManager();
        private static readonly ContentResolver resolver = new ContentResolver();

        public Java.Lang.Object GetSystemService(string name) =>
            name == AudioService ? audio : name == NotificationService ? notification : null;

        public ContentResolver ContentResolver => resolver;
    }

    public class Intent : Java.Lang.Object
    {
        public Intent(string action) => Action = action;

        public string Action { get; }
    }
}

namespace Android.App
{
    public enum Result { Canceled = 0 }

    public class Activity : Android.Content.Context
    {
        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Android.Content.Intent data) { }

        // What the system calls on the main thread as the activity moves through its lifecycle.
        public void PerformCreate(Bundle savedInstanceState) => OnCreate(savedInstanceState);
        public void PerformStart() => OnStart();
        public void PerformResume() => OnResume();
        public void PerformPause() => OnPause();
        public void PerformStop() => OnStop();

        // The started screen is shown (printed) and left at once; its result comes back on the main thread.
        public void StartActivityForResult(Android.Content.Intent intent, int requestCode)
        {
            Console.WriteLine("Screen opened: " + intent.Action);
            new Handler(Looper.MainLooper).Post(() => OnActivityResult(requestCode, Result.Canceled, null));
        }
    }
}
