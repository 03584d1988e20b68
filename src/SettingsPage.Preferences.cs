using Microsoft.AppCenter;
using Microsoft.AppCenter.Crashes;
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Microsoft.AppCenter.Analytics;
using DeviceInfo = Xamarin.Essentials.DeviceInfo;

namespace App.Views
{
    public partial class SettingsPage : ContentPage
    {
        /// <summary>Set once the server check has reached the server.</summary>
        bool isInitialized;

        #region Methods.

        public static int GetIntPreference(string key) => Preferences.Get(key, 0);

        public static bool GetBoolPreference(string key) => Preferences.Get(key, false);

        public static string GetStringPreference(string key) => Preferences.Get(key, null);

        public static void LoadPreferenceDefaults()
        {
            StoreDefaults(false);
        }

        /// <summary>
        /// Stores the default of each preference the app reads, keeping a stored value unless
        /// reset. The speed runs from 10 to 200 in steps of 5 and the time limit is one of 1800,
        /// 3000 and 5999 (tenths of a second); every other number starts at 0 and every flag off.
        /// The server and upload addresses and the round name have no default.
        /// </summary>
        static void StoreDefaults(bool reset)
        {
            void Store(int id, int value) => Preferences.Set(StringResources.Lookup(id), reset ? value : Preferences.Get(StringResources.Lookup(id), value));
            foreach (int id in new[] { 27440, 27638, 29824 })
                Store(id, 100);
            Store(27616, 1800);
            foreach (int id in new[] { 27385, 27394, 27657, 27715, 27729, 27743, 29840, 29985, 29998, 30021, 30026, 30033, 30073, 31794, 31882, 32008 })
                Store(id, 0);
            foreach (string key in new[] { StringResources.Lookup(27722), StringResources.Lookup(29960), StringResources.Lookup(30003), StringResources.Lookup(32422), StringResources.Lookup(32447), Constants.KeyIsSilenced })
                Preferences.Set(key, !reset && Preferences.Get(key, false));
        }

        /// <summary>
        /// The preference each choice grid sets: target set, stage, report category and connection
        /// indicator, each stored as the chosen button's column.
        /// </summary>
        string ChoiceKey(Element grid)
        {
            return StringResources.Lookup(grid == targetSetGrid ? 27729 : grid == stageGrid ? 27743 : grid == categoryGrid ? 31882 : 27715);
        }

        async void SaveChoice(Button button)
        {
            Preferences.Set(ChoiceKey(button.Parent), Grid.GetColumn(button));
            await LoadPreferencesAsync();
        }

        /// <summary>
        /// The cue picker sets the cue and the upload picker the upload mode, each storing
        /// only its own index.
        /// </summary>
        async void SavePickerSelection(Picker picker)
        {
            Preferences.Set(StringResources.Lookup(picker == cuePicker ? 27385 : 31794), picker.SelectedIndex);
            // Loading again asks for the upload server when upload was turned on without one.
            await LoadPreferencesAsync();
        }

        /// <summary>
        /// Shows the stored values; true unless upload is on and no server name was given, which
        /// turns upload off again.
        /// </summary>
        async Task<bool> ShowPreferencesAsync()
        {
            foreach (var grid in new[] { targetSetGrid, stageGrid, categoryGrid, indicatorGrid })
            {
                int chosen = GetIntPreference(ChoiceKey(grid));
                foreach (Button button in grid.Children)
                    button.BackgroundColor = Grid.GetColumn(button) == chosen ? Color.Gold : Color.LightGray;
            }
            cuePicker.SelectedIndex = GetIntPreference(StringResources.Lookup(27385));
            uploadPicker.SelectedIndex = GetIntPreference(StringResources.Lookup(31794));
            primaryToggle.IsToggled = GetBoolPreference(StringResources.Lookup(32422));
            silenceToggle.IsToggled = GetBoolPreference(Constants.KeyIsSilenced);
            if (uploadPicker.SelectedIndex < 1 || await EnsureServerNameAsync())
                return true;
            uploadPicker.SelectedIndex = 0;
            return false;
        }

        /// <summary>
        /// Asks for the name of the upload server, titled like the upload picker's row, unless one
        /// is stored; true when there is one.
        /// </summary>
        async Task<bool> PromptServerNameAsync()
        {
            if (!string.IsNullOrEmpty(GetStringPreference(StringResources.Lookup(31755))))
                return true;
            string name = await DisplayPromptAsync(StringResources.Lookup(29168), BullseyeMatch.Resources.IntervalPickerHint, BullseyeMatch.Resources.ActOk, BullseyeMatch.Resources.ActCancel);
            if (string.IsNullOrEmpty(name))
                return false;
            Preferences.Set(StringResources.Lookup(31755), name);
            return true;
        }

