// Stand-in for Android's media store (ContentResolver, ContentValues, MediaStore, Android.Net.Uri): items are files in the external storage folder, listed in an index file; and for Android.Provider.Settings, the names of the system's settings screens.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        private readonly string text;

        private Uri(string text) => this.text = text;

        public static Uri Parse(string uriString) => new Uri(uriString);

        public override string ToString() => text;
    }
}

namespace Android.Content
{
    public class ContentValues : Java.Lang.Object
    {
        internal readonly Dictionary<string, string> Values = new Dictionary<string, string>();

        public void Put(string key, string value) => Values[key] = value;
    }

    public class ContentResolver : Java.Lang.Object
    {
        // One line per inserted item: its content URI, a tab, its file.
        private static string Index => Path.Combine(Android.OS.Environment.Root, ".media");

        public Android.Net.Uri Insert(Android.Net.Uri url, ContentValues values)
        {
            // Only the relative path and display name are used; the MIME type put in the values is
            // ignored here, while Android's media store records it.
            var file = Path.Combine(Android.OS.Environment.Root, values.Values[Android.Provider.MediaStore.IMediaColumns.RelativePath],
                values.Values[Android.Provider.MediaStore.IMediaColumns.DisplayName]);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            var uri = url + "/" + ((File.Exists(Index) ? File.ReadAllLines(Index).Length : 0) + 1);
            File.AppendAllLines(Index, new[] { uri + "\t" + file });
            return Android.Net.Uri.Parse(uri);
        }

        /// <summary>
        /// The mode is ignored in this stub, unlike Android, which opens the item in the mode
        /// given.
        /// </summary>
        public Stream OpenOutputStream(Android.Net.Uri uri, string mode) => File.Create(FileOf(uri));

        public Stream OpenInputStream(Android.Net.Uri uri) => File.OpenRead(FileOf(uri));

        private static string FileOf(Android.Net.Uri uri) =>
            File.ReadLines(Index).Select(line => line.Split('\t')).Last(item => item[0] == uri.ToString())[1];
    }
}

namespace Android.Provider
{
    public static class MediaStore
    {
        public interface IMediaColumns
        {
            const string DisplayName = "_display_name";
            const string MimeType = "mime_type";
            const string RelativePath = "relative_path";
        }

        public static class Images
        {
            public static class Media
            {
                public static readonly Android.Net.Uri ExternalContentUri = Android.Net.Uri.Parse("content://media/external/images/media");
            }
        }
    }

    public static class Settings
    {
        public const string ActionNotificationPolicyAccessSettings = "android.settings.NOTIFICATION_POLICY_ACCESS_SETTINGS";
    }
}
