// Stand-in for Android.OS.Build and Android.OS.Environment: a settable API level, and external storage as a folder on this machine.
using System.IO;

namespace Android.OS
{
    public enum BuildVersionCodes { Lollipop = 21, M = 23, P = 28 }

    public static class Build
    {
        public static class VERSION
        {
            // A current phone (API 33) unless set, so either side of a version check can run.
            public static BuildVersionCodes SdkInt { get; set; } = (BuildVersionCodes)33;
        }
    }

    public static class Environment
    {
        public const string DirectoryPictures = "Pictures";

        // The shared external storage ("sdcard").
        internal static readonly string Root = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "android-sdcard");

        public static Java.IO.File GetExternalStoragePublicDirectory(string type) => new Java.IO.File(Path.Combine(Root, type));
    }
}
