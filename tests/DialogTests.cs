/*
 * Exercises the CustomComponents dialogs through the Ui helpers. Before each modal call, a
 * Ui.Answer action is registered to answer the form that the call shows, so values captured inside
 * that action are checked after the call returns. Other tests build a dialog directly, call its
 * state-changing methods, and compare control text, enabled flags, sizes and locations before and
 * after. Static state, such as CheckQuoteDialog.defaultComboBoxSelection, is reset at the end of
 * the test that sets it.
 */
using System.Drawing;
using System.Windows.Forms;
using CustomComponents;
using Xunit;

public class DialogTests
{
    [Fact]
    public void ConvertToFormat_ContinueGivesOne_CancelAndCloseGiveZero()
    {
        string title = null, message = null;
        // The action runs while the modal form is open, so the title and message are read there,
        // before Continue closes the form.
        Ui.Answer(f => f is ConvertToFormatForm, f =>
        {
            title = f.Text;
            message = Ui.Find<Label>(f, "message_label").Text;
            Ui.Click(f, "Continue");
        });
        Assert.Equal(1, ConvertToFormatForm.Show_ConvertToFormat_ContinueBox("Bluebook", "California"));
        Assert.Equal("Convert to California Citation Format?", title);
        Assert.Equal("Are you sure you want to convert the citations in\r\nthis document from Bluebook format to California\r\nformat?", message);

        Ui.Answer(f => f is ConvertToFormatForm, f => Ui.Click(f, "Cancel"));
        Assert.Equal(0, ConvertToFormatForm.Show_ConvertToFormat_ContinueBox("California", "Bluebook"));

        // Closing the form without pressing a button gives the same 0 as Cancel.
        Ui.Answer(f => f is ConvertToFormatForm, f => f.Close());
        Assert.Equal(0, ConvertToFormatForm.Show_ConvertToFormat_ContinueBox("California", "Bluebook"));
    }

    [Fact]
    public void FormatSingleCitation_TitledAndBoxesShareNewHeight()
    {
        // The constructor argument becomes the form's title.
        var form = new FormatSingleCitationForm("Format Citations: Bluebook");
        Assert.Equal("Format Citations: Bluebook", form.Text);
        var text = Ui.Find<TextBox>(form, "txtBx_invalid_citation");
        var list = Ui.Find<ListBox>(form, "lstBx_suggestions");
        var cancel = Ui.Find<Button>(form, "btnCancel");
        var change = Ui.Find<Button>(form, "btnChange");
        Size textSize = text.Size, listSize = list.Size;
        Point listAt = list.Location, cancelAt = cancel.Location, changeAt = change.Location;

        // Of the extra 60 pixels of height, the text box and the list each take 30, and both widen
        // by the full 100. The list moves down 30 to stay under the text box, Cancel follows the
        // bottom-right corner by (100, 60), and Change moves by (100, 30).
        Ui.ResizeTo(form, form.Width + 100, form.Height + 60);

        Assert.Equal(textSize + new Size(100, 30), text.Size);
        Assert.Equal(listSize + new Size(100, 30), list.Size);
        Assert.Equal(listAt + new Size(0, 30), list.Location);
        Assert.Equal(cancelAt + new Size(100, 60), cancel.Location);
        Assert.Equal(changeAt + new Size(100, 30), change.Location);
    }

