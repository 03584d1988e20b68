using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace App.Views
{
	public partial class GamePage : ContentPage
	{
		static readonly IPlatformService platformService;
		static int selectedIndex, attemptCount, score, elapsedSeconds;
		int roundsPlayed;
		Stopwatch stopwatch;
		static long lastActivityTicks;
		static readonly string[] labelTexts;
		static readonly string[] animationNames;
		static readonly string[] extraLabels;

		StackLayout headerStack, bottomBar;
		ImageButton helpButton;
		Label statusLabel;
		ImageButton backButton, shareButton, menuButton;
		Grid answerGrid;
		Label titleLabel;
		SquareFrame answerPanel, avatarFrame;
		Label headerLabel;
		Image cardImage;
		StackLayout contentStack;
		Image badgeImage;
		Label badgeLabel, scoreLabel, detailLabel, footerLabel;
		StackLayout detailStack;
		Image leftIcon, iconImage;
		StackLayout actionStack;
		Label messageLabel;
		StackLayout overlayStack;
		Label hintLabel;
		ScrollView contentScroll;
		StackLayout buttonStack;
		Label captionLabel;
		readonly SupportReporter pageService = new SupportReporter ();

		internal GamePage ()
		{
			InitializeComponent ();
			UpdateState ();
			MessagingCenter.Subscribe<object> (this, StringResources.Lookup (27488), HandleSignal);
			MessagingCenter.Subscribe<object> (this, StringResources.Lookup (27513), OnSignal);
			MessagingCenter.Subscribe<string> (this, StringResources.Lookup (27504), PostMessage);
			if (Device.RuntimePlatform == StringResources.Lookup (27470)) {
				Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetUseSafeArea (this, true);
				Xamarin.Forms.PlatformConfiguration.iOSSpecific.NavigationPage.SetPrefersLargeTitles (this, false);
				titleLabel.FontFamily = headerLabel.FontFamily = StringResources.Lookup (27458);
			}
			SizeChanged += ApplyOrientation;
			answerPanel.LayoutChanged += ApplyResponsiveSizes;
			contentScroll.Scrolled += OnButtonsScrolled;
			helpButton.Clicked += OnResumeAsync;
			menuButton.Clicked += OnRefreshAsync;
			shareButton.Clicked += OnStartupAsync;
			backButton.Clicked += OnStartPressed;
			// Every child of buttonStack must be a Button, or this cast throws.
			foreach (var child in buttonStack.Children)
				((Button)child).Clicked += OnAnswerButtonClicked;
			var tap = new TapGestureRecognizer ();
			tap.Tapped += OnRefreshTick;
			answerGrid.GestureRecognizers.Add (tap);
			tap = new TapGestureRecognizer ();
			tap.Tapped += OnPageHidden;
			detailStack.GestureRecognizers.Add (tap);
			Task.Run (() => ReleaseWakeLock ());
			// Returns the result of EnableKeepScreenOn, so the timer repeats only while that
			// method returns true.
			Device.StartTimer (TimeSpan.FromSeconds (59), EnableKeepScreenOn);
			ShowNextQuestion ();
		}

		void HandleMessage (string message)
		{
			// Messages that arrive while the gate is not idle are dropped, not queued.
			if (!StateGate.IsIdle ())
				return;
			cardImage.CancelAnimations ();
			ErrorReporter.ReportKeyValue (StringResources.Lookup (27475), message, StringResources.Lookup (27434));
			if (message == StringResources.Lookup (27432))
				ShowNextQuestion ();
			else if (message == StringResources.Lookup (27426))
				ShowRoundSummary ();
			else if (message == StringResources.Lookup (27428))
				StartNewRound ();
			else if (message == StringResources.Lookup (27454))
				OnRefreshAsync (null, null);
		}

		void OnAnswerButtonClicked (object sender, EventArgs e)
		{
			// Clicks that arrive while the gate is not idle are ignored, so a second tap during
			// feedback does nothing.
			if (sender == null || !StateGate.IsIdle ())
				return;
			var button = sender as Button;
			int mode = selectedIndex;
			if (mode >= 0) {
				PlayFeedbackAsync (button);
				return;
			}
			switch (mode) {
			case -1:
				AdjustSettingsFromButton (button);
				break;
			case -2:
				SaveTimeoutSetting (button);
				break;
			case -3:
				PlayFeedbackAsync (button);
				break;
			}
		}

		void ShowNextQuestion ()
		{
			PopulateButtons (TargetAssets.GetCurrentEntries ());
			PlayFeedbackAsync (buttonStack.Children[0] as Button);
		}

		void AdjustSettingsFromButton (Button button)
		{
			int speed = SettingsPage.GetDurationPreference (StringResources.Lookup (27440));
			int level = SettingsPage.GetDurationPreference (StringResources.Lookup (27394));
			string text = button.Text;
			if (text == StringResources.Lookup (27406)) {
				// Speed changes in steps of 5. Checks run before the change, so from a start that
				// is a multiple of 5 it stays within 10 to 200.
				if (speed < 200)
					speed += 5;
			} else if (text == StringResources.Lookup (27411)) {
				if (speed > 10)
					speed -= 5;
			} else if (text == StringResources.Lookup (27415)) {
				// Level jumps straight to 30 from anything below it, then rises in steps of 10 up
				// to a cap of 100. So 0 becomes 30, and 95 becomes 105 because the cap is checked
				// before adding.
				if (level < 30)
					level = 30;
				else if (level < 100)
					level += 10;
			} else if (text == StringResources.Lookup (27627)) {
				// Going down from 30 or below drops level to 0, so it moves between 0 and 30 with
				// no steps in between.
				if (level > 30)
					level -= 10;
				else
					level = 0;
			} else {
				ShowNextQuestion ();
				return;
			}
			// Both values are written even when only one changed, so the pair stays in step in
			// Preferences.
			Preferences.Set (StringResources.Lookup (27440), speed);
			Preferences.Set (StringResources.Lookup (27394), level);
			UpdateScoreDisplay ();
		}

		void SaveTimeoutSetting (Button button)
		{
			string text = button.Text;
			if (text == StringResources.Lookup (27631))
				Preferences.Set (StringResources.Lookup (27616), 1800);
			else if (text == StringResources.Lookup (27629))
				Preferences.Set (StringResources.Lookup (27616), 3000);
			else if (text == StringResources.Lookup (27619))
				Preferences.Set (StringResources.Lookup (27616), 5999);
			else {
				ShowNextQuestion ();
				return;
			}
			AnimateIntro ();
		}

		void ShowRoundSummary ()
		{
			// Entering the summary resets the round counter and switches answer clicks to the
			// speed/level handlers.
			selectedIndex = -1;
			roundsPlayed = 0;
			messageLabel.Text = BullseyeMatch.Resources.GetStatusText ();
			ConnectionIndicator.SetBusy (1, true);
			UpdateScoreDisplay ();
		}

		void UpdateScoreDisplay ()
		{
			PopulateButtons (animationNames);
			score = SettingsPage.GetDurationPreference (StringResources.Lookup (27638));
			// Shows the stored value as tens, then the remainder rounded down to a multiple of 5.
			// For example, 137 becomes 13 and 5, and 142 becomes 14 and 0.
			headerLabel.Text = string.Format (StringResources.Lookup (27646), score / 10, score % 10 / 5 * 5);
			messageLabel.Text = BullseyeMatch.Resources.GetStatusText ();
			ApplyTheme (0, Color.DarkGreen, Color.Gold);
		}

		void ShowGameOverScreen ()
		{
			// Switches answer clicks to the timeout handlers.
			selectedIndex = -2;
			messageLabel.Text = BullseyeMatch.Resources.GetGameOverText ();
			ConnectionIndicator.SetBusy (1, true);
			AnimateIntro ();
		}
	}
}
