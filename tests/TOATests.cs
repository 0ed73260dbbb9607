/*
 * Drives TOAPrefForm and TOAPrefFormActual against StandIn's shared application and add-in. The
 * tests check which macro runs, where the selection ends up, what the add-in logs and what
 * preference XML comes back. Modal windows block InsertUpdateTOA, so each test arms a Ui.Answer
 * timer before the call. StandIn keeps one application for the whole process, so counts of run
 * macros are read before acting and compared as differences, and LastMacro and LastLog only ever
 * show the most recent call.
 */
using System.Windows.Forms;
using CustomComponents;
using SimpleFormFramework;
using WordStandIn;
using Xunit;

public class TOATests
{
    /// <summary>
    /// Saved preferences with the general-purpose radio True and the jurisdiction radio False,
    /// sorting by Type of authority then Alphabetical, and a stored court of Ninth Circuit. The
    /// options test flips the two type radios in this string to get a jurisdiction choice.
    /// </summary>
    const string Saved = "<tableofauthorities><radio id=\"rdShow\" value=\"false\" /><radio id=\"rdDontShow\" value=\"true\" /><radio id=\"GenPurposeTOA\" value=\"True\"/><radio id=\"JurisdictionTOA\" value=\"False\"/><sortbytableofauthority title=\"Jurisdiction\" value=\"Type of authority\" /><thenbytableofauthority title=\"Order of appearance\" isenabled=\"True\" value=\"Alphabetical\" /><JurisdictionCourt>Ninth Circuit</JurisdictionCourt></tableofauthorities>";

    /// <summary>
    /// Options are read from the dialog's scrolling control, found by its designer name.
    /// </summary>
    static TOAScrollingControl Options(Form dialog) { return Ui.Find<TOAScrollingControl>(dialog, "the_scrolling_control"); }

    [Fact]
    public void Table_PresentIsRefreshedAndSelectionCollapsedAtIt()
    {
        // StandIn.Open places bookmark i at 100*i to 100*i+50, so CITRUS_BOOKMARK_1 spans 0–50 and
        // CITRUS_TOA spans 100–150.
        WordDocument doc = StandIn.Open("CITRUS_BOOKMARK_1", "CITRUS_TOA");
        StandIn.Word.Selection.Start = 10;
        StandIn.Word.Selection.End = 20;
        // The macro list is shared by all tests, so only growth from this count is checked.
        int runs = StandIn.Word.MacrosRun.Count;

        // With a table already present, the input comes back unchanged and exactly one macro, the
        // update, runs.
        Assert.Equal("prefs", new TOAPrefForm(doc).InsertUpdateTOA("prefs"));

        Assert.Equal(runs + 1, StandIn.Word.MacrosRun.Count);
        Assert.Equal("Citrus.thisDocument.UpdateTOA()", StandIn.LastMacro);
        // The 10–20 selection collapses to the start of the CITRUS_TOA bookmark, 100.
        Assert.Equal(100, StandIn.Word.Selection.Start);
        Assert.Equal(100, StandIn.Word.Selection.End);
        // Afterwards the spinner is closed and the performingInsertTOA flag is cleared.
        Assert.False(SimpleTextSpinner.activeSpinner());
        Assert.False(TOAPrefForm.performingInsertTOA);
    }

