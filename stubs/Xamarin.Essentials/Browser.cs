// Stand-in for Xamarin.Essentials.Browser: the phone's browser, writing the address it was asked to open into the outbox.
using System;
using System.IO;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Browser
    {
        public static Task<bool> OpenAsync(Uri uri, BrowserLaunchOptions options)
        {
            FileSystem.Deliver("browser", folder => File.WriteAllText(Path.Combine(folder, "address.txt"), uri.AbsoluteUri));
            return Task.FromResult(true);
        }
    }

    public class BrowserLaunchOptions
    {
        public BrowserLaunchMode LaunchMode { get; set; }

        public BrowserTitleMode TitleMode { get; set; }
    }

    public enum BrowserLaunchMode
    {
        SystemPreferred
    }

    public enum BrowserTitleMode
    {
        Show
    }
}
