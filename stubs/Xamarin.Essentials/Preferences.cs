// Stand-in for Xamarin.Essentials.Preferences: values kept in a JSON file in this machine's application-data folder, written on each Set.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace Xamarin.Essentials
{
    public static class Preferences
    {
        private static readonly object sync = new object();

        private static string FilePath => Path.Combine(FileSystem.Root, "preferences.json");

        public static bool ContainsKey(string key)
        {
            lock (sync)
                return Load().ContainsKey(key);
        }

        public static string Get(string key, string defaultValue) => Read(key, defaultValue);

        public static int Get(string key, int defaultValue) => Read(key, defaultValue);

        public static bool Get(string key, bool defaultValue) => Read(key, defaultValue);

        public static void Set(string key, string value) => Write(key, value);

        public static void Set(string key, int value) => Write(key, value);

        public static void Set(string key, bool value) => Write(key, value);

        private static Dictionary<string, string> Load() =>
            File.Exists(FilePath) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath)) : new Dictionary<string, string>();

        private static T Read<T>(string key, T defaultValue)
        {
            lock (sync)
                return Load().TryGetValue(key, out var value) ? (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture) : defaultValue;
        }

        // A null value removes the key, so Get gives the caller's default again.
        private static void Write(string key, object value)
        {
            lock (sync)
            {
                var values = Load();
                if (value == null)
                    values.Remove(key);
                else
                    values[key] = Convert.ToString(value, CultureInfo.InvariantCulture);
                Directory.CreateDirectory(FileSystem.Root);
                File.WriteAllText(FilePath, JsonSerializer.Serialize(values));
            }
        }
    }
}
