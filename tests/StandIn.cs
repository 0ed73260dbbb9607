using System.Linq;
using SimpleFormFramework;
using WordStandIn;

/// <summary>
/// The test process's one stand-in Word and add-in, registered under the add-in's name:
/// LMOInstrumentation keeps both in static fields for the life of the process.
/// </summary>
static class StandIn
{
    public static readonly WordApplication Word = new WordApplication();
    public static readonly AddInObject AddIn = new AddInObject("");

    static StandIn()
    {
        Word.AddIns.Register(Utilities.getAddInName(), AddIn);
        new LMOInstrumentation(Word);
    }

    /// <summary>A new active document, with CITRUS bookmarks named as given.</summary>
    public static WordDocument Open(params string[] bookmarks)
    {
        WordDocument document = Word.Open();
        for (int i = 0; i < bookmarks.Length; i++)
            document.AddBookmark(bookmarks[i], 100 * i, 100 * i + 50);
        return document;
    }

    public static string LastMacro { get { return Word.MacrosRun.LastOrDefault(); } }
    public static string[] LastLog { get { return AddIn.Log.LastOrDefault(); } }
}
