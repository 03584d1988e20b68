// Stand-in for Xamarin.Essentials.MainThread: work handed to the stand-in Android main thread.
using System;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class MainThread
    {
        public static void BeginInvokeOnMainThread(Action action)
        {
            if (Looper.MainLooper.IsCurrentThread)
                action();
            else
                new Handler(Looper.MainLooper).Post(action);
        }
    }
}
