// Stand-in for Xamarin.Essentials.DeviceInfo: this machine's maker, model, system and version.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Xamarin.Essentials
{
    public static class DeviceInfo
    {
        public static string Manufacturer => Dmi("sys_vendor");

        public static string Model => Dmi("product_name");

        public static string Platform => RuntimeInformation.OSDescription;

        public static string VersionString => Environment.OSVersion.Version.ToString();

        public static string Idiom => "Desktop";

        // Read from the firmware's table where the machine has one; "unknown" otherwise, as Android reports.
        private static string Dmi(string name)
        {
            var path = Path.Combine("/sys/class/dmi/id", name);
            return File.Exists(path) ? File.ReadAllText(path).Trim() : "unknown";
        }
    }
}
