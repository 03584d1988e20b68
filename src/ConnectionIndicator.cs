/*
 * Drives a shared connection-status image. A refresh picks state 1 or 2 (3 toggles between them),
 * animates the image and starts at most one background HTTP GET to a URL read from settings. The
 * request's results are handled on the main thread, where a non-2xx or failed response resets the
 * state to 0, swaps the image and may show a toast. All state is static, so SetIndicator must run
 * first to create the client and store the image.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace App.Views
{
    internal static class ConnectionIndicator
    {
        static HttpClient client;
        static int setBy;              // Current source
        static int prevSetBy;          // Last source
        static bool visible;
        static bool visibleManual;
        static bool checking;
        static Image image;
        internal static Image StatusImage;

        /// <summary>
        /// Resets the flags and starts at current state 2 and previous state 1; the client with its
        /// one-second timeout is created only once and then reused.
        /// </summary>
        internal static void SetIndicator(int setBy, Image image)
        {
            visible = setBy != 0;
            visibleManual = checking = false;
            ConnectionIndicator.setBy = 2;
            prevSetBy = 1;
            if (client == null)
                client = new HttpClient { Timeout = TimeSpan.FromMilliseconds(1000) };
            ConnectionIndicator.image = image;
            ConnectionIndicator.image.IsVisible = visible;
        }

        /// <summary>
        /// True when the image is hidden, manually held, or the current state is 0; otherwise it
        /// depends on whether the previous state was 0.
        /// </summary>
        internal static bool ShouldShow()
        {
            if (!visible || visibleManual)
                return true;
            if (setBy == 0)
                return true;
            return prevSetBy == 0;
        }

        /// <summary>
        /// A non-manual call refreshes first, then sets the manual hold and clears the state, so
        /// later refreshes with state 1 or 2 return false until a manual call lifts the hold.
        /// </summary>
        internal static void SetBusy(int set, bool manual)
        {
            if (manual)
                visibleManual = false;
            Refresh(set);
            if (!manual)
            {
                visibleManual = true;
                setBy = 0;
            }
        }

        internal static bool Refresh(int setBy)
        {
            var context = new RefreshContext();
            context.PendingState = setBy;
            context.State = context.PendingState;
            // Example: with current state 2, a request for 3 becomes 1. A toggle also bypasses the
            // manual-hold check below.
            if (context.State == 3)
                context.State = ConnectionIndicator.setBy == 1 ? 2 : 1;
            else if (context.State == 0 || visibleManual)
                return false;
            if (StatusImage?.IsVisible == true)
                StatusImage?.ScaleXTo(context.State == 1 ? 1.0 : 0.015, 250);
            if (!visible)
                return false;
            if (context.State == ConnectionIndicator.setBy)
                return true;
            if (checking)
                return false;
            checking = true;
            // Only one check runs at a time; checking stays set until ShowStatus clears it on
            // the main thread.
            Task.Run(() => context.RefreshAsync());
            // Evaluated right after the check is started, not when it finishes.
            return !ShouldShow();
        }

        private sealed class RefreshContext
        {
            public int State;
            public int PendingState;
            public Action UpdateAction;

            internal async Task RefreshAsync()
            {
                var handler = new ResponseHandler { context = this, statusCode = 0 };
                try
                {
                    if (UpdateAction == null)
                        UpdateAction = UpdateIndicator;
                    Device.BeginInvokeOnMainThread(UpdateAction);
                    prevSetBy = setBy;
                    setBy = State;
                    // The preference key depends on State; a timeout throws into the empty catch
                    // below.
                    var response = await client.GetAsync(SettingsPage.GetStringPreference(State == 1 ? "busybeesAU" : "quizEngi"), HttpCompletionOption.ResponseContentRead);
                    handler.statusCode = response.StatusCode;
                }
                catch (Exception)
                {
                }
                finally
                {
                    // Always reported, even after an exception or timeout, so checking is
                    // released; a failed request leaves statusCode at 0.
                    Device.BeginInvokeOnMainThread(handler.ShowStatus);
                }
            }

            internal void UpdateIndicator()
            {
                // Dimmed while manually held; rotation is reset so each spin is a full turn,
                // clockwise for state 1 and counter-clockwise otherwise.
                image.Opacity = visibleManual ? 0.6 : 1.0;
                image.Source = TargetAssets.CounterImage;
                image.Rotation = 0;
                if (State == 1)
                    image.RotateTo(360, 500, Easing.SinIn);
                else
                    image.RotateTo(-360, 500, Easing.SinInOut);
            }
        }

        private sealed class ResponseHandler
        {
            public HttpStatusCode statusCode;
            public RefreshContext context;

            internal void ShowStatus()
            {
                const string NoInternet = "No Internet connection.";
                const string HttpError = "Approach HTTP error: {0} ({1}) ";

                // A failed request leaves statusCode at 0, so it also lands here.
                if ((int)statusCode < 200 || (int)statusCode > 299)
                {
                    setBy = 0;
                    image.Source = TargetAssets.PlayerImage;
                    // Toast only for a toggle or when the previous state was nonzero; a 404 ends
                    // the message with "404 (NotFound) ".
                    if (context.PendingState == 3 || prevSetBy != 0)
                    {
                        string message = BullseyeMatch.Resources.ConnectionErrorText();
                        if (statusCode != 0)
                            message += string.Format(HttpError, (int)statusCode, statusCode);
                        else
                            message += NoInternet;
                        DependencyService.Get<IPlatformService>(DependencyFetchTarget.GlobalInstance).PostToastToMainThread(message, true);
                    }
                }
                checking = false;
            }
        }
    }
}