    [Fact]
    public void CheckQuote_CounterQuoteAndButtons()
    {
        var dlg = new CheckQuoteDialog();
        dlg.setTitleStartNumberAndMaxAmount(2, 7);
        Assert.Equal("Quotation 2 of 7:", Ui.Find<Label>(dlg, "lblConflictQuote").Text);

        dlg.setTopTextBoxWithQuoteAndCite("\"A quote.\" ", "Doe v. Roe, 1 U.S. 1");
        var box = dlg.originalQuote_txtBx;
        Assert.Equal("\"A quote.\" Doe v. Roe, 1 U.S. 1", box.Text);
        // The quote with its trailing space covers indices 0 to 10, so the citation starts at 11.
        // Select(11, 5) therefore falls in the citation, which is bold and RED, and Select(1, 5)
        // falls in the quote, which is not bold.
        box.Select(11, 5);
        Assert.True(box.SelectionFont.Bold);
        Assert.Equal(CheckQuoteDialog.RED.ToArgb(), box.SelectionColor.ToArgb());
        box.Select(1, 5);
        Assert.False(box.SelectionFont.Bold);

        // The three radio buttons and Change are disabled and enabled together.
        dlg.disableAllRadioButtonsAndChangeButton();
        Assert.False(dlg.rdBtn_Keep.Enabled || dlg.rdBtn_Manual.Enabled || dlg.rdBtn_original.Enabled || dlg.btnChange.Enabled);
        dlg.enableAllRadioButtonsAndChangeButton();
        Assert.True(dlg.rdBtn_Keep.Enabled && dlg.rdBtn_Manual.Enabled && dlg.rdBtn_original.Enabled && dlg.btnChange.Enabled);

        dlg.alteredText_txtBx.Text = "altered";
        // After clearTextBoxes(false), both boxes are empty and also disabled.
        dlg.clearTextBoxes(false);
        Assert.Equal("", dlg.originalQuote_txtBx.Text + dlg.alteredText_txtBx.Text);
        Assert.False(dlg.originalQuote_txtBx.Enabled || dlg.alteredText_txtBx.Enabled);
    }

    /// <summary>
    /// Mismatch mode swaps the title, enables only the suggestion list among the checked controls,
    /// and moves Change. Calling it twice must not shift anything a second time, and leaving the
    /// mode restores the title, location and size, so the mode can be toggled repeatedly.
    /// </summary>
    [Fact]
    public void CheckQuote_MismatchModeOnOffAndRepeatCallsChangeNothing()
    {
        var dlg = new CheckQuoteDialog();
        dlg.setTitleStartNumberAndMaxAmount(1, 3);
        Size size = dlg.Size;
        Point change = dlg.btnChange.Location;

        dlg.showCitationDoesNotMatchError(true);
        Assert.Equal("Incorrectly cited quote:", Ui.Find<Label>(dlg, "lblConflictQuote").Text);
        Assert.True(dlg.lstBx_suggestions.Enabled);
        Assert.False(dlg.rdBtn_Keep.Enabled || dlg.alteredText_txtBx.Enabled || dlg.cbBxReview.Enabled);
        Assert.Empty(dlg.lstBx_suggestions.Items);
        Point changeInMode = dlg.btnChange.Location;
        Size sizeInMode = dlg.Size;
        Assert.NotEqual(change, changeInMode);

        // A repeat call in the same mode leaves both the location and the size where the first
        // call put them.
        dlg.showCitationDoesNotMatchError(true);
        Assert.Equal(changeInMode, dlg.btnChange.Location);
        Assert.Equal(sizeInMode, dlg.Size);

        dlg.showCitationDoesNotMatchError(false);
        Assert.Equal("Quotation 1 of 3:", Ui.Find<Label>(dlg, "lblConflictQuote").Text);
        Assert.True(dlg.rdBtn_Keep.Enabled && dlg.alteredText_txtBx.Enabled);
        Assert.False(dlg.lstBx_suggestions.Enabled);
        Assert.Equal(change, dlg.btnChange.Location);
        Assert.Equal(size, dlg.Size);

        // A counter set while mismatch mode is on does not replace the mismatch title.
        dlg.setTitleStartNumberAndMaxAmount(3, 3);
        dlg.showCitationDoesNotMatchError(true);
        dlg.setTitleStartNumberAndMaxAmount(2, 3);
        Assert.Equal("Incorrectly cited quote:", Ui.Find<Label>(dlg, "lblConflictQuote").Text);
    }

