/*
 * Sends crash reports, user-facing error feedback and analytics events to App Center without
 * holding up the caller's thread. ReportException pairs an error report with either an alert on a
 * given page or a platform toast. ReportDiagnostics and ReportKeyValue build property
 * dictionaries, mostly from stored preferences and strings fetched by id from StringResources.
 * Both of them end in TrackEventAsync, which queues the event on the thread pool.
 */
namespace App.Views
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AppCenter.Analytics;
    using Microsoft.AppCenter.Crashes;
    using Xamarin.Essentials;
    using Xamarin.Forms;

    internal static class ErrorReporter
    {
        /// <summary>
        /// The crash report is queued and not awaited, so the alert or toast appears without
        /// waiting for it. When page is null, only the title reaches the toast and the exception
        /// message is not shown.
        /// </summary>
        internal static void ReportException(Page page, Exception exception, string title = "Exception", IDictionary<string, string> properties = null)
        {
            Task.Run(() => Crashes.TrackError(exception, properties));
            if (page != null)
            {
                // DisplayAlert touches the UI, so it is marshalled onto the main thread; this lets
                // callers report from background work.
                Device.BeginInvokeOnMainThread(() => page.DisplayAlert(title, exception.Message, BullseyeMatch.Resources.GetErrorAlertButton()));
            }
            else
            {
                DependencyService.Get<IPlatformService>().PostToastToMainThread(title, false);
            }
        }

        /// <summary>
        /// Picks a property set by comparing eventName with strings from the resource table. An
        /// eventName that matches none of them still sends the event, with null properties. value
        /// and enabled are read only by the last branch.
        /// </summary>
        internal static void ReportDiagnostics(string eventName, int value = 99, bool enabled = false)
        {
            Dictionary<string, string> properties = null;
            Dictionary<string, string> extraProperties = null;
            if (eventName == StringResources.Lookup(29916))
            {
                properties = new Dictionary<string, string>
                {
                    { StringResources.Lookup(29833), string.Format(StringResources.Lookup(29836), SettingsPage.GetIntPreference(StringResources.Lookup(29824))) },
                    { StringResources.Lookup(29854), string.Format(StringResources.Lookup(29836), SettingsPage.GetIntPreference(StringResources.Lookup(29840))) }
                };
            }
            else if (eventName == StringResources.Lookup(29910))
            {
                properties = new Dictionary<string, string>
                {
                    { StringResources.Lookup(30049), string.Format(StringResources.Lookup(29836), SettingsPage.GetIntPreference(StringResources.Lookup(30073))) },
                    { StringResources.Lookup(30065), string.Format(StringResources.Lookup(29836), SettingsPage.GetIntPreference(StringResources.Lookup(30026))) },
                    { StringResources.Lookup(30019), string.Format(StringResources.Lookup(29836), SettingsPage.GetIntPreference(StringResources.Lookup(30021))) },
                    { StringResources.Lookup(30047), string.Format(StringResources.Lookup(29836), SettingsPage.GetIntPreference(StringResources.Lookup(30033))) },
                    { StringResources.Lookup(29995), string.Format(StringResources.Lookup(29836), SettingsPage.GetIntPreference(StringResources.Lookup(29998))) },
                    { StringResources.Lookup(29872), string.Format(StringResources.Lookup(29836), SettingsPage.GetIntPreference(StringResources.Lookup(29985))) }
                };
                // This second dictionary is sent as its own event under the same name, so this
                // branch produces two tracked events.
                extraProperties = new Dictionary<string, string>
                {
                    { StringResources.Lookup(30010), string.Format(StringResources.Lookup(29836), SettingsPage.GetBoolPreference(StringResources.Lookup(30003))) },
                    { StringResources.Lookup(30004), string.Format(StringResources.Lookup(29836), SettingsPage.GetBoolPreference(StringResources.Lookup(29960))) }
                };
                // Compares the formatted strings, not the raw preferences. It runs before the
                // summary entry is added, so that entry is never checked against itself.
                var allUnchanged = !properties.Any(pair => pair.Value != StringResources.Lookup(30185))
                                   && !extraProperties.Any(pair => pair.Value != StringResources.Lookup(30191));
                extraProperties.Add(StringResources.Lookup(29964), string.Format(StringResources.Lookup(29836), allUnchanged));
            }
            else if (eventName == StringResources.Lookup(29869))
            {
                string version = DeviceInfo.VersionString;
                // Example: "14.2.1" splits into three parts; on the platform matched below the
                // third part "1" is kept, otherwise the first part "14". A string with no dots
                // stays whole as parts[0].
                string[] parts = version.Split('.');
                if (Device.RuntimePlatform == StringResources.Lookup(29953))
                {
                    if (parts.Length > 2)
                    {
                        version = parts[2];
                    }
                    else
                    {
                        version = parts[0];
                    }
                }
                else
                {
                    version = parts[0];
                }

                // Keyed by the current build string, so events from different builds carry
                // different property names.
                properties = new Dictionary<string, string>
                {
                    {
                        VersionTracking.CurrentBuild,
                        string.Format(StringResources.Lookup(29957), DeviceInfo.Platform, version, DeviceInfo.Idiom)
                    }
                };
            }
            else if (eventName == StringResources.Lookup(29861) || eventName == StringResources.Lookup(29887) || eventName == StringResources.Lookup(29872))
            {
                // Both key and value are formatted, so with the defaults the key carries 99 and
                // the value carries false.
                properties = new Dictionary<string, string>
                {
                    { string.Format(StringResources.Lookup(29969), value), string.Format(StringResources.Lookup(29836), enabled) }
                };
            }

            TrackEventAsync(eventName, properties);
            if (extraProperties != null)
            {
                TrackEventAsync(eventName, extraProperties);
            }
        }

        /// <summary>
        /// Wraps one pair as the event's only property; a null key makes the dictionary initializer
        /// throw before anything is sent.
        /// </summary>
        internal static void ReportKeyValue(string eventName, string key, string value)
        {
            var properties = new Dictionary<string, string>
            {
                { key, value }
            };
            TrackEventAsync(eventName, properties);
        }

        internal static void TrackEventAsync(string eventName, Dictionary<string, string> properties)
        {
            // The caller does not wait for App Center, and an exception thrown inside the task
            // never reaches the caller.
            Task.Run(() => Analytics.TrackEvent(eventName, properties));
        }
    }
}
