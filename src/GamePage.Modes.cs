/*
 * Runs the game page's button modes and its timed runs. The static selectedIndex picks the mode:
 * zero or more is the selected stage button, and -1, -2 and -3 are the summary, game-over and
 * new-round screens. Each mode refills buttonStack from its own text array and sets score, which
 * the header shows and the next run uses. A tap on the play area reads score and the level
 * preference, then a background task writes cues through AssetStore while StateGate tracks the run
 * and a one-second timer shows elapsed seconds. The message, answer, mode and menu handlers return
 * early unless StateGate is idle or can begin.
 */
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
		/// <summary>
		/// score holds the value last put in the header by SelectStage, UpdateScoreDisplay or
		/// ShowTimeLimit, so a run's duration depends on whichever of these ran last.
		/// </summary>
		static int selectedIndex, attemptCount, score, elapsedSeconds;
		int roundsPlayed;
		/// <summary>
		/// Replaced by each new run; the run itself keeps its own local reference, so a later run
		/// never stops an earlier run's watch.
		/// </summary>
		Stopwatch stopwatch;
		/// <summary>
		/// Set on stage selection, play-area taps and resume; EnableKeepScreenOn measures the ten
		/// minutes from here.
		/// </summary>
		static long lastActivityTicks;
		static readonly string[] timeLimitTexts;
		static readonly string[] summaryTexts;
		static readonly string[] newRoundTexts;

		StackLayout headerStack, bottomBar;
		ImageButton scoreSheetButton;
		Label statusLabel;
		ImageButton modeButton, entryMenuButton, settingsButton;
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
		readonly SupportReporter reporter = new SupportReporter ();

		static GamePage ()
		{
			platformService = DependencyService.Get<IPlatformService> ();
			// The order matches the four button texts that AdjustSettingsFromButton compares
			// against, so a summary button's text leads straight to its branch.
			summaryTexts = new[] { StringResources.Lookup (27406), StringResources.Lookup (27411), StringResources.Lookup (27415), StringResources.Lookup (27627) };
			// The order matches SaveTimeoutSetting's three texts, which store 1800, 3000 and 5999.
			timeLimitTexts = new[] { StringResources.Lookup (27631), StringResources.Lookup (27629), StringResources.Lookup (27619) };
			// No button text of mode -3 is known to the code, so that mode shows no buttons.
			newRoundTexts = new string[0];
		}

		internal GamePage ()
		{
			InitializeComponent ();
			UpdateState ();
			MessagingCenter.Subscribe<object> (this, StringResources.Lookup (27488), OnSleepSignal);
			MessagingCenter.Subscribe<object> (this, StringResources.Lookup (27513), OnResumeSignal);
			MessagingCenter.Subscribe<string> (this, StringResources.Lookup (27504), HandleMessage);
			// The configuration calls in this block are iOS-specific and apply only when the
			// runtime platform equals the looked-up value.
			if (Device.RuntimePlatform == StringResources.Lookup (27470)) {
				Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetUseSafeArea (this, true);
				Xamarin.Forms.PlatformConfiguration.iOSSpecific.NavigationPage.SetPrefersLargeTitles (this, false);
				titleLabel.FontFamily = headerLabel.FontFamily = StringResources.Lookup (27458);
			}
			SizeChanged += ApplyOrientation;
			answerPanel.LayoutChanged += ApplyResponsiveSizes;
			contentScroll.Scrolled += OnButtonsScrolled;
			scoreSheetButton.Clicked += OnScoreSheetClicked;
			settingsButton.Clicked += OnSettingsClicked;
			entryMenuButton.Clicked += OnEntryMenuClicked;
			modeButton.Clicked += OnModeClicked;
			// Every child of buttonStack is cast to Button, so the stack must hold only buttons.
			foreach (var child in buttonStack.Children)
				((Button)child).Clicked += OnAnswerButtonClicked;
			var tap = new TapGestureRecognizer ();
			tap.Tapped += OnPlayAreaTapped;
			answerGrid.GestureRecognizers.Add (tap);
			tap = new TapGestureRecognizer ();
			tap.Tapped += OnIndicatorTapped;
			detailStack.GestureRecognizers.Add (tap);
			// Clears device mode off the UI thread as soon as the page is built.
			Task.Run (() => ReleaseAudioFocus ());
			// Returning true from the callback keeps this timer firing every 59 seconds for the
			// page's life.
			Device.StartTimer (TimeSpan.FromSeconds (59), EnableKeepScreenOn);
			// The page opens in stage mode with its first button selected.
			ShowStages ();
		}

		void HandleMessage (string message)
		{
			// While a run or modal page holds the gate, incoming messages are dropped without
			// being reported.
			if (!StateGate.IsIdle ())
				return;
			cardImage.CancelAnimations ();
			ErrorReporter.ReportKeyValue (StringResources.Lookup (27475), message, StringResources.Lookup (27434));
			// A message matching none of the four texts is reported but changes nothing.
			if (message == StringResources.Lookup (27432))
				ShowStages ();
			else if (message == StringResources.Lookup (27426))
				ShowRoundSummary ();
			else if (message == StringResources.Lookup (27428))
				StartNewRound ();
			else if (message == StringResources.Lookup (27454))
				OnSettingsClicked (null, null);
		}

		void OnAnswerButtonClicked (object sender, EventArgs e)
		{
			if (sender == null || !StateGate.IsIdle ())
				return;
			var button = sender as Button;
			int mode = selectedIndex;
			if (mode >= 0) {
				SelectStage (button);
				return;
			}
			// Only the three negative modes are handled; any other negative value ignores the
			// click.
			switch (mode) {
			case -1:
				AdjustSettingsFromButton (button);
				break;
			case -2:
				SaveTimeoutSetting (button);
				break;
			case -3:
				SelectStage (button);
				break;
			}
		}

		void ShowStages ()
		{
			PopulateButtons (TargetAssets.GetCurrentEntries ());
			SelectStage (buttonStack.Children[0] as Button);
		}

		void AdjustSettingsFromButton (Button button)
		{
			// Both values are read and both are written back below, even when a button changes
			// only one of them.
			int speed = SettingsPage.GetIntPreference (StringResources.Lookup (27440));
			int level = SettingsPage.GetIntPreference (StringResources.Lookup (27394));
			string text = button.Text;
			// Speed grows by 5 only while below 200, so 195 becomes 200 and then stops; it shrinks
			// by 5 only while above 10, so 15 becomes 10.
			if (text == StringResources.Lookup (27406)) {
				if (speed < 200)
					speed += 5;
			} else if (text == StringResources.Lookup (27411)) {
				if (speed > 10)
					speed -= 5;
			} else if (text == StringResources.Lookup (27415)) {
				// Level jumps from anything under 30 straight to 30, then climbs by 10 up to 100;
				// going down, 40 becomes 30 and 30 becomes 0, so 0 is the only value below 30 this
				// method writes.
				if (level < 30)
					level = 30;
				else if (level < 100)
					level += 10;
			} else if (text == StringResources.Lookup (27627)) {
				if (level > 30)
					level -= 10;
				else
					level = 0;
			} else {
				// A button text outside the summary set returns the page to the stage list without
				// saving.
				ShowStages ();
				return;
			}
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
				ShowStages ();
				return;
			}
			// Redraws the header from the saved value, so 3000 shows as 300 and 0.
			ShowTimeLimit ();
		}

		void ShowRoundSummary ()
		{
			selectedIndex = -1;
			// roundsPlayed is zeroed each time the summary opens.
			roundsPlayed = 0;
			messageLabel.Text = BullseyeMatch.Resources.GetStatusText ();
			ConnectionIndicator.SetBusy (1, true);
			UpdateScoreDisplay ();
		}

		void UpdateScoreDisplay ()
		{
			PopulateButtons (summaryTexts);
			score = SettingsPage.GetIntPreference (StringResources.Lookup (27638));
			// The second number is the last digit rounded down to 0 or 5: a score of 47 shows 4
			// and 5, and 5999 shows 599 and 5.
			headerLabel.Text = string.Format (StringResources.Lookup (27646), score / 10, score % 10 / 5 * 5);
			messageLabel.Text = BullseyeMatch.Resources.GetStatusText ();
			ApplyTheme (0, Color.DarkGreen, Color.Gold);
		}

		void ShowGameOverScreen ()
		{
			// The game-over screen reuses the time-limit buttons, so answer clicks in mode -2 go
			// to SaveTimeoutSetting.
			selectedIndex = -2;
			messageLabel.Text = BullseyeMatch.Resources.GetGameOverText ();
			ConnectionIndicator.SetBusy (1, true);
			ShowTimeLimit ();
		}

		void ShowTimeLimit ()
		{
			PopulateButtons (timeLimitTexts);
			score = SettingsPage.GetIntPreference (StringResources.Lookup (27616));
			headerLabel.Text = string.Format (StringResources.Lookup (27646), score / 10, score % 10 / 5 * 5);
			ApplyTheme (0, Color.DarkGreen, Color.Gold);
		}

		void StartNewRound ()
		{
			// Mode -3 keeps the last duration; its badge tells whether the header still shows
			// the round's opening text or the time of a run.
			selectedIndex = -3;
			PopulateButtons (newRoundTexts);
			headerLabel.Text = StringResources.Lookup (27684);
			messageLabel.Text = null;
			ApplyTheme (0, Color.DarkGreen, Color.Gold);
		}

		/// <summary>
		/// Selects the stage of a button: slow-fire entries (S) run for the time limit, the others
		/// for the speed setting, both in tenths of a second.
		/// </summary>
		void SelectStage (Button button)
		{
			lastActivityTicks = DateTime.Now.Ticks;
			// The button's position in buttonStack is also its index into the current entries and
			// the cue lookups.
			selectedIndex = buttonStack.Children.IndexOf (button);
			HighlightButton (button);
			// The first character of the entry picks the preference: an entry starting with S uses
			// the time limit, so 1800 becomes score 1800 and the header shows 180 and 0.
			score = SettingsPage.GetIntPreference (StringResources.Lookup (TargetAssets.GetCurrentEntries ()[selectedIndex][0] == 'S' ? 27616 : 27440));
			headerLabel.Text = string.Format (StringResources.Lookup (27646), score / 10, score % 10 / 5 * 5);
			messageLabel.Text = TargetAssets.GetEntryImageLabel (selectedIndex);
			ApplyTheme (0, Color.DarkGreen, Color.Gold);
		}

		/// <summary>
		/// A tap on the play area starts a timed run of the current selection, stops a run that
		/// is going, and after a run makes the page ready again.
		/// </summary>
		void OnPlayAreaTapped (object sender, EventArgs e)
		{
			lastActivityTicks = DateTime.Now.Ticks;
			// An ended run needs one more tap to reset the gate before a new run can start.
			if (StateGate.IsEnded ()) {
				StateGate.Reset ();
				ApplyTheme (0, Color.DarkGreen, Color.Gold);
			} else if (!StateGate.IsIdle () || !StateGate.TryStart ()) {
				// A string in progress is left first; FlushQuietly cuts the cue that plays, and
				// the gate then drops the run's remaining writes.
				StateGate.TryEnter (false);
				if (StateGate.TryComplete ())
					Task.Run (() => AssetStore.FlushQuietly ());
			} else {
				// Values are captured here because the background task must not see later changes;
				// a score of 45 gives a duration of 4500.
				int index = selectedIndex, duration = score * 100;
				int delay = SettingsPage.GetIntPreference (StringResources.Lookup (27394)) * 100;
				// The local copy is what the timer and the finally block stop, even if a new run
				// replaces the field.
				var watch = stopwatch = Stopwatch.StartNew ();
				// The timer ends itself on the first tick after the watch stops, since it returns
				// IsRunning.
				Device.StartTimer (TimeSpan.FromSeconds (1), () => {
					headerLabel.Text = string.Format (StringResources.Lookup (27646), elapsedSeconds = (int)watch.Elapsed.TotalSeconds, 0);
					return watch.IsRunning;
				});
				ApplyTheme (1, Color.DarkRed, Color.White);
				// Themes 1 to 3 mark the wait before the start signal, the timed stage and the
				// finished run; theme 0 is the idle look.
				Task.Run (() => {
					try {
						platformService.MuteNotifications ();
						AssetStore.SetDeviceMode (true);
						// The stage's call, then the level's wait (0, or at least 3 s) before the start signal.
						var cue = AssetStore.SelectBlobByName (index) ?? AssetStore.EmbeddedBlob17;
						if (delay > 0)
							AssetStore.ThrottleWrite (cue, delay);
						else
							AssetStore.WriteIfAllowed (cue);
						cue = AssetStore.SelectSecondaryBlobByName (index);
						if (cue != null)
							AssetStore.WriteIfAllowed (cue);
						// TryEnter succeeds only if the run was not cut short, so a stopped run
						// skips the timed cue.
						if (StateGate.TryEnter (true)) {
							Device.BeginInvokeOnMainThread (() => ApplyTheme (2, Color.ForestGreen, Color.White));
							AssetStore.ThrottleWrite (AssetStore.SelectBlobByIndex (), duration);
							// TryStart also takes 0 to 2, so IsCompleted confirms it moved 4 to 5.
							if (StateGate.TryFinish () && StateGate.TryStart () && StateGate.IsCompleted ())
								AssetStore.WriteIfAllowed (AssetStore.SelectBlobByIndex ());
						}
						// Called on every path that did not throw, so the gate settles whether or
						// not the timed part ran.
						StateGate.TryComplete ();
					} catch (Exception ex) {
						// A failure marks the gate faulted; the finally block still undoes the
						// device settings.
						StateGate.MarkFaulted ();
						ErrorReporter.ReportException (this, ex);
					} finally {
						// Restoring notifications and device mode here happens after success,
						// early stop or error alike.
						watch.Stop ();
						AssetStore.SetDeviceMode (false);
						platformService.RestoreNotifications ();
						Device.BeginInvokeOnMainThread (() => ApplyTheme (3, Color.DarkRed, Color.Gold));
					}
				});
			}
		}

		void OnModeClicked (object sender, EventArgs e)
		{
			// Steps through the modes: stages, summary (-1), game over (-2), new round (-3).
			if (!StateGate.IsIdle ())
				return;
			if (selectedIndex >= 0)
				ShowRoundSummary ();
			else if (selectedIndex == -1)
				ShowGameOverScreen ();
			else if (selectedIndex == -2)
				StartNewRound ();
			else
				ShowStages ();
		}

		async void OnSettingsClicked (object sender, EventArgs e)
		{
			// The gate stays busy while the page is open; OnModalPopped resets it.
			if (!StateGate.TryBegin ())
				return;
			// The dimmed header shows that a modal page holds the gate.
			headerStack.Opacity = 0.5;
			await Navigation.PushModalAsync (new NavigationPage (new SettingsPage ()));
		}

		async void OnScoreSheetClicked (object sender, EventArgs e)
		{
			if (!StateGate.TryBegin ())
				return;
			headerStack.Opacity = 0.5;
			await Navigation.PushModalAsync (new NavigationPage (new MatchPage (reporter)));
		}

		async void OnEntryMenuClicked (object sender, EventArgs e)
		{
			if (!StateGate.TryBegin ())
				return;
			await reporter.ShowEntryMenuAsync (this, false);
			// The entry menu is awaited in place, so the gate is reset here rather than by a
			// modal-pop handler.
			StateGate.Reset ();
		}

		void OnIndicatorTapped (object sender, EventArgs e)
		{
			ConnectionIndicator.Refresh (3);
		}

		void OnSleepSignal (object sender)
		{
			// Going to sleep stops a run, so the phone's notifications come back.
			if (StateGate.IsRunning ())
				OnPlayAreaTapped (null, null);
		}

		void OnResumeSignal (object sender)
		{
			lastActivityTicks = DateTime.Now.Ticks;
		}

		void OnPollSignal (object sender)
		{
			ConnectionIndicator.SetBusy (1, true);
		}

		void ReleaseAudioFocus ()
		{
			AssetStore.SetDeviceMode (false);
		}

		bool EnableKeepScreenOn ()
		{
			// The screen stays on during a run and for ten minutes after the last tap; each tick
			// also sends the poll message that UpdateState subscribes to.
			MessagingCenter.Send (new object (), StringResources.Lookup (27718));
			// For example, with no run going, a last tap 9 minutes ago keeps the screen on, and
			// one 11 minutes ago lets it turn off.
			DeviceDisplay.KeepScreenOn = stopwatch?.IsRunning == true || DateTime.Now.Ticks - lastActivityTicks < TimeSpan.TicksPerMinute * 10;
			return true;
		}
	}
}
