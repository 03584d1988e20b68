// Stand-in for Android.App.NotificationManager: the do-not-disturb interruption filter and the app's policy access grant.
namespace Android.App
{
    public enum InterruptionFilter { All = 1, Alarms = 4 }

    public class NotificationManager : Java.Lang.Object
    {
        // Granted by the user on the notification policy access settings screen.
        public bool IsNotificationPolicyAccessGranted { get; set; }

        public InterruptionFilter CurrentInterruptionFilter { get; private set; } = InterruptionFilter.All;

        public void SetInterruptionFilter(InterruptionFilter interruptionFilter)
        {
            if (!IsNotificationPolicyAccessGranted)
                throw new System.Security.SecurityException("Notification policy access denied");
            CurrentInterruptionFilter = interruptionFilter;
        }
    }
}
