/*
 * Drives the game page's result card, badge and answer buttons from page state, chiefly
 * selectedIndex and score. ShowResult fills the card image and the score, detail and footer
 * labels. AnimateResultPhase sets the badge text and opacities for one phase, applying all of its
 * changes as one batch. PopulateButtons fills the button stack from a text array and clears any
 * highlight through HighlightButton. HighlightButton restyles the buttons and scrolls a chosen
 * button into view when more than five are visible, and OnButtonsScrolled shows or hides the hint
 * and caption labels as that row scrolls.
 */
using System;
using System.Linq;
using Xamarin.Forms;

namespace App.Views
{
    public partial class GamePage : ContentPage
    {
        void ShowResult()
        {
            // Guarded cases are tested in order and the first match wins, so the -1 case must stay
            // ahead of the general negative case. For example, -1 shows the outer image and asks
            // the user to choose a target, while -2 or -3 falls through to the clearing case.
            switch (true)
            {
                case true when selectedIndex == -1:
                    cardImage.Source = TargetAssets.SelectOuterImage();
                    // Only this branch gives the status indicator an image; every other path sets
                    // it to null.
                    ConnectionIndicator.StatusImage = cardImage;
                    scoreLabel.Text = BullseyeMatch.Resources.ChooseTarget;
                    footerLabel.Text = null;
                    detailLabel.Text = null;
                    return;
                // Any other negative index clears the texts but leaves cardImage.Source as it was.
                case true when selectedIndex < 0:
                    ConnectionIndicator.StatusImage = null;
                    scoreLabel.Text = null;
                    detailLabel.Text = null;
                    footerLabel.Text = null;
                    return;
                // The score is only checked when selectedIndex is zero or more, and only a score
                // of exactly 6000 gets the main image.
                case true when score == 6000:
                    cardImage.Source = TargetAssets.SelectMainImage();
                    scoreLabel.Text = BullseyeMatch.Resources.Congratulations;
                    break;
                default:
                    cardImage.Source = TargetAssets.SelectInnerImage();
                    // A score of exactly 100 picks the near-miss text, and any other score picks
                    // the play-again text.
                    scoreLabel.Text = score == 100 ? BullseyeMatch.Resources.ItSoNear : BullseyeMatch.Resources.PlayAgain;
                    break;
            }
            ConnectionIndicator.StatusImage = null;
            // This line is reached only for a non-negative selectedIndex, so the sector label is
            // always asked for a real index.
            detailLabel.Text = StringResources.Lookup(27683) + TargetAssets.GetSectorLabel(selectedIndex);
            footerLabel.Text = TargetAssets.GetCurrentTitle();
        }

        /// <summary>
        /// Sets one phase (0 to 3) of the result panel for the current selectedIndex; other phases
        /// only reset the badge.
        /// </summary>
        void AnimateResultPhase(int phase)
        {
            // Every property change between here and BatchCommit is applied together, so keep the
            // two calls paired and add no early return in between.
            contentStack.BatchBegin();
            // Defaults are set first, so each case below only sets what differs from them.
            badgeImage.IsVisible = false;
            badgeLabel.Text = null;
            badgeLabel.TextColor = Color.White;
            // The badge font is a tenth of the header font, rounded up for whole sizes: a header
            // of 20 gives (20+9)/10 = 2.9, truncated to 2, and 21 gives 3.
            badgeLabel.FontSize = (int)((headerLabel.FontSize + 9) / 10);
            switch (phase)
            {
                case 0:
                    switch (selectedIndex)
                    {
                        case -3:
                            cardImage.Opacity = 0;
                            // Doubles the base size, for example from 2 to 4.
                            badgeLabel.FontSize *= 2;
                            // The text depends on whether the header currently shows one
                            // particular looked-up string.
                            badgeLabel.Text = headerLabel.Text == StringResources.Lookup(27684) ? StringResources.Lookup(27696) : StringResources.Lookup(27711);
                            contentStack.Opacity = 0.85;
                            break;
                        case -2:
                            cardImage.Opacity = 0;
                            badgeLabel.Text = BullseyeMatch.Resources.TapAnywhere;
                            contentStack.Opacity = 1;
                            break;
                        case -1:
                            cardImage.Opacity = 0;
                            // Integer division by 10 means a stored 45 gives 4, and any value from
                            // 0 to 9 gives 0, which picks the text with no count.
                            var seconds = SettingsPage.GetIntPreference(StringResources.Lookup(27657)) / 10;
                            badgeLabel.Text = seconds == 0
                                ? BullseyeMatch.Resources.End + Environment.NewLine + BullseyeMatch.Resources.TapAnywhere
                                : (BullseyeMatch.Resources.EndPlus + Environment.NewLine + BullseyeMatch.Resources.TapAnywhere).Replace("<<>>", $"{seconds}");
                            contentStack.Opacity = 1;
                            break;
                        // Sector selections match here; a negative index other than -1, -2 or -3
                        // matches no case and keeps the defaults.
                        case var index when index >= 0:
                            // FadeTo is not awaited, so the fade runs after this method returns.
                            cardImage.FadeTo(1, 200);
                            contentStack.Opacity = 1;
                            break;
                    }
                    break;
                case 1:
                    switch (selectedIndex)
                    {
                        case -3:
                            badgeLabel.FontSize *= 2;
                            badgeLabel.Text = StringResources.Lookup(27676);
                            contentStack.Opacity = 0.85;
                            break;
                        case -2:
                            badgeLabel.Text = BullseyeMatch.Resources.StartPlus;
                            // Fades to half opacity over 5000 ms with a cubic ease-out, without
                            // awaiting it.
                            contentStack.FadeTo(0.5, 5000, Easing.CubicOut);
                            break;
                        case -1:
                            cardImage.FadeTo(1, 200);
                            ConnectionIndicator.StatusImage = cardImage;
                            badgeLabel.Text = BullseyeMatch.Resources.StartGame;
                            contentStack.FadeTo(0.5, 5000, Easing.CubicOut);
                            break;
                        case var index when index >= 0:
                            cardImage.FadeTo(0, 200);
                            badgeImage.IsVisible = true;
                            badgeLabel.Text = BullseyeMatch.Resources.StartGame;
                            contentStack.FadeTo(0.5, 5000, Easing.CubicOut);
                            break;
                    }
                    break;
                case 2:
                    // In phase 2 a negative index keeps the reset badge.
                    if (selectedIndex >= 0)
                        badgeLabel.Text = BullseyeMatch.Resources.StartPlus;
                    break;
                case 3:
                    // Phase 3 has no -3 case, so -3 keeps the reset badge.
                    switch (selectedIndex)
                    {
                        case -2:
                            badgeLabel.Text = BullseyeMatch.Resources.NextRound;
                            contentStack.Opacity = 1;
                            badgeImage.IsVisible = true;
                            break;
                        case -1:
                            badgeLabel.Text = BullseyeMatch.Resources.StartGame;
                            break;
                        case var index when index >= 0:
                            badgeLabel.Text = BullseyeMatch.Resources.TapHere;
                            contentStack.Opacity = 1;
                            badgeImage.IsVisible = true;
                            break;
                    }
                    break;
            }
            contentStack.BatchCommit();
        }

