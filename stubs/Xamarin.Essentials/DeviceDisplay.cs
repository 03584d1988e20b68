// Stand-in for Xamarin.Essentials.DeviceDisplay: whether the app asks for the screen to stay on.
namespace Xamarin.Essentials
{
    public static class DeviceDisplay
    {
        public static bool KeepScreenOn { get; set; }
    }
}
