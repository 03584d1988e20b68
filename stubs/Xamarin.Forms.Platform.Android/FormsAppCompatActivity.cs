// Stand-in for Xamarin.Forms.Platform.Android.FormsAppCompatActivity: holds the loaded application and passes the activity's start, pause and resume on to it; draws nothing.
using Android.App;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : Activity
    {
        private Application application;
        private bool started;
        private bool sleeping;

        protected void LoadApplication(Application application) => this.application = application;

        protected override void OnStart()
        {
            base.OnStart();
            if (!started)
                application?.SendStart();
            started = true;
        }

        protected override void OnPause()
        {
            base.OnPause();
            application?.SendSleep();
            sleeping = true;
        }

        protected override void OnResume()
        {
            base.OnResume();
            if (sleeping)
                application?.SendResume();
            sleeping = false;
        }
    }
}
