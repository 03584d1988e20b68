// Does Android's part: starts the launcher activity on the main thread, runs its lifecycle, passes on launcher shortcut taps, and keeps the app running until standard input closes.
using System;
using System.Threading;
using Android.OS;
using App.Views;

var main = new Handler(Looper.MainLooper);
MainActivity activity = null;
main.Post(() =>
{
    activity = new MainActivity();
    activity.PerformCreate(null);
    activity.PerformStart();
    activity.PerformResume();
});

// Each line read is the user's tap on the launcher shortcut with that id.
for (string line; (line = Console.ReadLine()) != null;)
{
    var id = line.Trim();
    if (id.Length > 0)
        main.Post(() => Xamarin.Essentials.AppActions.Invoke(id));
}

// Leaving the app: the activity is paused and stopped before the process ends.
using var left = new ManualResetEventSlim();
main.Post(() =>
{
    activity.PerformPause();
    activity.PerformStop();
    left.Set();
});
left.Wait();
