using Microsoft.AppCenter;
using Microsoft.AppCenter.Crashes;
using System;
using System.Net.Http;
using System.Text;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Microsoft.AppCenter.Analytics;

namespace App.Views
{
    public partial class SettingsPage : ContentPage
    {
        #region Methods.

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
            await Email.ComposeAsync($"{alertsSection.Title} {BullseyeMatch.Resources.GetString("BugReport")}", string.Format(BullseyeMatch.Resources.GetString("EmailMessage"), stringBuilder), BullseyeMatch.Resources.GetString("EmailAddress"));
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
