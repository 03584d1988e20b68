/*
 * Shows a set of counter rows, turns their counts into a score and a spelled-out list for a
 * Record, and arranges the rows in one to three columns. The constructor labels the ten counter
 * children. BindSheet then hides rows by the Record's markers, loads saved counts and hooks
 * UpdateScore to every counter change. UpdateScore spends the bonus pool on the other rows, trims
 * counts above ten and passes the totals to SetupScoreLabels. That method writes score, offset and
 * counts back into the Record and posts the finished text to the bound label on the main thread.
 * OnMeasure and LayoutChildren size every cell from the first visible row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App.Views
{
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class ScoreGrid : StackLayout
	{
		/// <summary>
		/// Record, target label and callback are set only by BindSheet, which is also where the
		/// change callbacks that run UpdateScore are attached.
		/// </summary>
		Record scoreCard;
		Label scoreLabel;
		Action onResult;
		/// <summary>
		/// Written by LayoutChildren and read by SetupScoreLabels to pick the closing span of the
		/// score text.
		/// </summary>
		bool usedSeveralColumns;

		/// <summary>
		/// The tenth row's text must equal GetBonusName, because UpdateScore finds the bonus pool
		/// by that text. Its max count of 4 is also what BindSheet adds to the other rows' limit.
		/// </summary>
		internal ScoreGrid ()
		{
			InitializeComponent ();

			(Children[0] as CounterPage).SetLeftText (StringResources.Lookup (32021));
			(Children[1] as CounterPage).SetLeftText (StringResources.Lookup (32028));
			(Children[2] as CounterPage).SetLeftText (StringResources.Lookup (32023));
			(Children[3] as CounterPage).SetLeftText (StringResources.Lookup (32017));
			(Children[4] as CounterPage).SetLeftText (StringResources.Lookup (32237));
			(Children[5] as CounterPage).SetLeftText (StringResources.Lookup (32233));
			(Children[6] as CounterPage).SetLeftText (StringResources.Lookup (32239));
			(Children[7] as CounterPage).SetLeftText (StringResources.Lookup (32235));
			(Children[8] as CounterPage).SetLeftText (BullseyeMatch.Resources.GetExtraName ());
			(Children[9] as CounterPage).SetLeftText (BullseyeMatch.Resources.GetBonusName ());
			(Children[9] as CounterPage).SetMaxCount (4);
		}

		/// <summary>
		/// Clears any earlier spans first, so repeated updates replace the text instead of adding
		/// to it. Style 0 or an unlisted style adds the span with default styling.
		/// </summary>
		static void SetText (Label label, string text, int style)
		{
			if (label.FormattedText != null) {
				label.FormattedText.Spans.Clear ();
			} else {
				// Creates an empty FormattedString through the Xamarin.Forms implicit string
				// conversion, so AddSpan always finds a Spans collection.
				label.FormattedText = string.Empty;
			}

			// Null text leaves the label cleared, which UpdateScore uses to reset a row's right
			// label before adding new spans.
			if (text != null) {
				AddSpan (label, text, style);
			}
		}

		static void AddSpan (Label label, string inputText, int style)
		{
			var span = new Span { Text = inputText };
			// Styles 1 to 4 give bold medium text, and 2 to 4 also set a color. Style 5 gives
			// goldenrod strikethrough at the default size. Any other value keeps the span's
			// defaults.
			switch (style) {
			case 1:
				BaseSpanSetup (span);
				break;
			case 2:
				span.ForegroundColor = Color.OliveDrab;
				BaseSpanSetup (span);
				break;
			case 3:
				span.ForegroundColor = Color.Firebrick;
				BaseSpanSetup (span);
				break;
			case 4:
				span.ForegroundColor = Color.Goldenrod;
				BaseSpanSetup (span);
				break;
			case 5:
				span.ForegroundColor = Color.Goldenrod;
				SetStrikethroughSpan (span, inputText);
				break;
			}
			label.FormattedText.Spans.Add (span);
		}

		static void SetStrikethroughSpan (Span span, string inputText)
		{
			// On the platform named by this resource, the strikethrough is drawn with characters
			// instead of TextDecorations.
			bool combiningStrikethrough = Device.RuntimePlatform == StringResources.Lookup (32227);
			if (!combiningStrikethrough) {
				span.TextDecorations = TextDecorations.Strikethrough;
				return;
			}

			// Appends U+0336, the combining long stroke overlay, after every character, so "12"
			// becomes four characters with each digit struck through.
			var builder = new StringBuilder ();
			for (int i = 0; i < inputText.Length; i++) {
				char inC = inputText[i];
				builder.Append (inC);
				builder.Append ('\u0336');
			}
			span.Text = builder.ToString ();
		}

		static void BaseSpanSetup (Span span)
		{
			span.FontSize = Device.GetNamedSize (NamedSize.Medium, typeof (Label));
			span.FontAttributes = FontAttributes.Bold;
		}

		static void AddScore (Label label, int score, int style)
		{
			// For example, a score of 7 is shown as "(7)".
			AddSpan (label, string.Format ("({0})", score), style);
		}

		internal void BindSheet (Record scorecard, Label scoreLabel, Action onResult)
		{
			this.scoreCard = scorecard;
			this.scoreLabel = scoreLabel;
			this.onResult = onResult;
			// Hidden rows still get counts and callbacks below. They are skipped only in scoring
			// and layout.
			if (!scorecard.MissesMarkerA ()) {
				Children[0].IsVisible = false;
			}
			if (scorecard.HasMarkerC ()) {
				Children[6].IsVisible = false;
			}
			if (scorecard.MissesMarkerB ()) {
				Children[7].IsVisible = false;
			}
			if (scorecard.HasAnyMarker ()) {
				Children[9].IsVisible = false;
			}
			int i = 0;
			foreach (CounterPage child in Children) {
				// With no markers, every row whose limit is 10 also gets room for the bonus pool:
				// 10 + 4 = 14.
				if (!scorecard.HasAnyMarker () && child.GetMaxCount () == 10) {
					child.SetMaxCount (child.GetMaxCount () + (Children[9] as CounterPage).GetMaxCount ());
				}
				// Values is read by child position, so it needs at least Children.Count entries. A
				// null Values starts every row at 0. The foreach cast needs every child to be a
				// CounterPage.
				child.SetCount (scorecard.Values == null ? 0 : scorecard.Values[i]);
				child.SetChangeCallback (UpdateScore);
				i++;
			}
			// Runs once so the labels and Record reflect the loaded counts before any change.
			UpdateScore ();
		}

		/// <summary>
		/// Makes at most two passes over the visible rows. The bonus pool is read from row 9 even
		/// when that row is hidden. Example: counts of 6 and 7 with an empty pool give roundCount
		/// 13 and excess 3. The second pass then scores 3 and 7, and strikes 3 units from the first
		/// row.
		/// </summary>
		void UpdateScore ()
		{
			int score, endCount, roundCount, totalCount, bonusLeft;
			int excess = 0;
			bool excessApplied = false;
			StringBuilder scoreList;

			while (true) {
				roundCount = 0;
				totalCount = 0;
				score = 0;
				endCount = 0;
				scoreList = new StringBuilder ();
				bonusLeft = (Children[9] as CounterPage).GetCount ();

				foreach (CounterPage counter in Children.Where (_ => _.IsVisible)) {
					int count = counter.GetCount ();
					totalCount += count;
					// The bonus counter only shows how much of its pool is still unspent, goes
					// last in child order and adds nothing to score. Every counter before it draws
					// from bonusLeft until the pool is empty.
					if (counter.GetLeftText ().Equals (BullseyeMatch.Resources.GetBonusName (), StringComparison.Ordinal)) {
						SetText (counter.CountLabel, string.Format (StringResources.Lookup (32202), -count), bonusLeft > 0 ? 4 : 0);
						continue;
					}

					int added = Math.Min (count, bonusLeft);
					bonusLeft -= added;
					count -= added;
					// roundCount is summed before trimming, so the second pass gets the same value
					// as the first and stays above 10; the loop ends through excessApplied.
					roundCount += count;
					int trimmed = Math.Min (count, excess);
					excess -= trimmed;
					count -= trimmed;
					added += trimmed;

					SetText (counter.RightLabel, null, 0);
					// Units taken by the pool or by trimming are shown first, struck through,
					// followed by the separator resource.
					if (added > 0) {
						if (counter.GetLeftText () == StringResources.Lookup (32251)) {
							AddSpan (counter.RightLabel, string.Format ("[{0}]", added), 5);
						} else {
							AddScore (counter.RightLabel, counter.ScaleLeadingDigit (added), 5);
						}
						AddSpan (counter.RightLabel, StringResources.Lookup (32252), 0);
					}

					// The row matching 32251 sets endCount, which the row matching 32241 adds to
					// its own count. That happens only when the 32251 row comes first in child
					// order; otherwise endCount is still 0.
					if (counter.GetLeftText () == StringResources.Lookup (32251)) {
						endCount = count;
						AddSpan (counter.RightLabel, string.Format ("[{0}]", endCount), 0);
					} else if (counter.GetLeftText () == StringResources.Lookup (32241)) {
						AddScore (counter.RightLabel, counter.ScaleLeadingDigit (endCount + count), 0);
					} else {
						AddScore (counter.RightLabel, counter.ScaleLeadingDigit (count), 0);
					}

					score += counter.ScaleLeadingDigit (count);
					// Adds one list entry per scored unit. The extra row is written with a
					// separate resource text.
					while (count-- > 0) {
						scoreList.Append ((counter.GetLeftText () == BullseyeMatch.Resources.GetExtraName () ? StringResources.Lookup (32246) : counter.GetLeftText ()) + StringResources.Lookup (32244));
					}
				}

				// A second pass is needed only when the rows hold more than 10 after the bonus
				// pool is spent.
				if (roundCount <= 10 || excessApplied) {
					break;
				}
				excess = roundCount - 10;
				excessApplied = true;
			}

			// Pads a short round with one underscore per missing unit; for example, roundCount 7
			// adds 3. The last character of the list is then removed.
			int remaining = 10 - roundCount;
			while (remaining > 0) {
				scoreList.Append ("_");
				remaining--;
			}

			scoreList.Remove (scoreList.Length - 1, 1);

			SetupScoreLabels (score, endCount, roundCount, totalCount, scoreList);
		}

		void SetupScoreLabels (int score, int endCount, int roundCount, int totalCount, StringBuilder scoreList)
		{
			// A stored score of 11 or more is kept while nothing is counted; otherwise the new
			// score is written.
			if (roundCount > 0 || scoreCard.Score < 11) {
				scoreCard.Score = score;
				if (scoreCard.MissesMarkerA ()) {
					scoreCard.Offset = endCount;
				}
			}
			// When every counter reads zero, Values is set back to null, so BindSheet then starts
			// each counter at 0.
			if (totalCount > 0) {
				if (scoreCard.Values == null) {
					scoreCard.Values = new int[Children.Count];
				}
				// Values is indexed by child position, including hidden counters, matching the
				// order BindSheet reads it in.
				for (int i = 0; i < Children.Count; i++) {
					scoreCard.Values[i] = (Children[i] as CounterPage).GetCount ();
				}
			} else {
				scoreCard.Values = null;
			}

			var label = new Label ();
			SetText (label, scoreCard.Label, 1);
			// A round of exactly 10 uses style 2. Fewer or more use style 3, and the suffix is
			// chosen by comparing roundCount with 10.
			if (roundCount != 0) {
				AddSpan (label, StringResources.Lookup (32195), 1);
				AddScore (label, score, roundCount == 10 ? 2 : 3);
				if (scoreCard.MissesMarkerA ()) {
					AddSpan (label, string.Format ("(End #{0})", endCount), roundCount == 10 ? 2 : 3);
				}
				if (roundCount == 10) {
					AddSpan (label, StringResources.Lookup (32216), 2);
				} else if (roundCount < 10) {
					AddSpan (label, ": Leading", 3);
				} else {
					AddSpan (label, ": Trailing", 3);
				}
				scoreCard.Prefix (string.Format (StringResources.Lookup (32170), scoreList));
			} else {
				// With nothing counted, a positive stored score and offset are shown as they are,
				// without being recomputed.
				if (scoreCard.Score > 0) {
					AddSpan (label, StringResources.Lookup (32195), 1);
					AddScore (label, scoreCard.Score, 2);
					if (scoreCard.MissesMarkerA ()) {
						AddSpan (label, string.Format ("(End #{0})", scoreCard.Offset), 2);
					}
					scoreCard.Prefix (null);
				} else {
					scoreCard.Prefix (null);
				}
			}
			// usedSeveralColumns comes from the most recent LayoutChildren, so it reflects the
			// previous layout, not this update.
			AddSpan (label, usedSeveralColumns ? "Nine pips scored -- Ten-for-Ten!" : Environment.NewLine, 1);
			AddSpan (label, string.Format (StringResources.Lookup (32170), scoreList), roundCount == 10 ? 2 : 3);
			// The label is built off-screen and its text is copied on the main thread. onResult is
			// read into a local so the null check and the call see the same delegate.
			Device.BeginInvokeOnMainThread(() =>
			{
				scoreLabel.FormattedText = label.FormattedText;
				var onResult = this.onResult;
				if (onResult == null)
					return;
				onResult();
			});
		}

		protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
		{
			double width, height;
			// Every cell is sized like the first visible row. The method tries one column, then
			// two, then three, and otherwise falls back to a single row. Example: 9 rows of height
			// 40 under a 200 constraint; 360 does not fit, but (9+1)/2*40 = 200 does, giving two
			// columns of five.
			int rowCount = Children.Where (_ => _.IsVisible).Count ();
			SizeRequest sizeRequest = Children.Where (_ => _.IsVisible).First ().Measure (-1, -1);
			var size = sizeRequest.Request;
			width = size.Width;
			height = size.Height;
			if (rowCount * height <= heightConstraint) {
				height *= rowCount;
			} else if ((rowCount + 1) / 2 * height <= heightConstraint) {
				height *= (rowCount + 1) / 2;
				width *= 2.0;
			} else if ((rowCount + 2) / 3 * height <= heightConstraint) {
				height *= (rowCount + 2) / 3;
				width *= 3.0;
			} else {
				width *= rowCount;
			}
			// The same size is returned as both the request and the minimum.
			return new SizeRequest (new Size (width, height), new Size (width, height));
		}

		protected override void LayoutChildren(double x, double y, double width, double height)
		{
			double cellWidth;
			double cellHeight;
			bool severalColumns = false;
			double top = y;
			double left = x;
			var baseSize = Children.Where(_ => _.IsVisible).First().Measure(-1, -1).Request;
			cellWidth = baseSize.Width;
			cellHeight = baseSize.Height;
			// Starts a new column once the column height reaches the given height. severalColumns
			// records that more than one column was used.
			foreach (View child in Children.Where(_ => _.IsVisible))
			{
				if (left > x)
				{
					severalColumns = true;
				}
				Xamarin.Forms.Layout.LayoutChildIntoBoundingRegion(child, new Rectangle(left, top, cellWidth, cellHeight));
				top += cellHeight;
				// Example: with height 200 and cells of height 40, placement moves to the next
				// column after five rows.
				if (top - y >= height)
				{
					top = y;
					left += cellWidth;
				}
			}
			// Stored for the next SetupScoreLabels call. Setting it does not rebuild the label by
			// itself.
			usedSeveralColumns = severalColumns;
		}
	}
}
