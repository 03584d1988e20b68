/*
 * Event handlers for the settings page, each forwarding a UI event to a helper or to
 * Xamarin.Essentials Preferences, where values are stored under keys taken from
 * StringResources.Lookup. Message and link buttons all go through ShowMessage, which hands its two
 * strings to OpenLink in reverse order.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace App.Views
{
    public partial class SettingsPage : ContentPage
    {
        private void OnPickerChanged(object sender, EventArgs e)
        {
            // Each handler starts its async method, which runs up to its first await.
            SavePickerSelection(sender as Picker);
        }

        private Task<bool> LoadPreferencesAsync()
        {
            // Callers get the method's task, which completes with its boolean result.
            return ShowPreferencesAsync();
        }

        private void OnChoiceClicked(object sender, EventArgs e)
        {
            SaveChoice(sender as Button);
        }

        private Task<bool> EnsureServerNameAsync()
        {
            return PromptServerNameAsync();
        }

        private void OnSwitchToggled(object sender, ToggledEventArgs e)
        {
            if (e is null)
                return;
            // Stores the switch's new state as a boolean under the looked-up key.
            Preferences.Set(StringResources.Lookup(32422), e.Value);
        }

        private void OnSilenceToggled(object sender, ToggledEventArgs e)
        {
            ToggleSilence(e.Value);
        }

        private void OnResetClicked(object sender, EventArgs e)
        {
            ResetToDefaults();
        }

        private void OnDarkModeClicked(object sender, EventArgs e)
        {
            var flusher = new BufferFlusher();

            // The flusher gets the stored value before it is negated, so FlushChunks sees the
            // state from before this click.
            flusher.IsLastChunk = GetBoolPreference(StringResources.Lookup(32447));
            // Writing the negation flips the stored flag on every click, e.g. false becomes true,
            // then false again.
            Preferences.Set(StringResources.Lookup(32447), !flusher.IsLastChunk);

            // FlushChunks runs on the thread pool without being awaited, so the handler returns at
            // once.
            Task.Run(new Action(flusher.FlushChunks));
        }

        private void OnCellTapped(object sender, EventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            // Assumes the cell's view is a StackLayout with at least two children; otherwise the
            // cast or index throws.
            var first =
                ((sender as ViewCell).View as StackLayout).Children[1];

            // Child 1 is toggled if it is a Label; otherwise child 2 is, e.g. children [Image,
            // Entry, Label] give Children[2].
            var target =
                (!(first is Label))
                    ? ((sender as ViewCell).View as StackLayout).Children[2]
                    : first;

            // The size update after the flip lets the list re-measure the cell's height.
            target.IsVisible = !target.IsVisible;

            (sender as ViewCell).ForceUpdateSize();
        }

        private void OnDefaultTapped(object sender, EventArgs e)
        {
            ShowMessage(null, null);
        }

        private void OnRateClicked(object sender, EventArgs e)
        {
            ShowMessage(string.Empty,
                BullseyeMatch.Resources.GetRateMessage());
        }

        private void OnPrivacyClicked(object sender, EventArgs e)
        {
            ShowMessage(StringResources.Lookup(32434),
                BullseyeMatch.Resources.GetPrivacyMessage());
        }

        private void OnTermsClicked(object sender, EventArgs e)
        {
            ShowMessage(StringResources.Lookup(32395),
                BullseyeMatch.Resources.GetTermsMessage());
        }

        private void StartServerCheck()
        {
            TestKommunikasjonAsync();
        }

        private void ShowMessage(string url = null, string alertMessage = null)
        {
            // OpenLink takes the message first and the url second.
            OpenLink(alertMessage, url);
        }

        private void OnContactClicked(object sender, EventArgs e)
        {
            ContactDeveloper(sender, e);
        }

        private void OnBackClicked(object sender, EventArgs e)
        {
            // The pop is animated and not awaited.
            Navigation.PopModalAsync(true);
        }
    }
}
