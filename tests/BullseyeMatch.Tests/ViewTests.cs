/*
 * Checks app views after starting the app once: the counter page's plus and minus buttons, the
 * image-source markup extension, a square frame's measure, the connection indicator's show and
 * refresh rules, and the error reporter with no page. Console output is captured where toasts and
 * tracked errors are only printed.
 */
using System.Linq;
using App.Views;
using Xamarin.Forms;
using Xunit;

public class ViewTests
{
    [Fact]
    public void CounterButtonsStepWithinZeroAndTheMaximum()
    {
        AppStart.EnsureStarted();
        var counter = new CounterPage();
        counter.SetCount(0);
        // The buttons are found by their text, a minus sign and a plus.
        var buttons = counter.Children.OfType<Button>().ToArray();
        var minus = buttons.Single(b => b.Text == "−");
        var plus = buttons.Single(b => b.Text == "+");
        int changes = 0;
        // changes counts callback calls, so a press that hits a limit must not add one.
        counter.SetChangeCallback(() => changes++);
        counter.SetMaxCount(2);

        // At 0, minus does nothing and fires no callback.
        minus.SendClicked();
        Assert.Equal((0, 0, "0"), (counter.GetCount(), changes, counter.CountLabel.Text));
        plus.SendClicked();
        plus.SendClicked();
        plus.SendClicked();
        // Three presses against a maximum of 2 stop at 2 with two callbacks; the label shows a
        // positive count with a plus sign.
        Assert.Equal((2, 2, "+2"), (counter.GetCount(), changes, counter.CountLabel.Text));
        minus.SendClicked();
        Assert.Equal((1, 3), (counter.GetCount(), changes));

        // SetCount accepts a value below zero and the label shows it as -2, so only the buttons
        // keep the range.
        counter.SetCount(-2);
        Assert.Equal("-2", counter.CountLabel.Text);
        counter.SetCount(0);
        counter.SetMaxCount(0);
        // With the maximum at 0, plus can't leave 0.
        plus.SendClicked();
        Assert.Equal(0, counter.GetCount());
    }

    [Fact]
    public void ImageSourceExtensionTakesItsResourceNameAsXamlContent()
    {
        AppStart.EnsureStarted();
        // The resource name photo is given as the extension's content, with no property name.
        var xaml = "<Image xmlns=\"http://xamarin.com/schemas/2014/forms\" xmlns:local=\"clr-namespace:App.Views;assembly=BullseyeMatch.Android\" Source=\"{local:ImageSourceExtension photo}\" />";
        // The name is set, so the image is looked up, and that stops at the hidden resource names.
        var error = Xunit.Record.Exception(() => Xamarin.Forms.Xaml.Extensions.LoadFromXaml(new Image(), xaml));
        Assert.IsType<System.TypeInitializationException>(error);
        // The stack must pass through ProvideValue, showing the name reached the extension before
        // the lookup failed.
        Assert.Contains(nameof(ImageSourceExtension.ProvideValue), error.StackTrace);
    }

    [Fact]
    public void SquareFrameMeasuresTheSmallerConstraint()
    {
        AppStart.EnsureStarted();
        // Offered 300 wide and 500 high, the frame asks for the smaller side both ways.
        var request = new SquareFrame().Measure(300, 500);
        Assert.Equal(new Size(300, 300), request.Request);
        Assert.Equal(new Size(300, 300), request.Minimum);
    }

    [Fact]
    public void ConnectionIndicatorDecidesBeforeAnyRequest()
    {
        AppStart.EnsureStarted();
        var image = new Image();

        // Source 0 hides the indicator: nothing is checked and it always shows.
        ConnectionIndicator.SetIndicator(0, image);
        Assert.False(image.IsVisible);
        Assert.True(ConnectionIndicator.ShouldShow());
        Assert.False(ConnectionIndicator.Refresh(1));

        ConnectionIndicator.SetIndicator(1, image);
        // A nonzero source makes the image visible.
        Assert.True(image.IsVisible);
        Assert.False(ConnectionIndicator.ShouldShow());
        Assert.False(ConnectionIndicator.Refresh(0));
        // Source 2 is current after SetIndicator, so asking for it needs no request.
        Assert.True(ConnectionIndicator.Refresh(2));

        // An automatic busy call marks the indicator manual: later refreshes return at once.
        ConnectionIndicator.SetBusy(2, false);
        Assert.True(ConnectionIndicator.ShouldShow());
        Assert.False(ConnectionIndicator.Refresh(1));
    }
}

public class ErrorReporterTests
{
    [Fact]
    public void ReportWithNoPageToastsItsTitleAndTracksTheError()
    {
        AppStart.EnsureStarted();
        var output = AppStart.Output(() =>
        {
            // With a null page there is nothing to show an alert on, so the title goes out as a
            // short toast.
            ErrorReporter.ReportException(null, new System.InvalidOperationException("boom"), "Report title");
            // The error is tracked on a thread-pool task.
            System.Threading.Thread.Sleep(500);
        });
        // Toasts and tracked errors are printed, which Output captures.
        Assert.Contains("Toast (Short): Report title", output);
        Assert.Contains("Crashes: System.InvalidOperationException: boom", output);
    }
}
