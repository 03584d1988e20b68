// Stand-in for Xamarin.Essentials.FileSystem: the app's folders under this machine's application-data folder, with the outbox the stand-in apps write to.
using System;
using System.IO;

namespace Xamarin.Essentials
{
    public static class FileSystem
    {
        internal static string Root => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "BullseyeMatch");

        public static string CacheDirectory => Directory.CreateDirectory(Path.Combine(Root, "cache")).FullName;

        // Gives the stand-in app (mail app, browser, share sheet) a new outbox folder for what it was handed, then prints where.
        internal static void Deliver(string app, Action<string> write)
        {
            var folder = Directory.CreateDirectory(Path.Combine(Root, "outbox", $"{DateTime.Now:yyyyMMdd-HHmmss-fff}-{app.Replace(' ', '-')}")).FullName;
            write(folder);
            Console.WriteLine($"{app}: wrote to {folder}");
        }
    }
}
