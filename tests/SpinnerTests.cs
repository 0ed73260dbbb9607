/*
 * Tests the wait windows SimpleTextSpinner and CountingSpinner. The first test reads the private
 * static field currSpinner to check three things: a second show request while one window is open
 * reuses that window, the window runs on a thread other than the test's, and closing it disposes
 * it. The second test checks the label text set for each TextForLabel value. The last test
 * compares rendered bitmaps of a CountingTextLabel by their dark pixels only, so it checks which
 * text is drawn and in which weight without depending on the background colour.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CustomComponents;
using SimpleFormFramework;
using Xunit;

public class SpinnerTests
{
    static Form ShownSpinner()
    {
        // GetField depends on the field staying named currSpinner, static and non-public; if any
        // of that changes, GetField returns null and the GetValue call throws
        // NullReferenceException.
        return (Form)typeof(SimpleTextSpinner).GetField("currSpinner", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
    }

    [Fact]
    public void WaitWindow_OneAtATimeOnItsOwnThread_AtTheCentreFound()
    {
        var probe = new SimpleTextSpinner();
        // This spinner is never shown. It only computes the position findCenterForSts picks, which
        // the shown window's Location must later equal.
        probe.findCenterForSts();
        Point centre = probe.Location;

        SimpleTextSpinner.showSimpleTextSpinner(SimpleTextSpinner.TextForLabel.Converting);
        Assert.True(SimpleTextSpinner.activeSpinner());
        Form spinner = ShownSpinner();
        // A second show with other text while a window is active must not create a new one, so the
        // label keeps the first text, "Converting citations...".
        SimpleTextSpinner.showSimpleTextSpinner(SimpleTextSpinner.TextForLabel.FindingCites);
        Assert.Same(spinner, ShownSpinner());
        // InvokeRequired being true means the window's handle belongs to another thread, so every
        // read of its label or location below goes through Invoke.
        Assert.True(spinner.InvokeRequired);
        Assert.Equal("Converting citations...", (string)spinner.Invoke(new Func<string>(() => Ui.Find<Label>(spinner, "information_labl").Text)));
        Assert.Equal(centre, (Point)spinner.Invoke(new Func<Point>(() => spinner.Location)));

        // After closing, activeSpinner reports false and the very Form object read earlier is
        // disposed.
        SimpleTextSpinner.closeSimpleTextSpinner();
        Assert.False(SimpleTextSpinner.activeSpinner());
        Assert.True(spinner.IsDisposed);
    }

    [Fact]
    public void WaitWindow_MessageForEachText()
    {
        // Fetching and ProcessingRequest expect the same message, so the texts need not differ
        // between values.
        var expected = new System.Collections.Generic.Dictionary<SimpleTextSpinner.TextForLabel, string>
        {
            { SimpleTextSpinner.TextForLabel.InsertingToa, "Inserting Table of Authorities..." },
            { SimpleTextSpinner.TextForLabel.UpdatingToa, "Updating Table of Authorities..." },
            { SimpleTextSpinner.TextForLabel.FindingQuotes, "Finding quotes in your document..." },
            { SimpleTextSpinner.TextForLabel.ProcessingRequest, "Please wait while your request is being processed..." },
            { SimpleTextSpinner.TextForLabel.Authenticating, "Authenticating at Telbeno.Com..." },
            { SimpleTextSpinner.TextForLabel.Converting, "Converting citations..." },
            { SimpleTextSpinner.TextForLabel.FindingCites, "Finding citations in your document..." },
            { SimpleTextSpinner.TextForLabel.Fetching, "Please wait while your request is being processed..." },
        };
        // Each spinner is only constructed, never shown, so the label text must already be set by
        // the constructor.
        foreach (var pair in expected)
            Assert.Equal(pair.Value, Ui.Find<Label>(new SimpleTextSpinner(pair.Key), "information_labl").Text);
    }

    static Bitmap Draw(Control label)
    {
        // The bitmap takes the label's size, and DrawToBitmap renders the label without showing
        // it. A label of zero width or height would make the Bitmap constructor throw
        // ArgumentException.
        var bitmap = new Bitmap(label.Width, label.Height);
        label.DrawToBitmap(bitmap, new Rectangle(Point.Empty, label.Size));
        return bitmap;
    }

    /// <summary>The same text drawn: the dark pixels match, whatever the background.</summary>
    static bool Same(Bitmap a, Bitmap b)
    {
        // Sizes come from a, so b must be at least as large or GetPixel throws. A pixel counts as
        // dark below brightness 0.5: black text (0) differs from white (1), while two light
        // backgrounds both count as not dark.
        for (int x = 0; x < a.Width; x++)
            for (int y = 0; y < a.Height; y++)
                if ((a.GetPixel(x, y).GetBrightness() < 0.5) != (b.GetPixel(x, y).GetBrightness() < 0.5)) return false;
        return true;
    }

    [Fact]
    public void CountingSpinner_CountsUpAndDrawsNumbersInBold()
    {
        // The label starts at 3 of 10, and after one increment it must draw exactly like a spinner
        // built with 4 of 10.
        var spinner = new CountingSpinner("Converting citation", 3, 10);
        var label = Ui.Find<CountingTextLabel>(spinner, "information_labl");
        Bitmap before = Draw(label);
        spinner.increment_current_count();
        Bitmap after = Draw(label);
        var reference = new CountingSpinner("Converting citation", 4, 10);
        // Going from 3 to 4 must change the drawing, so the label has to repaint its count and not
        // keep the old image.
        Assert.False(Same(before, after));
        Assert.True(Same(after, Draw(Ui.Find<CountingTextLabel>(reference, "information_labl"))));

        // What the label must show: "Converting citation 4 of 10", each part after the last,
        // the numbers in bold.
        var expected = new Bitmap(label.Width, label.Height);
        using (Graphics g = Graphics.FromImage(expected))
        using (Font bold = new Font(label.Font, FontStyle.Bold))
        {
            // The background is taken from the top-left pixel of the rendered label, which assumes
            // that pixel holds no text.
            g.Clear(after.GetPixel(0, 0));
            int x = 0;
            // No space characters are drawn; the parts follow each other left to right, and each
            // one advances x by its own measured width.
            foreach (var part in new[] { Tuple.Create("Converting citation", label.Font), Tuple.Create("4", bold), Tuple.Create("of", label.Font), Tuple.Create("10", bold) })
            {
                Size size = TextRenderer.MeasureText(part.Item1, part.Item2);
                // Only each pixel's side of the 0.5 brightness line matters, so ForeColor just has
                // to be dark against the cleared background.
                TextRenderer.DrawText(g, part.Item1, part.Item2, new Rectangle(x, 0, size.Width, size.Height), label.ForeColor);
                x += size.Width;
            }
        }
        Assert.True(Same(after, expected));
    }
}
