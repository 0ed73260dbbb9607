/*
 * Tests static helpers in Utilities. buildRegexString turns key-to-length pairs into a regex
 * alternation and cleanRegexStr deduplicates and reorders one. compact strips text to word
 * characters. convertFromBin reads a file and unscrambles it when its name ends in .bin.
 * getAddInName reads a value under HKEY_LOCAL_MACHINE Software\LMO and falls back to a default.
 * The file and registry tests remove what they create in finally blocks; the registry test needs
 * write access to HKEY_LOCAL_MACHINE.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using SimpleFormFramework;
using Xunit;

public class UtilitiesTests
{
    [Fact]
    public void BuildRegexString_LongestFirstDotsEscapedOrOptional()
    {
        var keys = new Dictionary<string, int> { { "TELBENO", 5 }, { "LX", 2 }, { "555-1212", 8 }, { "!@#$", 4 } };
        // Alternatives are ordered by the given length, longest first (8, 7, 4, 2), so the regex
        // tries longer keys before shorter ones. Only dots are escaped.
        Assert.Equal("555-1212|TELBENO|!@#$|LX", Utilities.buildRegexString(keys, 8));
        // No empty alternative: text holding none of the keys does not match.
        Assert.False(Regex.Match("no key here", Utilities.buildRegexString(keys, 8)).Success);
        // Sizes of 0 or above max_len are left out.
        Assert.Equal("LX", Utilities.buildRegexString(new Dictionary<string, int> { { "LX", 2 }, { "", 0 }, { "LONGER", 6 } }, 5));

        var dotted = new Dictionary<string, int> { { "L.X.", 4 } };
        Assert.Equal(@"L\.X\.", Utilities.buildRegexString(dotted, 4));
        // With the third argument true, each escaped dot also gets "?", so the regex matches with
        // or without the dots.
        Assert.Equal(@"L\.?X\.?", Utilities.buildRegexString(dotted, 4, true));
        Assert.Matches("^(" + Utilities.buildRegexString(dotted, 4, true) + ")$", "LX");
    }

    [Fact]
    public void CleanRegexStr_DropsDuplicatesAndOrdersBySize()
    {
        // The duplicate LX is dropped and the rest are ordered by length, 7, 3 and 2, with each
        // dot of "..." escaped.
        Assert.Equal(@"TELBENO|\.\.\.|LX", Utilities.cleanRegexStr("LX|TELBENO|LX|..."));
    }

    [Fact]
    public void Compact_LeavesOnlyWordCharacters()
    {
        // Spaces, brackets, hyphens, dots and the newline are removed; digits and letters keep
        // their case. Null gives an empty string.
        Assert.Equal("5122222222lx", Utilities.compact("(512) 222-2222 and l.x.\n"));
        Assert.Equal("", Utilities.compact(null));
    }

    [Fact]
    public void ConvertFromBin_OtherFilesAsRead_BinUnscrambled()
    {
        // A random name under the temp path keeps runs from sharing files.
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        try
        {
            string rules = "<rules>\r\n  <rule id=\"1\">L.X.</rule>\r\n</rules>";
            File.WriteAllText(Path.Combine(dir, "rules.xml"), rules);
            // A file whose name doesn't end in .bin comes back exactly as written.
            Assert.Equal(rules, Utilities.convertFromBin(Path.Combine(dir, "rules.xml")));

            // Scrambling is its own inverse: a file scrambled by convertFromBin reads back plain.
            File.WriteAllText(Path.Combine(dir, "plain.bin"), rules);
            string scrambled = Utilities.convertFromBin(Path.Combine(dir, "plain.bin"));
            Assert.NotEqual(rules, scrambled);
            File.WriteAllText(Path.Combine(dir, "rules.bin"), scrambled);
            Assert.Equal(rules, Utilities.convertFromBin(Path.Combine(dir, "rules.bin")));
        }
        finally
        {
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void AddInName_FromRegistryElseDefault()
    {
        // The default name is expected before the key exists and while the key has no value.
        Assert.Equal("Telbeno", Utilities.getAddInName());
        try
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\LMO"))
            {
                Assert.Equal("Telbeno", Utilities.getAddInName());
                key.SetValue("LMOAddInName", "CitationAddIn");
                Assert.Equal("CitationAddIn", Utilities.getAddInName());
                // A value that is not a string is reported, and the default name used.
                key.SetValue("LMOAddInName", 7);
                // A value that is not a string falls back to the default name.
                Assert.Equal("Telbeno", Utilities.getAddInName());
            }
        }
        finally
        {
            // Passing false lets cleanup pass when the key was never created.
            Registry.LocalMachine.DeleteSubKeyTree(@"Software\LMO", false);
        }
    }
}