    [Fact]
    public void Table_NoValidatedCitationWarnsAndLogs_ReminderCancelRunsNothing()
    {
        int runs = StandIn.Word.MacrosRun.Count;
        // With no citation bookmark, a warning appears and the add-in logs "TOA", "", "Empty
        // TOAPref".
        WordDocument doc = StandIn.Open("_Toc1");
        bool warned = false;
        // A predicate that accepts any form catches whichever visible window opens first.
        Ui.Answer(f => true, f => { warned = true; Ui.Click(f, "OK"); });
        Assert.Equal("prefs", new TOAPrefForm(doc).InsertUpdateTOA("prefs"));
        Assert.True(warned);
        Assert.Equal(new[] { "TOA", "", "Empty TOAPref" }, StandIn.LastLog);

        // With a citation bookmark, a reminder comes first; Cancel there ends the call before the
        // options dialog, so neither case runs a macro.
        doc = StandIn.Open("_Toc1", "CITRUS_BOOKMARK_7");
        bool reminded = false;
        Ui.Answer(f => true, f => { reminded = true; Ui.Click(f, "Cancel"); });
        Assert.Equal("prefs", new TOAPrefForm(doc).InsertUpdateTOA("prefs"));
        Assert.True(reminded);

        Assert.Equal(runs, StandIn.Word.MacrosRun.Count);
        Assert.False(TOAPrefForm.performingInsertTOA);
    }

    [Fact]
    public void Table_InsertedWithTheChosenOptionsAtTheCursor()
    {
        // The citation bookmark here has a leading "x_", and the flow must still treat the
        // document as holding citations.
        WordDocument doc = StandIn.Open("x_CITRUS_BOOKMARK_2");
        StandIn.Word.Selection.Start = 40;
        StandIn.Word.Selection.End = 55;
        // The outer answer catches the reminder. It arms the inner answer for the options dialog,
        // which appears once OK closes the reminder.
        Ui.Answer(f => !(f is TOAPrefFormActual), reminder =>
        {
            Ui.Answer(f => f is TOAPrefFormActual, dialog =>
            {
                Options(dialog).jurisdiction_specific_rdbtn.Checked = true;
                Options(dialog).setCurrentlySelectedCourtRadioButton("Ninth Circuit");
                Ui.Click(dialog, "Insert");
            });
            Ui.Click(reminder, "OK");
        });

        // Empty preferences leave no saved choice, so the options dialog is shown.
        string prefs = new TOAPrefForm(doc).InsertUpdateTOA("");

        // The second macro argument, Federal, is derived from the chosen court.
        Assert.Equal("UpdateTOA_LMO(Jurisdiction, Federal, Ninth Circuit)", StandIn.LastMacro);
        Assert.Contains("<JurisdictionCourt>Ninth Circuit</JurisdictionCourt>", prefs);
        // The table bookmark is inserted at the selection start, 40, and the 40–55 selection
        // collapses there.
        Assert.Equal(40, doc.Find("CITRUS_TOA").Start);
        Assert.Equal(40, StandIn.Word.Selection.Start);
        Assert.Equal(40, StandIn.Word.Selection.End);
        Assert.False(SimpleTextSpinner.activeSpinner());
    }

    [Fact]
    public void Options_SavedSkipRunsAtOnce_CourtGivesFederalOrState()
    {
        WordDocument doc = StandIn.Open("CITRUS_BOOKMARK_1");
        bool shown = false;
        // The guard would close an options dialog if one appeared. It must not: saved preferences
        // with the skip set run at once.
        Timer guard = Ui.Answer(f => f is TOAPrefFormActual, f => { shown = true; f.Close(); });

        Assert.Equal(Saved, new TOAPrefFormActual(doc).InsertUpdateTOA(Saved));
        Assert.Equal("UpdateTOA_LMO(General, Type of authority, Alphabetical)", StandIn.LastMacro);

        // After flipping the type radios, the court picks the second argument: Ninth Circuit and
        // United States Supreme Court give Federal, and California Court of Appeal gives State.
        string jurisdiction = Saved.Replace("\"GenPurposeTOA\" value=\"True\"", "\"GenPurposeTOA\" value=\"False\"")
                                   .Replace("\"JurisdictionTOA\" value=\"False\"", "\"JurisdictionTOA\" value=\"True\"");
        new TOAPrefFormActual(doc).InsertUpdateTOA(jurisdiction);
        Assert.Equal("UpdateTOA_LMO(Jurisdiction, Federal, Ninth Circuit)", StandIn.LastMacro);
        new TOAPrefFormActual(doc).InsertUpdateTOA(jurisdiction.Replace("Ninth Circuit", "United States Supreme Court"));
        Assert.Equal("UpdateTOA_LMO(Jurisdiction, Federal, United States Supreme Court)", StandIn.LastMacro);
        new TOAPrefFormActual(doc).InsertUpdateTOA(jurisdiction.Replace("Ninth Circuit", "California Court of Appeal"));
        Assert.Equal("UpdateTOA_LMO(Jurisdiction, State, California Court of Appeal)", StandIn.LastMacro);

        // Disposing the guard stops it from catching a dialog opened by a later test.
        guard.Dispose();
        Assert.False(shown);
    }

