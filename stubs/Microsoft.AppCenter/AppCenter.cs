// Stand-in for the App Center SDK (AppCenter, Analytics, Crashes): an analytics service that prints each event with its properties to standard output.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        /// <summary>
        /// This stub ignores the app secret and only prints the service names; the real SDK
        /// registers them with App Center.
        /// </summary>
        public static void Start(string appSecret, params Type[] services) =>
            Console.WriteLine($"AppCenter: started {string.Join(", ", services.Select(service => service.Name))}");

        internal static void Print(string line, IDictionary<string, string> properties) =>
            Console.WriteLine(properties == null ? line : $"{line} {{{string.Join(", ", properties.Select(p => $"{p.Key}={p.Value}"))}}}");
    }
}

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        public static void TrackEvent(string name, IDictionary<string, string> properties) => AppCenter.Print($"Analytics: {name}", properties);
    }
}

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        public static void TrackError(Exception exception, IDictionary<string, string> properties) =>
            AppCenter.Print($"Crashes: {exception.GetType().FullName}: {exception.Message}", properties);
    }
}
