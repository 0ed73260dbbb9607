// Stand-in for Microsoft Word and the add-in's COM object, not part of the library: Word's
// collection of COM add-ins, and the automation object that the citation add-in exposes
// through COMAddIn.Object, keeping what the library sends it where a caller can read it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;

namespace WordStandIn
{
    /// <summary>Word's COM add-ins, each registered under its name.</summary>
    public class WordAddIns : COMAddIns
    {
        private readonly Dictionary<string, WordAddIn> addIns = new Dictionary<string, WordAddIn>();

        public void Register(string name, object automationObject)
        {
            addIns[name] = new WordAddIn { Object = automationObject };
        }

        /// <summary>The add-in of that name; like Word, it throws for a name not registered.</summary>
        public COMAddIn Item(ref object Index)
        {
            WordAddIn addIn;
            if (Index is string && addIns.TryGetValue((string)Index, out addIn)) return addIn;
            throw new COMException("The requested member of the collection does not exist.");
        }

        public IEnumerator GetEnumerator() { return addIns.Values.GetEnumerator(); }
    }

    public class WordAddIn : COMAddIn
    {
        public dynamic Object { get; set; }
    }

    /// <summary>
    /// The add-in's automation object, with the members that LMOInstrumentation calls.
    /// </summary>
    public class AddInObject
    {
        /// <summary>Each InstrumentLog call: functionality, category, details.</summary>
        public readonly List<string[]> Log = new List<string[]>();
        /// <summary>Each InstrumentError call: functionality, category, details.</summary>
        public readonly List<string[]> Errors = new List<string[]>();
        /// <summary>Each LogDocumentToolsException call: id, category, message.</summary>
        public readonly List<Tuple<int, string, string>> Exceptions = new List<Tuple<int, string, string>>();
        /// <summary>The documents for which background checking is turned on.</summary>
        public readonly List<Document> BackgroundOn = new List<Document>();
        public string RuleFileData;

        public AddInObject(string ruleFileData) { RuleFileData = ruleFileData; }

        public void InstrumentLog(string functionality, string category, string details)
        {
            Log.Add(new[] { functionality, category, details });
        }

        public void InstrumentError(string functionality, string category, string details)
        {
            Errors.Add(new[] { functionality, category, details });
        }

        public void LogDocumentToolsException(int id, string category, string message)
        {
            Exceptions.Add(Tuple.Create(id, category, message));
        }

        public string GetRuleFileData() { return RuleFileData; }

        public bool IsBackgroundToggledOn(Document document) { return BackgroundOn.Contains(document); }
    }
}
