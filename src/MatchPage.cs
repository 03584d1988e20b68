using System;
using Xamarin.Forms;

namespace App.Views
{
    /// <summary>
    /// The score sheet, opened modally from the game page: one page per entry of the match, each
    /// with the entry's label and its counters. A tap on the label opens the entry menu.
    /// </summary>
    internal sealed class MatchPage : CarouselPage
    {
        readonly SupportReporter reporter;

        internal MatchPage(SupportReporter reporter)
        {
            this.reporter = reporter;
            RebuildPages(null, null);
        }

        internal void RebuildPages(object sender, EventArgs e)
        {
            Children.Clear();
            foreach (var record in reporter.GetEntries())
            {
                var label = new Label();
                var tap = new TapGestureRecognizer();
                tap.Tapped += async (s, a) => await reporter.ShowEntryMenuAsync(this, true);
                label.GestureRecognizers.Add(tap);
                var grid = new ScoreGrid();
                // Scores entered on the counters date the match, as a typed score does.
                grid.BindSheet(record, label, () =>
                {
                    if (record.HasContent())
                        reporter.StampReportDate();
                });
                Children.Add(new ContentPage { Content = new ScrollView { Content = new StackLayout { Children = { label, grid } } } });
            }
        }
    }
}
