using Android.App;
using Android.Content;
using Android.Media;
using Xamarin.Forms.Platform.Android;

namespace App.Views
{
    /// <summary>
    /// The launcher activity: sets up Essentials, Forms and the system services, then loads the app.
    /// </summary>
    public class MainActivity : FormsAppCompatActivity
    {
        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            Xamarin.Forms.Forms.Init(this, savedInstanceState);

            Codes.AudioManager = (AudioManager)GetSystemService(AudioService);
            Codes.NotificationManager = (NotificationManager)GetSystemService(NotificationService);

            LoadApplication(new MainApplication());
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // The answer of DeviceService.RequestPolicyAccess, back from the settings screen.
            if (requestCode == 14147)
            {
                var callback = Codes.PolicyAccessCallback;
                Codes.PolicyAccessCallback = null;
                callback?.Invoke(Codes.NotificationManager.IsNotificationPolicyAccessGranted);
            }
        }
    }
}
