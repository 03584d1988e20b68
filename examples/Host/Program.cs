// Does Android's part: starts the launcher activity on the main thread, runs its lifecycle, and keeps the app running until standard input closes.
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

while (Console.ReadLine() != null)
{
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
