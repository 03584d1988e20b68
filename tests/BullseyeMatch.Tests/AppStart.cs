using System;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
using Android.OS;
using App.Views;
using Xunit;

/// <summary>
/// Starts the app once the way the program does: MainActivity's create step on the main thread
/// sets up Essentials, Forms and Codes, then stops at the first hidden string.
/// </summary>
internal static class AppStart
{
    private static readonly Lazy<MainActivity> activity = new Lazy<MainActivity>(() =>
    {
        var main = new MainActivity();
        Assert.Throws<TypeInitializationException>(() => RunOnMainThread(() => main.PerformCreate(null)));
        return main;
    });

    public static MainActivity EnsureStarted() => activity.Value;

    /// <summary>Runs the action on the main thread after what is queued there, and waits for it.</summary>
    public static void RunOnMainThread(Action action)
    {
        var done = new TaskCompletionSource<ExceptionDispatchInfo>();
        new Handler(Looper.MainLooper).Post(() =>
        {
            try
            {
                action();
                done.SetResult(null);
            }
            catch (Exception e)
            {
                done.SetResult(ExceptionDispatchInfo.Capture(e));
            }
        });
        done.Task.Result?.Throw();
    }

    /// <summary>What the action and the main thread's work queued by it print.</summary>
    public static string Output(Action action)
    {
        var console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(TextWriter.Synchronized(output));
        try
        {
            action();
            RunOnMainThread(() => { });
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }
}
