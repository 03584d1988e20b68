using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace App.Views
{
    public partial class SettingsPage : ContentPage
    {
        private void OnSyncClicked(object sender, EventArgs e)
        {
            // Each handler builds its state machine by hand: the builder, page and state -1 must
            // be set before Start, which runs it up to its first await.
            SavePickerSelectionAsync machine = default;
            machine.Builder = AsyncVoidMethodBuilder.Create();
            machine.Page = this;
            machine.State = -1;
            machine.Builder.Start(ref machine);
        }

        private Task<bool> LoadPreferencesAsync()
        {
            FetchStatusAsync machine = default;
            machine.Builder = AsyncTaskMethodBuilder<bool>.Create();
            machine.Page = this;
            machine.State = -1;
            machine.Builder.Start(ref machine);
            // Callers get the builder's task, which completes with the machine's boolean result.
            return machine.Builder.Task;
        }

        private void OnBackupClicked(object sender, EventArgs e)
        {
            BackupMachine machine = default;
            machine.builder = AsyncVoidMethodBuilder.Create();
            machine.page = this;
            machine.state = -1;
            machine.builder.Start(ref machine);
        }

        private Task<bool> ValidateReminderAsync()
        {
            NamePromptStateMachine machine = default;
            machine.builder = AsyncTaskMethodBuilder<bool>.Create();
            machine.page = this;
            machine.state = -1;
            machine.builder.Start(ref machine);
            return machine.builder.Task;
        }

        private void OnSwitchToggled(object sender, ToggledEventArgs e)
        {
            // A null argument is ignored, so the stored preference keeps its previous value.
            if (e is null)
                return;
            Preferences.Set(StringResources.Lookup(32422), e.Value);
        }

        private void OnReminderToggled(object sender, ToggledEventArgs e)
        {
            ReminderToggleMachine machine = default;
            machine.builder = AsyncVoidMethodBuilder.Create();
            machine.args = e;
            machine.page = this;
            machine.state = -1;
            machine.builder.Start(ref machine);
        }

        private void OnResetClicked(object sender, EventArgs e)
        {
            EmptyAsyncStateMachine machine = default;
            machine.Builder = AsyncVoidMethodBuilder.Create();
            machine.page = this;
            machine.state = -1;
            machine.Builder.Start(ref machine);
        }

        private void OnDarkModeClicked(object sender, EventArgs e)
        {
            var flusher = new BufferFlusher();

            // Reads the stored flag before flipping it, so the flusher gets the value from before
            // this tap while the preference holds the inverted value.
            flusher.IsLastChunk = GetBoolPreference(StringResources.Lookup(32447));
            Preferences.Set(StringResources.Lookup(32447), !flusher.IsLastChunk);

            // The follow-up work runs on a thread-pool task, so the tap handler returns at once; a
            // failure inside it is not seen here.
            Task.Run(new Action(flusher.FlushChunks));
        }

        private void OnCellTapped(object sender, EventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            // Assumes the tapped cell's view is a StackLayout with at least two children; any
            // other layout throws here.
            var first =
                ((StackLayout) (sender as ViewCell).View as StackLayout).Children[1];

            // Toggles the second child when it is a Label, otherwise the third child, which must
            // then exist.
            var target =
                (!(first is Label))
                    ? ((StackLayout) (sender as ViewCell).View as StackLayout).Children[2]
                    : first;

            target.IsVisible = !target.IsVisible;

            (sender as ViewCell).ForceUpdateSize();
        }

        private void OnDefaultTapped(object sender, EventArgs e)
        {
            // Passing two nulls shows the page with neither a link nor a message.
            ShowMessage(null, null);
        }

        private void OnRateClicked(object sender, EventArgs e)
        {
            ShowMessage(string.Empty,
                BullseyeMatch.Resources.umh());
        }

        private void OnPrivacyClicked(object sender, EventArgs e)
        {
            ShowMessage(StringResources.Lookup(32434),
                BullseyeMatch.Resources.umi());
        }

        private void OnTermsClicked(object sender, EventArgs e)
        {
            ShowMessage(StringResources.Lookup(32395),
                BullseyeMatch.Resources.umj());
        }

        private void SaveSettingsAsync()
        {
            ConnectivityProbe machine = default;
            machine.Builder = AsyncVoidMethodBuilder.Create();
            machine.State = -1;
            machine.Page = this;
            machine.Builder.Start(ref machine);
        }

        private void ShowMessage(string url = null, string alertMessage = null)
        {
            LinkOpener machine = default;
            machine.Builder = AsyncVoidMethodBuilder.Create();
            machine.Page = this;
            machine.Url = url;
            machine.AlertMessage = alertMessage;
            machine.State = -1;
            machine.Builder.Start(ref machine);
        }

        private void OnLogoutClicked(object sender, EventArgs e)
        {
            FeedbackEmailComposer machine = default;
            machine.Builder = AsyncVoidMethodBuilder.Create();
            machine.Page = this;
            machine.State = -1;
            machine.Builder.Start(ref machine);
        }

        private void OnBackClicked(object sender, EventArgs e)
        {
            // The returned task is not awaited, so the handler returns before the animated close
            // finishes.
            Navigation.PopModalAsync(true);
        }
    }
}
