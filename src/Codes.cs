using Android.App;
using Android.Media;

namespace App.Views
{
    /// <summary>
    /// The system services and the pending policy-access answer, filled by MainActivity.
    /// </summary>
    internal static class Codes
    {
        public static AudioManager AudioManager;

        public static NotificationManager NotificationManager;

        public static System.Action<bool>? PolicyAccessCallback;
    }

    internal static class Constants
    {
        /// <summary>The preference key of the "silence the phone" setting.</summary>
        public const string KeyIsSilenced = "IsSilenced";
    }
}