    [Fact]
    public void Options_InsertWritesWhatReloadsToTheSameChoice_CancelReturnsInput()
    {
        WordDocument doc = StandIn.Open("CITRUS_BOOKMARK_1");
        // The form is kept so its doUpdate, toa_type, key1 and key2 can be read after the dialog
        // closes.
        var form = new TOAPrefFormActual(doc);
        Ui.Answer(f => f is TOAPrefFormActual, dialog =>
        {
            Options(dialog).setSortByComboBox("Type of authority");
            Options(dialog).setThenByComboBox("Alphabetical");
            // Checking skip-and-save makes the returned XML skip the dialog on reload, which is
            // why the reload below needs no answer.
            Ui.Find<CheckBox>(dialog, "skip_and_save_chckBx").Checked = true;
            Ui.Click(dialog, "Insert");
        });
        string saved = form.InsertUpdateTOA("");
        Assert.True(form.doUpdate);
        Assert.Equal(new[] { "General", "Type of authority", "Alphabetical" }, new[] { form.toa_type, form.key1, form.key2 });
        // An insert logs "TOA", "Insert" and the returned preference XML.
        Assert.Equal(new[] { "TOA", "Insert", saved }, StandIn.LastLog);
        Assert.Equal(saved, new TOAPrefFormActual(doc).InsertUpdateTOA(saved));
        Assert.Equal("UpdateTOA_LMO(General, Type of authority, Alphabetical)", StandIn.LastMacro);

        form = new TOAPrefFormActual(doc);
        Ui.Answer(f => f is TOAPrefFormActual, dialog =>
        {
            Options(dialog).jurisdiction_specific_rdbtn.Checked = true;
            Options(dialog).setCurrentlySelectedCourtRadioButton("California Court of Appeal");
            Ui.Click(dialog, "Insert");
        });
        // No skip is checked this time, so reloading this XML shows the dialog, which the Cancel
        // case below relies on.
        saved = form.InsertUpdateTOA("");
        Assert.Equal(new[] { "Jurisdiction", "State", "California Court of Appeal" }, new[] { form.toa_type, form.key1, form.key2 });

        int runs = StandIn.Word.MacrosRun.Count;
        form = new TOAPrefFormActual(doc);
        object[] restored = null;
        Ui.Answer(f => f is TOAPrefFormActual, dialog =>
        {
            TOAScrollingControl options = Options(dialog);
            // The dialog must restore the jurisdiction radio, disable the then-by box for a
            // jurisdiction table, and reselect the saved court.
            restored = new object[] { options.jurisdiction_specific_rdbtn.Checked, options.then_by_comboBx.Enabled, options.getSelectedRadioButtonAsString() };
            Ui.Click(dialog, "Cancel");
        });
        // Cancel returns the input unchanged, leaves doUpdate false, logs "Cancel" with an empty
        // third entry, and runs no macro.
        Assert.Equal(saved, form.InsertUpdateTOA(saved));
        Assert.Equal(new object[] { true, false, "California Court of Appeal" }, restored);
        Assert.False(form.doUpdate);
        Assert.Equal(new[] { "TOA", "Cancel", "" }, StandIn.LastLog);
        Assert.Equal(runs, StandIn.Word.MacrosRun.Count);
    }
}
