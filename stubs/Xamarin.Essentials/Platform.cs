// Stand-in for Xamarin.Essentials.Platform: the activity and context the app was started with.
using Android.App;
using Android.Content;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        public static Activity CurrentActivity { get; private set; }

        public static Context AppContext { get; private set; }

        public static void Init(Activity activity, Bundle bundle)
        {
            CurrentActivity = activity;
            AppContext = activity;
        }
    }
}
