/*
 * Talks to a Word COM add-in object, which Utilities.getAddInObject finds from the active
 * document, to send log, error and exception records and to fetch rule file data. The Word
 * application and the add-in object live in static fields, so every instance shares them. The
 * first successful lookup is cached and reused by later calls, and the constructor that takes an
 * application replaces the shared one. Each public method calls getLMOObject first and then calls
 * the add-in late-bound through its Object property. Failures are swallowed, so a missing add-in
 * shows up only as a default result or no effect.
 */
using System;
using System.Runtime.InteropServices;
using System.Linq;
using System.Resources;
using System.Diagnostics;
using System.IO;
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;

using w = Microsoft.Office.Interop.Word;

namespace SimpleFormFramework
{
    public class LMOInstrumentation
    {
        /// <summary>
        /// Shared by all instances. When it is null, getLMOObject attaches to the running Word
        /// instance that is registered in the running object table.
        /// </summary>
        static Microsoft.Office.Interop.Word.Application wdApp = null;
        /// <summary>
        /// Cached after the first successful lookup and never cleared here, so later calls skip the
        /// lookup.
        /// </summary>
        private static Microsoft.Office.Core.COMAddIn lmoObject = null;
        /// <summary>
        /// Sequence number passed to LogDocumentToolsException, starting at 1. It grows by one only
        /// after a call that did not throw, so a failed log reuses the same id.
        /// </summary>
        private static int logId = 1;
        /// <summary>
        /// True while getLMOObject looks the add-in up. A failed lookup is reported through
        /// PhoneHQ, which comes back to getLMOObject; no second lookup starts then, so the report
        /// is tried once and the caller gets null.
        /// </summary>
        private static bool lookingUp = false;

        public LMOInstrumentation(Microsoft.Office.Interop.Word.Application app)
        {
            wdApp = app;
        }
        public LMOInstrumentation()
        {
        }


        /// <summary>
        /// Writes the add-in's rule file data to xyzzy.xml in a subfolder of the roaming
        /// application-data folder, wrapped in a DLS_Citrus_Data root element. The text is written
        /// as returned, and each run replaces the earlier file. Any exception ends the method with
        /// a message box instead of propagating.
        /// </summary>
        public void GetRuleFileData()
        {
            string path, lmo_data;

            try
            {
                SendTelbenoInstrumentationData("Entered GetRuleFileData", "Entry", "");
                getLMOObject();
                path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                
                path = path + @"\LexisNexis";
                FileInfo fileInfo = new FileInfo(path);
                if (!fileInfo.Exists)
                    Directory.CreateDirectory(path);
                SendTelbenoInstrumentationData("Requesting Rule File Data", "Calling Telbeno", "");
                // When the lookup failed, lmoObject is null here; the exception goes to the catch
                // and no file is written.
                lmo_data = lmoObject.Object.GetRuleFileData();
                SendTelbenoInstrumentationData("Received Rule File Data", "Returned from Telbeno", "");
                using (StreamWriter swData = new StreamWriter(path + "\\xyzzy.xml"))
                {
                    swData.WriteLine("<DLS_Citrus_Data>");
                    swData.Write(lmo_data);
                    swData.WriteLine("</DLS_Citrus_Data>");
                    swData.Close();
                }
                SendTelbenoInstrumentationData("Leaving GetRuleFileData", "Exit", "");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Error " + ex.Message);
            }
        }

        public void getLMOObject()
        {
            try
            {
                if (wdApp == null)
                {
                    wdApp = (Microsoft.Office.Interop.Word.Application)Marshal.GetActiveObject("Word.Application");
                }
                if (lmoObject == null && !lookingUp)
                {
                    lookingUp = true;
                    try { lmoObject = Utilities.getAddInObject(wdApp.ActiveDocument); }
                    finally { lookingUp = false; }
                }
            }
            catch
            {
                // Any COM failure, such as no running Word or no active document, leaves lmoObject
                // as it was. Callers then fail inside their own try blocks.
                return;
            }
        }

        public bool isBackgroundToggledOn()
        {

            bool is_toggled_on = false;
            try
            {
                getLMOObject();
                // Returns false when the add-in cannot be reached or the call throws, the same as
                // when the option is off.
                is_toggled_on = lmoObject.Object.IsBackgroundToggledOn(wdApp.ActiveDocument);

            }
            catch
            {
            }
            return is_toggled_on;

        }

        public void SendTelbenoErrorInstrumentationData(string functionality, string category, string details)
        {
            try
            {
                getLMOObject();
                lmoObject.Object.InstrumentError(functionality, category, details);
            }
            catch
            {
                return;
            }
        }

        public void SendTelbenoInstrumentationData(string functionality, string category, string details)
        {
            try
            {
                getLMOObject();
                startTime(functionality + ":" + category + ":" + details);
                lmoObject.Object.InstrumentLog(functionality, category, details);
            }
            catch
            {
                return;
            }
        }
        public void SendTelbenoDTException(string category, string message)
        {
            try
            {
                if (wdApp == null)
                {
                    wdApp = (Microsoft.Office.Interop.Word.Application)Marshal.GetActiveObject("Word.Application");
                }
                // getLMOObject reads ActiveDocument, which needs an open document, so nothing is
                // logged when none is open.
                if (wdApp.Documents.Count < 1)
                {
                    return;
                }
                getLMOObject();

                lmoObject.Object.LogDocumentToolsException(logId, category, message);
                logId += 1;
            }
            catch
            {
                return;
            }
        }
        #region Debug Timing Methods
        public static void startTime(string operationName)
        {
        }

        public static void endTime(string operationName)
        {
        }

        /// <summary>
        /// Appends one line per call to timingData.txt: the category, the time of day from dt, and
        /// the private memory in bytes of the first WINWORD process found. For example, category
        /// Load at 09:05:07.042 with 123456 bytes gives Load|09:05:07.042::123456.
        /// </summary>
        public static void WriteOutInstrumentationData(String category, DateTime dt)
        {
            String path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            path = path + @"\LexisNexis";
            FileInfo fileInfo = new FileInfo(path);

            Process[] procs = Process.GetProcessesByName("WINWORD");
            long memused = procs[0].PrivateMemorySize64;
            foreach (Process proc in procs) proc.Dispose();

            if (!fileInfo.Exists)
                Directory.CreateDirectory(path);

            using (StreamWriter swData = new StreamWriter(path + "\\timingData.txt", true))
            {
                swData.WriteLine(category + "|" + string.Format("{0:00}:{1:00}:{2:00}.{3:000}::{4}",
                                                               dt.Hour, dt.Minute, dt.Second, dt.Millisecond, memused));
                swData.Close();
            }
        }
        #endregion

    }
}