        void PopulateButtons(string[] texts)
        {
            Button button = null;
            // Passing null only resets the style of every button and highlights none.
            HighlightButton(button);
            for (var index = 0; index < buttonStack.Children.Count; index++)
            {
                button = buttonStack.Children[index] as Button;
                switch (true)
                {
                    // Buttons past the end of texts are hidden; for example, 3 texts and 6 buttons
                    // show only the first three.
                    case true when index < texts.Length:
                        // Only the part before the first '/' is shown, so "A/B" shows "A", and a
                        // text with no slash is shown whole.
                        button.Text = texts[index].Split('/')[0];
                        button.IsVisible = true;
                        break;
                    default:
                        button.IsVisible = false;
                        break;
                }
            }
            hintLabel.Opacity = 0;
            // The caption appears only when there are more than five texts, the same threshold
            // HighlightButton and OnButtonsScrolled use.
            captionLabel.Opacity = texts.Length > 5 ? 100 : 0;
        }

        void HighlightButton(Button button = null)
        {
            // Every child is treated as a Button and reset to the default style.
            foreach (var view in buttonStack.Children)
            {
                (view as Button).FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Button));
                (view as Button).FontAttributes = FontAttributes.None;
                (view as Button).TextColor = Color.White;
                (view as Button).BackgroundColor = Color.Gray;
            }
            if (button == null) return;
            switch (true)
            {
                // On the platform that matches this looked-up name the font stays Medium; every
                // other platform gets Large.
                case true when Device.RuntimePlatform == StringResources.Lookup(27669):
                    break;
                default:
                    button.FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Button));
                    break;
            }
            button.FontAttributes = FontAttributes.Bold;
            button.TextColor = Color.LightGoldenrodYellow;
            button.BackgroundColor = Color.ForestGreen;
            var count = buttonStack.Children.Where(item => item.IsVisible == true).Count();
            switch (count)
            {
                case var visible when visible > 5:
                    switch (true)
                    {
                        case true when Device.RuntimePlatform != StringResources.Lookup(27881):
                            break;
                        default:
                            // On the platform that matches this looked-up name, a button in the
                            // last two visible positions moves the scroll target back to child
                            // count-3. With count 7, a button at index 5 or 6 makes index 4 the
                            // target.
                            button = buttonStack.Children.IndexOf(button) >= count - 2 ? buttonStack.Children[count - 3] as Button : button;
                            break;
                    }
                    // The scroll is started but not awaited.
                    contentScroll.ScrollToAsync(button, ScrollToPosition.Center, true);
                    break;
            }
        }

        void OnButtonsScrolled(object sender, EventArgs args)
        {
            switch (true)
            {
                // Stacked case labels skip the update when five or fewer buttons are visible or
                // when there is no sender.
                case true when buttonStack.Children.Where(item => item.IsVisible == true).Count() <= 5:
                case true when sender == null:
                    break;
                default:
                    // The hint shows once the row has scrolled more than 20 units from its left
                    // edge.
                    hintLabel.Opacity = (sender as ScrollView).ScrollX > 20 ? 100 : 0;
                    // The caption shows while more than 20 units remain before the right end. With
                    // a content width of 1000 and a view width of 400, it hides once ScrollX
                    // reaches 580.
                    captionLabel.Opacity = (sender as ScrollView).ScrollX < (sender as ScrollView).ContentSize.Width - (sender as ScrollView).Width - 20 ? 100 : 0;
                    break;
            }
        }
    }
}
