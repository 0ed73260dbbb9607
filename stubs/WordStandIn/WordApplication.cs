// Stand-in for Microsoft Word and the add-in's COM object, not part of the library: Word cannot
// be had here, so this plays the application, its documents, selection and COM add-ins through
// the library's own interop interfaces. Members the library does not call do nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;

namespace WordStandIn
{
    /// <summary>
    /// The application: its open documents, the selection in the active one, its COM add-ins, and
    /// the document macros that Run executes.
    /// </summary>
    public class WordApplication : Microsoft.Office.Interop.Word.Application, Documents
    {
        private readonly List<WordDocument> documents = new List<WordDocument>();
        private readonly WordSelection selection;
        private readonly WordAddIns addIns = new WordAddIns();

        /// <summary>Each macro run, as its name and its arguments in brackets.</summary>
        public readonly List<string> MacrosRun = new List<string>();

        public WordApplication() { selection = new WordSelection(this); }

        /// <summary>Opens a new empty document, which becomes the active one.</summary>
        public WordDocument Open()
        {
            var document = new WordDocument(this);
            documents.Add(document);
            return document;
        }

        public void Close(WordDocument document) { documents.Remove(document); }

        public WordAddIns AddIns { get { return addIns; } }

        public Microsoft.Office.Interop.Word.Application Application { get { return this; } }
        public Documents Documents { get { return this; } }
        public Document ActiveDocument { get { return documents.Count > 0 ? documents[documents.Count - 1] : null; } }
        public Window ActiveWindow { get { return null; } }
        public Selection Selection { get { return selection; } }
        public COMAddIns COMAddIns { get { return addIns; } }
        public int Count { get { return documents.Count; } }
        public IEnumerator GetEnumerator() { return documents.GetEnumerator(); }

        public object Run(string MacroName,
            ref object varg1, ref object varg2, ref object varg3, ref object varg4, ref object varg5,
            ref object varg6, ref object varg7, ref object varg8, ref object varg9, ref object varg10,
            ref object varg11, ref object varg12, ref object varg13, ref object varg14, ref object varg15,
            ref object varg16, ref object varg17, ref object varg18, ref object varg19, ref object varg20,
            ref object varg21, ref object varg22, ref object varg23, ref object varg24, ref object varg25,
            ref object varg26, ref object varg27, ref object varg28, ref object varg29, ref object varg30)
        {
            return Run(MacroName, varg1, varg2, varg3);
        }

        /// <summary>
        /// The form that a late-bound call ("Run" by name with the macro and three arguments)
        /// reaches. UpdateTOA refreshes the table; UpdateTOA_LMO inserts one at the selection,
        /// marked by the CITRUS_TOA bookmark. Word refuses any other macro.
        /// </summary>
        public object Run(string MacroName, object type, object key1, object key2)
        {
            var args = new List<string>();
            foreach (object arg in new[] { type, key1, key2 })
                if (arg != null && arg != Missing.Value) args.Add(arg.ToString());
            if (MacroName == "UpdateTOA_LMO")
                ((WordDocument)ActiveDocument).AddBookmark("CITRUS_TOA", selection.Start, selection.End);
            else if (MacroName != "Citrus.thisDocument.UpdateTOA")
                throw new COMException("Unable to run the specified macro.");
            MacrosRun.Add(MacroName + "(" + string.Join(", ", args) + ")");
            return null;
        }
    }

    /// <summary>The insertion point or selected span of the active document.</summary>
    public class WordSelection : Selection
    {
        private readonly WordApplication application;

        public WordSelection(WordApplication application) { this.application = application; }

        public int Start { get; set; }
        public int End { get; set; }

        /// <summary>Moves the selection to the named bookmark; Word refuses a missing one.</summary>
        public Range GoTo(ref object What, ref object Which, ref object Count, ref object Name)
        {
            if (!(What is WdGoToItem) || (WdGoToItem)What != WdGoToItem.wdGoToBookmark)
                throw new NotSupportedException("The stand-in goes to bookmarks only.");
            WordBookmark bookmark = ((WordDocument)application.ActiveDocument).Find((string)Name);
            if (bookmark == null) throw new COMException("The requested member of the collection does not exist.");
            Start = bookmark.Start;
            End = bookmark.End;
            return null;
        }
    }

    /// <summary>A document with its bookmarks.</summary>
    public class WordDocument : Document, Bookmarks
    {
        private readonly WordApplication application;
        private readonly List<WordBookmark> bookmarks = new List<WordBookmark>();

        public WordDocument(WordApplication application) { this.application = application; }

        /// <summary>Marks the span from start to end with a bookmark of that name, replacing one of the same name.</summary>
        public void AddBookmark(string name, int start, int end)
        {
            bookmarks.RemoveAll(b => b.Name == name);
            bookmarks.Add(new WordBookmark(application, name, start, end));
        }

        public WordBookmark Find(string name) { return bookmarks.Find(b => b.Name == name); }

        public Microsoft.Office.Interop.Word.Application Application { get { return application; } }
        public Bookmarks Bookmarks { get { return this; } }
        public IEnumerator GetEnumerator() { return bookmarks.ToArray().GetEnumerator(); }
    }

    public class WordBookmark : Bookmark
    {
        private readonly WordApplication application;

        public WordBookmark(WordApplication application, string name, int start, int end)
        {
            this.application = application;
            Name = name;
            Start = start;
            End = end;
        }

        public string Name { get; private set; }
        public int Start { get; private set; }
        public int End { get; private set; }
        public Microsoft.Office.Interop.Word.Application Application { get { return application; } }
    }
}
