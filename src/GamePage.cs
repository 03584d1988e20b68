/*
 * Reacts to modal pages closing and to size changes on a game screen. A closed settings modal
 * rereads preferences and either rebuilds the stages or reselects the current answer button, while
 * a closed match modal only restores the header; both reset StateGate and report a diagnostic.
 * Orientation handling moves bottomBar between headerStack and actionStack, and size handling
 * derives corner radii and font sizes from measured sizes.
 */
using System;
using Xamarin.Forms;

namespace App.Views
{
	public partial class GamePage : ContentPage
	{
		#region event handlers

		internal void OnModalPopped(object sender, ModalPoppedEventArgs e)
		{
			// refresh the page depending on which modal page was closed
			var page = ((e != null ? e.Modal : null) as NavigationPage)?.CurrentPage;
			if (page is MatchPage)
			{
				ResetLayout(page, null);
				return;
			}
			if (page is SettingsPage)
			{
				RefreshSelection(page, null);
			}
		}

		private void RefreshSelection(object sender, EventArgs e)
		{
			// restore opacity
			headerStack.Opacity = 1;

			// A true result means stored preferences differed from TargetAssets, so the stages are
			// rebuilt; otherwise the previous button is reselected unless selectedIndex is -1.
			if (UpdateState())
			{
				ShowStages();
			}
			else if (selectedIndex >= 0)
			{
				SelectStage(buttonStack.Children[selectedIndex] as Button);
			}

			StateGate.Reset();
			ErrorReporter.ReportDiagnostics(StringResources.Lookup(27750), 99, false);
		}

		private void ResetLayout(object sender, EventArgs e)
		{
			// restore opacity
			headerStack.Opacity = 1;

			StateGate.Reset();
			ErrorReporter.ReportDiagnostics(StringResources.Lookup(27773), 99, false);
		}

		private void ApplyOrientation(object sender, EventArgs e)
		{
			double height = Height;
			double limit = Width * 0.8;

			// With width 500 the limit is 400, so height 600 counts as portrait. Remove returns
			// false when the bar is already in the target layout, so repeated size events for one
			// orientation change nothing.
			if (height > limit)
			{
				// portrait: move the bottom bar into the header
				if (!actionStack.Children.Remove(bottomBar))
					return;

				headerStack.Orientation = StackOrientation.Vertical;
				statusLabel.IsVisible = true;
				bottomBar.HorizontalOptions = LayoutOptions.Fill;
				actionStack.VerticalOptions = LayoutOptions.End;
				headerStack.Children.Insert(0, bottomBar);
			}
			else
			{
				// landscape: move the bottom bar into the action stack
				if (!headerStack.Children.Remove(bottomBar))
					return;

				headerStack.Orientation = StackOrientation.Horizontal;
				statusLabel.IsVisible = false;
				bottomBar.HorizontalOptions = LayoutOptions.End;
				actionStack.VerticalOptions = LayoutOptions.Fill;
				actionStack.Children.Insert(0, bottomBar);

				if (Device.RuntimePlatform == StringResources.Lookup(27691))
				{
					// force the buttons to be laid out again
					buttonStack.IsVisible = false;
					buttonStack.IsVisible = true;
				}
			}
		}

		private void ApplyResponsiveSizes(object sender, EventArgs e)
		{
			// Half the height makes the ends round; height 60 gives radius 30 and padding 6.
			answerPanel.CornerRadius = (float)answerPanel.Height / 2f;
			answerPanel.Padding = new Thickness(answerPanel.CornerRadius / 5f);
			avatarFrame.CornerRadius = (float)avatarFrame.Height / 2f;

			// scale the header text to the avatar frame
			double fontRatio = titleLabel.FontSize / titleLabel.Width;
			// The title's font-to-width ratio is applied to the avatar width: font 20 over width
			// 200 gives 0.1, and width 100 plus half of padding 12 gives 106, so size 10 after
			// truncation.
			headerLabel.FontSize = (int)(fontRatio * (avatarFrame.Width + answerPanel.Padding.HorizontalThickness / 2d));

			// Adding 9 before dividing rounds up for whole sizes: 10 gives 1, 25 gives 3.
			badgeLabel.FontSize = (int)((headerLabel.FontSize + 9d) / 10d);
			badgeLabel.Margin = new Thickness(0, 0, 0, answerPanel.Padding.Bottom + 28d);
		}

		#endregion event handlers

		#region methods

		private bool UpdateState()
		{
			SettingsPage.LoadPreferenceDefaults();

			ConnectionIndicator.SetIndicator(SettingsPage.GetIntPreference(StringResources.Lookup(27715)), leftIcon);

			// Unsubscribing first keeps repeated calls from registering the handler twice.
			MessagingCenter.Unsubscribe<object>(this, StringResources.Lookup(27718));
			bool polling;
			iconImage.IsVisible = polling = SettingsPage.GetBoolPreference(StringResources.Lookup(27722));
			if (polling)
			{
				MessagingCenter.Subscribe<object>(this, StringResources.Lookup(27718), OnPollSignal);
			}

			// This must be computed before TargetAssets is overwritten, or the comparisons would
			// always match.
			bool changed = (reporter != null && reporter.GetEntryCount() == 0)
				|| TargetAssets.Stage != SettingsPage.GetIntPreference(StringResources.Lookup(27743))
				|| TargetAssets.CurrentIndex != SettingsPage.GetIntPreference(StringResources.Lookup(27729));

			TargetAssets.CurrentIndex = SettingsPage.GetIntPreference(StringResources.Lookup(27729));
			TargetAssets.Stage = SettingsPage.GetIntPreference(StringResources.Lookup(27743));

			if (changed)
			{
				attemptCount = 0;
				reporter?.CreateEntries(TargetAssets.GetMaxScore());
			}

			return changed;
		}

		private void ApplyTheme(int index, Color background, Color textColor)
		{
			ShowResult();
			headerLabel.TextColor = textColor;
			ApplyBorderColor(index, background);
		}

		private void ApplyBorderColor(int index, Color color)
		{
			// With no answer selected, a neutral grey replaces the colour, but only while a run is
			// going or has faulted.
			if (selectedIndex == -1 && StateGate.IsRunning())
			{
				color = Color.FromRgb(51, 51, 51);
			}

			// Border and background share one colour so the border does not show.
			answerPanel.BorderColor = answerPanel.BackgroundColor = color;
			AnimateResultPhase(index);
		}

		#endregion methods
	}
}