    [Fact]
    public void CheckQuote_LockAndRestart_ResizeAndReviewFilterForNextDialog()
    {
        var dlg = new CheckQuoteDialog();
        Point next = dlg.btnNext.Location;
        dlg.deactivateCQDAndDisableAllButtonsRequestReset();
        Assert.True(dlg.restartBtn.Enabled);
        Assert.False(dlg.btnNext.Enabled || dlg.btnChange.Enabled || dlg.originalQuote_txtBx.Enabled);
        Assert.True(Ui.Find<Button>(dlg, "btnCancel").Enabled);
        // Next drops by the exclamation panel's Bottom plus 26, so moving or resizing
        // exclamation_img_panel also moves Next in the locked dialog.
        Assert.Equal(next.Y + dlg.exclamation_img_panel.Bottom + 26, dlg.btnNext.Location.Y);
        // Restart stays in the right-hand column when the locked dialog is widened.
        Point restart = dlg.restartBtn.Location;
        Ui.ResizeTo(dlg, dlg.Width + 40, dlg.Height);
        Assert.Equal(restart + new Size(40, 0), dlg.restartBtn.Location);

        var resized = new CheckQuoteDialog();
        Size quote = resized.originalQuote_txtBx.Size;
        Point altered = resized.alteredText_txtBx.Location, getDoc = resized.btnGetDocument.Location;
        // Of the 7 extra pixels of height, the quote box takes 4, and the controls below it move
        // down 4. The extra 40 pixels of width go to the quote box and move Get Document right.
        Ui.ResizeTo(resized, resized.Width + 40, resized.Height + 7);
        Assert.Equal(quote + new Size(40, 4), resized.originalQuote_txtBx.Size);
        Assert.Equal(altered + new Size(0, 4), resized.alteredText_txtBx.Location);
        Assert.Equal(getDoc + new Size(40, 4), resized.btnGetDocument.Location);

        Assert.Equal("All quotes", resized.cbBxReview.SelectedItem);
        // defaultComboBoxSelection is static, so it applies to every dialog created afterwards;
        // setting it back to null keeps later tests starting at "All quotes".
        CheckQuoteDialog.defaultComboBoxSelection = resized.cbBxReview.Items[1];
        Assert.Equal("Conflicting quotes only", new CheckQuoteDialog().cbBxReview.SelectedItem);
        CheckQuoteDialog.defaultComboBoxSelection = null;
    }

    [Fact]
    public void CheckQuote_CancelLogsAndCloses()
    {
        // A document is opened first so that Cancel's logging has a Word and an add-in to reach;
        // the last Log entry then holds the three values that Cancel sent.
        StandIn.Open();
        var dlg = new CheckQuoteDialog();
        dlg.Show();
        Ui.Click(dlg, "Cancel");
        Assert.True(dlg.IsDisposed);
        Assert.Equal(new[] { "Check Quotes", "Cancel", "Cancel" }, StandIn.LastLog);
    }

    [Fact]
    public void WrappingList_ItemsAsTallAsWrappedText_ValidDrawnGreen()
    {
        var form = new Form();
        // A narrow list makes the third item wrap onto several lines.
        var list = new WrappingListBox { Width = 200, Height = 300 };
        list.Items.AddRange(new object[] { "Valid", "Invalid", "A long suggestion that must wrap over several lines of this narrow list" });
        form.Controls.Add(list);
        form.Show();

        using (Graphics g = list.CreateGraphics())
        {
            for (int i = 0; i < list.Items.Count; i++)
            {
                // The expected height is the text measured at the list width minus 5 and minus the
                // scroll bar width, plus 5, which the control must reproduce for each item.
                SizeF size = g.MeasureString((string)list.Items[i], list.Font, list.Width - 5 - SystemInformation.VerticalScrollBarWidth);
                Assert.Equal((int)size.Height + 5, list.GetItemHeight(i));
            }
        }
        // The wrapped item spans several lines, so it must be more than twice the height of the
        // one-line "Invalid".
        Assert.True(list.GetItemHeight(2) > 2 * list.GetItemHeight(1));

        var bitmap = new Bitmap(list.Width, list.Height);
        list.DrawToBitmap(bitmap, new Rectangle(Point.Empty, list.Size));
        Assert.True(HasGreen(bitmap, list.GetItemRectangle(0)));
        Assert.False(HasGreen(bitmap, list.GetItemRectangle(1)));
        Assert.False(HasGreen(bitmap, list.GetItemRectangle(2)));
        form.Dispose();
    }

    /// <summary>
    /// A pixel counts as green when its green channel exceeds both red and blue by more than 60.
    /// Grey, white and black pixels keep their channels close, so text and background do not count.
    /// </summary>
    static bool HasGreen(Bitmap bitmap, Rectangle area)
    {
        for (int x = area.Left; x < area.Right; x++)
            for (int y = area.Top; y < area.Bottom; y++)
            {
                Color c = bitmap.GetPixel(x, y);
                if (c.G > c.R + 60 && c.G > c.B + 60) return true;
            }
        return false;
    }
}
