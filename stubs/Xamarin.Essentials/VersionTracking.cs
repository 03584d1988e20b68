// Stand-in for Xamarin.Essentials.VersionTracking: the versions and builds launched so far, kept in Preferences; the app's version is its assembly's.
using System;
using System.Linq;
using System.Reflection;

namespace Xamarin.Essentials
{
    public static class VersionTracking
    {
        // As on the device, the launch is recorded once per process, when the class is first used.
        static VersionTracking()
        {
            var version = (Platform.CurrentActivity?.GetType().Assembly ?? Assembly.GetEntryAssembly()).GetName().Version;
            CurrentVersion = version.ToString(3);
            CurrentBuild = version.ToString();
            IsFirstLaunchEver = !Preferences.ContainsKey("VersionTracking.Versions");
            IsFirstLaunchForCurrentVersion = Add("VersionTracking.Versions", CurrentVersion);
            IsFirstLaunchForCurrentBuild = Add("VersionTracking.Builds", CurrentBuild);
        }

        public static string CurrentVersion { get; }

        public static string CurrentBuild { get; }

        public static bool IsFirstLaunchEver { get; }

        public static bool IsFirstLaunchForCurrentVersion { get; }

        public static bool IsFirstLaunchForCurrentBuild { get; }

        public static void Track()
        {
        }

        // Adds the value to the list kept under the key; true when it was not in it yet.
        private static bool Add(string key, string value)
        {
            var list = Preferences.Get(key, (string)null);
            if (list != null && list.Split(';').Contains(value))
                return false;
            Preferences.Set(key, list == null ? value : list + ";" + value);
            return true;
        }
    }
}
