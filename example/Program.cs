using System;
using SimpleFormFramework;
using WordStandIn;

/// <summary>
/// Plays the add-in's part, with the stand-in Word of stubs/: opens a document holding a
/// validated citation, registers the add-in under its name, and asks the library to insert or
/// refresh the table of authorities. The dialogs appear on the display for the user to answer.
/// </summary>
static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        var word = new WordApplication();
        WordDocument doc = word.Open();
        doc.AddBookmark("CITRUS_BOOKMARK_1", 0, 42);
        word.AddIns.Register(Utilities.getAddInName(), new AddInObject(""));

        string prefs = new TOAPrefForm(doc).InsertUpdateTOA(args.Length > 0 ? args[0] : "");

        Console.WriteLine("Preferences: " + prefs);
        foreach (string macro in word.MacrosRun)
            Console.WriteLine("Word ran: " + macro);
    }
}
