/*
 * Inserts or updates a table of authorities in the active Word document by running document
 * macros. InsertUpdateTOA first looks for an existing table bookmark and, if it finds one, just
 * updates it. Otherwise it requires at least one validated-citation bookmark, optionally shows a
 * cursor reminder, and asks TOAPrefFormActual for the table options before running the insert
 * macro. Both macro paths show a spinner while they run and then call scrollToTOA. The static
 * performingInsertTOA flag is set for the whole call and cleared on every return and on a failing
 * macro.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Core;
using CitrusFunctionality;
using CustomComponents;

namespace SimpleFormFramework
{
    public class TOAPrefForm
    {
	    private Microsoft.Office.Interop.Word.Application wdApp;
        /// <summary>
        /// Static, so it is shared by every instance. It is true only while InsertUpdateTOA is
        /// running.
        /// </summary>
        public static bool performingInsertTOA = false;

        // PARAMETERS PASSED BACK FROM THE TOA PREFERENCES FORM
        // AFTER THE OK BUTTON IS PRESSED
        public string TOAPref;
        private string param1, param2, param3;

        // SHOW CURSOR INSERTION POINT REMINDER
        public static bool showCursorInsertionPointReminder = true;

        public TOAPrefForm(Document d)
        {
	        this.wdApp = d.Application;
        }

        /// <summary>
        /// Returns the preferences string passed in on the update, validation and cancel paths, and
        /// the string returned by the options dialog once that dialog has been shown.
        /// </summary>
        public string InsertUpdateTOA(string TOAPreferences)
        {
            performingInsertTOA = true;

            // IF THERE'S ALREADY A TOA, JUST UPDATE IT

            foreach (Bookmark bookmark in wdApp.ActiveDocument.Bookmarks)
            {
                // An exact bookmark name match means a table already exists. The first match
                // updates it and returns without looking further.
                if (bookmark.Name == "CITRUS_TOA")
                {
                    // A temporary spinner instance runs findCenterForSts and is disposed before
                    // the static call shows the shared spinner.
                    SimpleTextSpinner tmpSpinPosition = new SimpleTextSpinner();
                    tmpSpinPosition.findCenterForSts();
                    tmpSpinPosition.Dispose();
                    SimpleTextSpinner.showSimpleTextSpinner(SimpleTextSpinner.TextForLabel.UpdatingToa);
                                       
                    // Lets pending window messages, such as the spinner's paint, be handled before
                    // the macro call blocks this thread.
                    System.Windows.Forms.Application.DoEvents();

                    object oMissing = System.Reflection.Missing.Value;

                    // Application.Run takes the macro name plus thirty optional arguments, all
                    // passed as Missing here. A failing macro closes the spinner and clears the
                    // flag before its error goes on to the caller.
                    try
                    {
                        wdApp.Application.ActiveDocument.Application.Run("Citrus.thisDocument.UpdateTOA",
                            ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                            ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                            ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                            ref oMissing, ref oMissing, ref oMissing);
                    }
                    catch
                    {
                        SimpleTextSpinner.closeSimpleTextSpinner();
                        performingInsertTOA = false;
                        throw;
                    }
                    SimpleTextSpinner.closeSimpleTextSpinner();
                    scrollToTOA();
                    performingInsertTOA = false;
                    return TOAPreferences;
                }
            }

            bool validated = false;
            foreach (Bookmark bookmark in wdApp.ActiveDocument.Bookmarks)
            {
                // Any bookmark whose name contains this text counts, so one validated citation is
                // enough to go on.
                if (bookmark.Name.IndexOf("CITRUS_BOOKMARK") != -1)
                {
                    validated = true;
                }
            }

            if (!validated)
            {
                // With no validated citations, an instrumentation event is sent and the user is
                // warned, and nothing is inserted.
                LMOInstrumentation details = new LMOInstrumentation(wdApp);
                details.SendTelbenoInstrumentationData("TOA", "", "Empty TOAPref");

                MessageBox.Show(
                    "The Table of Authorities will only contain citations whose\nformat has been validated by Check Cite Format." +
                    "\n\nBefore inserting a table of authorities you should first\nvalidate the format of all citations in the document.  To\ndo this, click Check Cite Format.",
                    "Telbeno® for Microsoft Office®", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                
                performingInsertTOA = false;
                return TOAPreferences;
            }


            // SHOW THE REMINDER THAT TOA GETS INSERTED AT CURSOR
            if (showCursorInsertionPointReminder)
            {
                if (MessageBox.Show("When you add a Table of Authorities to the document, the" +
                    "\ntable will be inserted at the current cursor position.",
                    "Telbeno® for Microsoft Office®", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                {
                    performingInsertTOA = false;
                    return TOAPreferences;
                }
            }

            TOAPrefFormActual toaPrefForm = new TOAPrefFormActual(wdApp.ActiveDocument);
            TOAPref = toaPrefForm.InsertUpdateTOA(TOAPreferences);

            // The dialog's type and two keys are copied, and the insert macro is run, only when
            // the dialog sets doUpdate. Otherwise the flag is just cleared.
            if (toaPrefForm.doUpdate)
            {
                param1 = toaPrefForm.toa_type;
                param2 = toaPrefForm.key1;
                param3 = toaPrefForm.key2;

                toaPrefForm = null;

                SimpleTextSpinner tmpSpinPosition = new SimpleTextSpinner();
                tmpSpinPosition.findCenterForSts();
                tmpSpinPosition.Dispose();
                SimpleTextSpinner.showSimpleTextSpinner(SimpleTextSpinner.TextForLabel.InsertingToa);                
                System.Windows.Forms.Application.DoEvents();
                
                try
                {
                    // The insert macro is called late-bound through reflection, with the table
                    // type and the two keys as its three arguments.
                    wdApp.GetType().InvokeMember("Run", System.Reflection.BindingFlags.InvokeMethod, null, wdApp, new object[] { "UpdateTOA_LMO", param1, param2, param3 });
                }
                catch
                {
                    SimpleTextSpinner.closeSimpleTextSpinner();
                    performingInsertTOA = false;
                    throw;
                }
                SimpleTextSpinner.closeSimpleTextSpinner();
                scrollToTOA();
            }
            performingInsertTOA = false;

            return TOAPref;
        }

        /// <summary>
        /// Moves the selection to the table bookmark and collapses it to its start, leaving the
        /// cursor at the table's beginning instead of selecting the whole table.
        /// </summary>
        public void scrollToTOA()
        {
	        object name = "CITRUS_TOA";
	        object wdGoToBookmark = WdGoToItem.wdGoToBookmark;
	        object oMissing = System.Reflection.Missing.Value;
	        wdApp.Application.Selection.GoTo(ref wdGoToBookmark, ref oMissing, ref oMissing, ref name);
	        wdApp.Application.Selection.End = wdApp.Application.Selection.Start;
        }
    }
}