        /// <summary>
        /// Silencing needs notification policy access: held already, or answered later through
        /// the callback once the user leaves the system's settings screen.
        /// </summary>
        async void ToggleSilence(bool silence)
        {
            var answer = new TaskCompletionSource<bool>();
            if (!silence || DependencyService.Get<IPlatformService>().RequestPolicyAccess(answer.SetResult))
                answer.TrySetResult(silence);
            silence = await answer.Task;
            Preferences.Set(Constants.KeyIsSilenced, silence);
            // Turning the switch back off after a refusal stores false once more.
            silenceToggle.IsToggled = silence;
        }

        async void ResetToDefaults()
        {
            if (!await DisplayAlert(null, BullseyeMatch.Resources.AlertsText, BullseyeMatch.Resources.ActOk, BullseyeMatch.Resources.ActCancel))
                return;
            StoreDefaults(true);
            await LoadPreferencesAsync();
        }

        /// <summary>
        /// The follow-up of the flag OnDarkModeClicked flips: turning it on plays the cue as a
        /// sample (FlushQuietly writes it twice); turning it off stays quiet.
        /// </summary>
        class BufferFlusher
        {
            internal bool IsLastChunk;

            internal void FlushChunks()
            {
                if (!IsLastChunk)
                    AssetStore.FlushQuietly();
            }
        }

        async void OpenLink(string alertMessage, string url)
        {
            ErrorReporter.ReportDiagnostics(StringResources.Lookup(29777), 99, false);
            try
            {
                // With a message, the browser is tried only after the server check has succeeded;
                // without one it is always tried.
                bool opened = alertMessage == null || isInitialized;
                if (opened)
                {
                    BrowserLaunchOptions browserLaunchOptions = new BrowserLaunchOptions
                    {
                        LaunchMode = BrowserLaunchMode.SystemPreferred,
                        TitleMode = BrowserTitleMode.Show
                    };
                    opened = await Browser.OpenAsync(new Uri($"{BullseyeMatch.Resources.GetString("Store")}{url}"), browserLaunchOptions);
                }
                // Any exception or a false result from the browser falls through to the alert
                // below.
                if (opened)
                    return;
            }
            catch
            {
            }
            // A null message means failures stay silent.
            if (alertMessage != null)
                await DisplayAlert(null, alertMessage, BullseyeMatch.Resources.GetString("Ok"));
        }

        async void ContactDeveloper(object sender, EventArgs eventArgs)
        {
            StringBuilder stringBuilder = new StringBuilder();
            // The leading blank line separates the device details from whatever the user types
            // above them.
            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine($"{BullseyeMatch.Resources.GetString("Manufacturer")} {DeviceInfo.Manufacturer} {DeviceInfo.Model}");
            stringBuilder.AppendLine($"{BullseyeMatch.Resources.GetString("Version")} {DeviceInfo.Platform} {DeviceInfo.VersionString}");
            stringBuilder.AppendLine(BullseyeMatch.Resources.GetString("OsStatus"));
            stringBuilder.AppendLine(alertsSection.Title);
            // The built text fills the format placeholder of the localized message; the subject
            // starts with the section title.
            try
            {
                await Email.ComposeAsync($"{alertsSection.Title} {BullseyeMatch.Resources.GetString("BugReport")}", string.Format(BullseyeMatch.Resources.GetString("EmailMessage"), stringBuilder), BullseyeMatch.Resources.GetString("EmailAddress"));
            }
            catch (FeatureNotEnabledException)
            {
                // No mail app: told as the report's e-mail is.
                DependencyService.Get<IPlatformService>().PostToastToMainThread(BullseyeMatch.Resources.MsgNoEmail, true);
            }
        }

        /// <summary>
        /// Sets isInitialized only when the request completes without throwing; any HTTP status
        /// counts as reachable. It is never reset to false here.
        /// </summary>
        async void TestKommunikasjonAsync()
        {
            // Without internet access no request is made and the flag keeps its value.
            if (Connectivity.NetworkAccess == NetworkAccess.Internet)
            {
                using (HttpClient httpClient = new HttpClient())
                {
                    string serverURI = $"{BullseyeMatch.Resources.GetString("Store")}?{BullseyeMatch.Resources.GetString("SpillereRangering")}";
                    try
                    {
                        await httpClient.GetAsync(serverURI);
                    }
                    catch
                    {
                        return;
                    }
                    isInitialized = true;
                }
            }
        }
        #endregion Methods.
    }
}
