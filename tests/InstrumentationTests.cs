/*
 * Drives LMOInstrumentation, Utilities and PhoneHQ against StandIn's Word and add-in, then reads
 * what reached the add-in's Log, Errors and Exceptions lists. The add-in lookup is cached in
 * LMOInstrumentation's private static lmoObject, which the tests clear through reflection. Setting
 * the LMOAddInName registry value to an unregistered name makes the lookup fail, so the test that
 * does so restores both the value and the cache in finally. File-writing tests redirect
 * ApplicationData to a fresh temporary folder through XDG_CONFIG_HOME.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Win32;
using SimpleFormFramework;
using WordStandIn;
using Xunit;

public class InstrumentationTests
{
    /// <summary>
    /// With the name registered, the cached object is the add-in itself. With a bad name while the
    /// add-in is cached, exactly one report reaches Exceptions. With the cache cleared, the report
    /// has no add-in to reach, so the count stays the same, and background checking reads false
    /// even though the document is on.
    /// </summary>
    [Fact]
    public void AddIn_FoundByItsName_NullOnceAMissingOneIsReported()
    {
        WordDocument doc = StandIn.Open();
        Assert.Same(StandIn.AddIn, (object)Utilities.getAddInObject(doc).Object);

        int reports = StandIn.AddIn.Exceptions.Count;
        // lmoObject is private and static, so reflection is the only way to clear the cached
        // add-in between steps.
        FieldInfo found = typeof(LMOInstrumentation).GetField("lmoObject", BindingFlags.NonPublic | BindingFlags.Static);
        try
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\LMO"))
                key.SetValue("LMOAddInName", "Not registered");
            // With the add-in already known, the failure reaches it before null comes back.
            Assert.Null(Utilities.getAddInObject(doc));
            Assert.Equal("CheckQuotes:Tried to get LMOApi handle failed", StandIn.AddIn.Exceptions.Last().Item3);
            Assert.Equal(reports + 1, StandIn.AddIn.Exceptions.Count);

            // With none known yet, the report's own lookup fails too, once, and ends.
            found.SetValue(null, null);
            Assert.Null(Utilities.getAddInObject(doc));
            StandIn.AddIn.BackgroundOn.Add(doc);
            Assert.False(new LMOInstrumentation(StandIn.Word).isBackgroundToggledOn());
            Assert.Equal(reports + 1, StandIn.AddIn.Exceptions.Count);
        }
        finally
        {
            // Deleting the key and clearing the cache restores the default name and forces a fresh
            // lookup, which the assertion below relies on.
            Registry.LocalMachine.DeleteSubKeyTree(@"Software\LMO", false);
            found.SetValue(null, null);
        }
        // The document added to BackgroundOn inside the try block is still listed, so the fresh
        // lookup reports true.
        Assert.True(new LMOInstrumentation(StandIn.Word).isBackgroundToggledOn());
    }

    [Fact]
    public void Instrumentation_ReachesTheAddIn()
    {
        WordDocument doc = StandIn.Open();
        var lmo = new LMOInstrumentation(StandIn.Word);
        lmo.SendTelbenoInstrumentationData("Check Cite", "Entry", "one");
        Assert.Equal(new[] { "Check Cite", "Entry", "one" }, StandIn.LastLog);
        lmo.SendTelbenoErrorInstrumentationData("Check Cite", "Error", "two");
        Assert.Equal(new[] { "Check Cite", "Error", "two" }, StandIn.AddIn.Errors.Last());
        Assert.False(lmo.isBackgroundToggledOn());
        StandIn.AddIn.BackgroundOn.Add(doc);
        Assert.True(lmo.isBackgroundToggledOn());
    }

    [Fact]
    public void ErrorReports_IdRisesByOne_NothingWithoutADocument()
    {
        StandIn.Open();
        new PhoneHQ("first", "System.InvalidOperationException");
        new PhoneHQ("second", "System.ArgumentException");
        var first = StandIn.AddIn.Exceptions[StandIn.AddIn.Exceptions.Count - 2];
        var second = StandIn.AddIn.Exceptions.Last();
        Assert.Equal(Tuple.Create(first.Item1, "System.InvalidOperationException", "first"), first);
        Assert.Equal(Tuple.Create(first.Item1 + 1, "System.ArgumentException", "second"), second);

        // ToList copies the documents first, because Close removes entries from the list that is
        // being enumerated.
        foreach (WordDocument open in StandIn.Word.Documents.Cast<WordDocument>().ToList())
            StandIn.Word.Close(open);
        new PhoneHQ("third", "System.Exception");
        Assert.Same(second, StandIn.AddIn.Exceptions.Last());

        StandIn.Open();
        new PhoneHQ("fourth", "System.Exception");
        Assert.Equal(second.Item1 + 1, StandIn.AddIn.Exceptions.Last().Item1);
    }

    /// <summary>Runs the action with the application-data folder in a new temporary one.</summary>
    static void InAppData(Action<string> act)
    {
        // The old value is kept and restored in finally, and the folder is deleted with its
        // contents, so a failing action leaves neither the environment nor any files changed. The
        // assert confirms that ApplicationData really follows XDG_CONFIG_HOME before act runs.
        string saved = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
        try { Assert.Equal(dir, Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)); act(dir); }
        finally
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", saved);
            Directory.Delete(dir, true);
        }
    }

    static string Written(string dir, string name)
    {
        // Searches every subfolder; Single throws unless exactly one file of that name was
        // written.
        return File.ReadAllText(Directory.GetFiles(dir, name, SearchOption.AllDirectories).Single());
    }

    [Fact]
    public void RuleData_RewrittenBetweenTags_FailureShown()
    {
        StandIn.Open();
        var lmo = new LMOInstrumentation(StandIn.Word);
        InAppData(dir =>
        {
            StandIn.AddIn.RuleFileData = "<rule>first</rule>";
            lmo.GetRuleFileData();
            StandIn.AddIn.RuleFileData = "<rule>L.X.</rule>\n";
            lmo.GetRuleFileData();
            string nl = Environment.NewLine;
            // The file holds only the second text, so each call replaces the file rather than
            // appending to it. The add-in's text goes in unchanged between the two tags, with a
            // newline after each tag.
            Assert.Equal("<DLS_Citrus_Data>" + nl + "<rule>L.X.</rule>\n</DLS_Citrus_Data>" + nl, Written(dir, "xyzzy.xml"));

            // A folder that cannot be made: the error is shown, not thrown.
            string notAFolder = Path.Combine(dir, "file");
            File.WriteAllText(notAFolder, "");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", notAFolder);
            bool shown = false;
            // The predicate accepts any form, since the error box is the only window expected;
            // clicking OK lets the call return.
            Ui.Answer(f => true, f => { shown = true; Ui.Click(f, "OK"); });
            lmo.GetRuleFileData();
            Assert.True(shown);
        });
    }

    [Fact]
    public void TimingData_AppendsTimeAndWordMemory_ThrowsWithoutWord()
    {
        var at = new DateTime(2026, 12, 13, 9, 5, 7, 42);
        InAppData(dir =>
        {
            // Mono names a process after its program file, so Word is a copy of sleep named WINWORD.
            string word = Path.Combine(dir, "WINWORD");
            File.Copy("/bin/sleep", word);
            Process running = Process.Start(word, "60");
            try
            {
                // Waits at most 500 times 10 ms, about five seconds, for the process to appear
                // before the writes.
                for (int i = 0; i < 500 && Process.GetProcessesByName("WINWORD").Length == 0; i++) System.Threading.Thread.Sleep(10);
                LMOInstrumentation.WriteOutInstrumentationData("Check Cite", at);
                LMOInstrumentation.WriteOutInstrumentationData("Convert", at.AddHours(10));
            }
            finally
            {
                // Killing the process and waiting for it to exit leaves no WINWORD running for the
                // final assertion.
                running.Kill();
                running.WaitForExit();
            }
            string[] lines = Written(dir, "timingData.txt").Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(2, lines.Length);
            Assert.Matches(@"^Check Cite\|09:05:07\.042::\d+$", lines[0]);
            Assert.Matches(@"^Convert\|19:05:07\.042::\d+$", lines[1]);
            // With no WINWORD process left, the write fails with IndexOutOfRangeException instead
            // of adding a line.
            Assert.Throws<IndexOutOfRangeException>(() => LMOInstrumentation.WriteOutInstrumentationData("Check Cite", at));
        });
    }
}
