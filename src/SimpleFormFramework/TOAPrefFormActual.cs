/*
 * Modal Word dialog that restores a table-of-authorities format choice from a preferences string
 * and returns the updated string. InsertUpdateTOA reads each setting out of the string with
 * regular expressions and sets the scrolling control's radio buttons and combo boxes. When the
 * stored rdShow value is False, it skips the dialog and runs a Word macro at once. Otherwise the
 * form is shown modally; Insert sets doUpdate, toa_type, key1, key2 and a rebuilt TOAPref, which
 * InsertUpdateTOA returns. Insert builds its string in the same element and attribute shapes the
 * expressions read, so the result can be passed back in next time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using System.Text.RegularExpressions;
using CustomComponents; 

namespace SimpleFormFramework
{
    public class TOAPrefFormActual : System.Windows.Forms.Form
    {
        private IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button insert_btn;
        private System.Windows.Forms.Button cancel_btn;
        private System.Windows.Forms.CheckBox skip_and_save_chckBx;
        private System.Windows.Forms.Label label2;
        private CustomComponents.TOAScrollingControl the_scrolling_control;

        /// <summary>
        /// Static, so every instance shares it. InsertUpdateTOA sets it to its input first, so a
        /// cancelled dialog returns the input unchanged.
        /// </summary>
        public static String TOAPref;
        private Microsoft.Office.Interop.Word.Application wdApp;
        /// <summary>
        /// True only after Insert. Read it together with toa_type, key1 and key2 once
        /// InsertUpdateTOA returns.
        /// </summary>
        public bool doUpdate;
        private String rdDontShow;
        public string toa_type, key1, key2;
        /// <summary>
        /// Static and replaced by each new form, so all forms log through the most recently built
        /// instance.
        /// </summary>
        static LMOInstrumentation lmoI;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.insert_btn = new System.Windows.Forms.Button();
            this.cancel_btn = new System.Windows.Forms.Button();
            this.skip_and_save_chckBx = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.the_scrolling_control = new CustomComponents.TOAScrollingControl();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.Location = new System.Drawing.Point(4, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(245, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Select a format for the Table of Authorities";
            // 
            // insert_btn
            // 
            this.insert_btn.Location = new System.Drawing.Point(249, 294);
            this.insert_btn.Name = "insert_btn";
            this.insert_btn.Size = new System.Drawing.Size(95, 23);
            this.insert_btn.TabIndex = 2;
            this.insert_btn.Text = "Insert";
            this.insert_btn.UseVisualStyleBackColor = true;
            this.insert_btn.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // cancel_btn
            // 
            this.cancel_btn.Location = new System.Drawing.Point(350, 294);
            this.cancel_btn.Name = "cancel_btn";
            this.cancel_btn.Size = new System.Drawing.Size(95, 23);
            this.cancel_btn.TabIndex = 3;
            this.cancel_btn.Text = "Cancel";
            this.cancel_btn.UseVisualStyleBackColor = true;
            this.cancel_btn.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // skip_and_save_chckBx
            // 
            this.skip_and_save_chckBx.AutoSize = true;
            this.skip_and_save_chckBx.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skip_and_save_chckBx.Location = new System.Drawing.Point(7, 230);
            this.skip_and_save_chckBx.Name = "skip_and_save_chckBx";
            this.skip_and_save_chckBx.Size = new System.Drawing.Size(420, 18);
            this.skip_and_save_chckBx.TabIndex = 4;
            this.skip_and_save_chckBx.Text = "From now on, skip this step and use this selection as my default choice.";
            this.skip_and_save_chckBx.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.label2.Location = new System.Drawing.Point(23, 250);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(387, 28);
            this.label2.TabIndex = 5;
            this.label2.Text = "Tip: To change this setting at any time, click Preferences > Table of \r\nAuthoriti" +
    "es.";
            // 
            // the_scrolling_control
            // 
            this.the_scrolling_control.Location = new System.Drawing.Point(7, 31);
            this.the_scrolling_control.MinimumSize = new System.Drawing.Size(438, 191);
            this.the_scrolling_control.Name = "the_scrolling_control";
            this.the_scrolling_control.Size = new System.Drawing.Size(438, 191);
            this.the_scrolling_control.TabIndex = 6;
            // 
            // TOAPrefFormActual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(244)))));
            this.ClientSize = new System.Drawing.Size(462, 329);
            this.Controls.Add(this.the_scrolling_control);
            this.Controls.Add(this.skip_and_save_chckBx);
            this.Controls.Add(this.cancel_btn);
            this.Controls.Add(this.insert_btn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TOAPrefFormActual";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Insert Table of Authorities";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Takes the Word application from the given document and keeps the form hidden until
        /// InsertUpdateTOA calls ShowDialog.
        /// </summary>
        public TOAPrefFormActual(Microsoft.Office.Interop.Word.Document d)
        {
            this.wdApp = d.Application;
            InitializeComponent();
            this.Visible = false;
            this.doUpdate = false;
            lmoI = new LMOInstrumentation(wdApp);
        }
        public String InsertUpdateTOA(String TOAPreferences)
        {
            // Each expression captures the first quoted value after its element, because the lazy
            // .+? stops at the first closing quote. Matching ignores case, so the True or False
            // that Insert writes from a bool matches the lowercase checks below.
            Regex show = new Regex("<radio id=\"rdShow\" value=\"(.+?)\"", RegexOptions.IgnoreCase);
            Regex dont_show = new Regex("<radio id=\"rdDontShow\" value=\"(.+?)\"", RegexOptions.IgnoreCase);
            Regex sort_by_select = new Regex("<sortbytableofauthority.+?value=\"(.+?)\"", RegexOptions.IgnoreCase);
            Regex then_by_select = new Regex("<thenbytableofauthority.+?value=\"(.+?)\"", RegexOptions.IgnoreCase);
            Regex genPurpTOA = new Regex("<radio id=\"GenPurposeTOA\".+?value=\"(.+?)\"", RegexOptions.IgnoreCase);
            Regex jurisdictionTOA = new Regex("<radio id=\"JurisdictionTOA\".+?value=\"(.+?)\"", RegexOptions.IgnoreCase);
            Regex courtRadioButtons = new Regex("<checkbox default=\"checked\" id=\"checkbox1\">United States Supreme Court", RegexOptions.IgnoreCase);
            Regex jurisdictionCourt = new Regex("<JurisdictionCourt>.+</JurisdictionCourt>", RegexOptions.IgnoreCase);
            Match a_match;
            /// ****** perform regex pattern matches to restore state of widgets prior to display -- rdShow is special case for state ******
             a_match = show.Match(TOAPreferences);
            TOAPref = TOAPreferences;
            bool do_display = true; 
            String select_type = "General";
            string sort_by_select_str = "";
            string then_by_select_str = "";
            if (a_match.Success)
            {
                // The dialog is skipped only when rdShow is present and reads False in any case. A
                // missing rdShow shows the dialog.
                if (a_match.Result("$1").Equals("False", StringComparison.OrdinalIgnoreCase))
                {
                    do_display = false;
                }
            }
            string first_key, second_key;
            /// ****** perform regex pattern matches to restore state of widgets prior to display ******
            a_match = dont_show.Match(TOAPref);
            if (a_match.Success)
            {
                rdDontShow = a_match.Result("$1");
            }
            a_match = sort_by_select.Match(TOAPref);
            if (a_match.Success)
            {
                sort_by_select_str = a_match.Result("$1");
                // now set state of combo box
                the_scrolling_control.setSortByComboBox(sort_by_select_str);

            }
            a_match = then_by_select.Match(TOAPref);
            if (a_match.Success)
            {
                then_by_select_str = a_match.Result("$1");
                // now set state of combo box
                the_scrolling_control.setThenByComboBox(then_by_select_str);
            }
            a_match = genPurpTOA.Match(TOAPref);
            if (a_match.Success)
            {
                String pt = a_match.Result("$1");

                if (string.Equals("true", pt, StringComparison.OrdinalIgnoreCase))
                {
                    the_scrolling_control.gen_purp_TOA_rdbtn.Checked = true;
                }
                else
                {
                    the_scrolling_control.gen_purp_TOA_rdbtn.Checked = false;
                }
            }
            // Must run before the court check below, which depends on the jurisdiction radio
            // button this step sets.
            a_match = jurisdictionTOA.Match(TOAPref);
            if (a_match.Success)
            {
                String pt = a_match.Result("$1");

                if (string.Equals("true", pt, StringComparison.OrdinalIgnoreCase))
                {
                    select_type = "Jurisdiction";
                    the_scrolling_control.jurisdiction_specific_rdbtn.Checked = true;
                }
                else
                {
                    the_scrolling_control.jurisdiction_specific_rdbtn.Checked = false;
                }
            }
            // Without Singleline, .+ does not cross a line break, so the court name must sit on
            // one line with both tags. The greedy match runs to the last closing tag on that line.
            a_match = jurisdictionCourt.Match(TOAPref);

            if (a_match.Success && the_scrolling_control.jurisdiction_specific_rdbtn.Checked)
            {
                string jurisdiction_court = a_match.Result("$&");

                jurisdiction_court = jurisdiction_court.Replace("<JurisdictionCourt>", "");
                jurisdiction_court = jurisdiction_court.Replace("</JurisdictionCourt>", "");


                the_scrolling_control.setCurrentlySelectedCourtRadioButton(jurisdiction_court);
                // Court names containing Circuit or Supreme fall in the Federal group and all
                // others in State. For example, Court of Appeals for the Ninth Circuit gives first
                // key Federal and second key that name.
                if (jurisdiction_court.IndexOf("Circuit") != -1 || jurisdiction_court.IndexOf("Supreme") != -1)
                {
                    first_key = "Federal";
                }
                else
                {
                    first_key = "State";
                }

                second_key = jurisdiction_court;
            }
            else
            {
                // General-purpose keys come from the sort-by and then-by values, which stay empty
                // when those elements are missing.
                first_key = sort_by_select_str;
                second_key = then_by_select_str;
            }


            if (!do_display)
            {
                // Runs the Word macro UpdateTOA_LMO through the late-bound Application.Run,
                // passing the type and both keys. The input is returned unchanged because no
                // setting was edited.
                wdApp.GetType().InvokeMember("Run", System.Reflection.BindingFlags.InvokeMethod, null, wdApp, new object[] { "UpdateTOA_LMO", select_type, first_key, second_key });

                return TOAPreferences;
            }
            // ShowDialog blocks until a button handler closes the form. TOAPref then holds either
            // the input or the string Insert built.
            this.ShowDialog();
            this.Close();
            return TOAPref;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Leaves TOAPref and the keys untouched and logs the cancel before closing.
            lmoI.SendTelbenoInstrumentationData("TOA", "Cancel", "");
            doUpdate = false;
            Close();
        }
        private void btnInsert_Click(object sender, EventArgs e)
        {
            string selected_sortby = the_scrolling_control.getSortByString();
            string selected_thenby = the_scrolling_control.getThenByString();
            
            String do_show = "true";
            String jur_court;
            bool jur_spec = the_scrolling_control.jurisdiction_specific_rdbtn.Checked;
            jur_court = the_scrolling_control.getSelectedRadioButtonAsString();
            
            // Keys follow the same rule InsertUpdateTOA applies when it skips the dialog, so a
            // saved choice later runs the macro with the same values.
            if (the_scrolling_control.gen_purp_TOA_rdbtn.Checked)
            {
                toa_type = "General";
                key1 = selected_sortby;
                key2 = selected_thenby;
            }
            else
            {
                toa_type = "Jurisdiction";
                if (jur_court.IndexOf("Circuit") != -1 || jur_court.IndexOf("Supreme") != -1)
                {
                    key1 = "Federal";
                }
                else
                {
                    key1 = "State";
                }
                key2 = jur_court;
            }

            // A checked box writes rdShow as false, which makes the next InsertUpdateTOA call skip
            // the dialog and use this choice.
            if (this.skip_and_save_chckBx.Checked)
            {
                do_show = "false";
                rdDontShow = "true";
            }
            else
            {
                do_show = "true";
                rdDontShow = "false";
            }
            // The bool values are written with bool.ToString, giving True or False, which the
            // case-insensitive reads accept. The court name goes between JurisdictionCourt tags on
            // a single line, as the court expression needs.
            TOAPref = "<tableofauthorities><radio id=\"rdShow\" value=\"" + do_show + "\" /><radio id=\"rdDontShow\" value=\"" +
                rdDontShow + "\" /><radio id=\"GenPurposeTOA\" value=\"" + the_scrolling_control.gen_purp_TOA_rdbtn.Checked + "\"/><radio id=\"JurisdictionTOA\" value=\"" +
                the_scrolling_control.jurisdiction_specific_rdbtn.Checked + "\"/><sortbytableofauthority title=\"Jurisdiction\" value=\"" + selected_sortby +
                "\" /><thenbytableofauthority title=\"Order of appearance\" isenabled=\"" +
                the_scrolling_control.then_by_comboBx.Enabled + "\" value=\"" + selected_thenby + "\" /><JurisdictionCourt>" + jur_court + "</JurisdictionCourt></tableofauthorities>";

            // The whole new preferences string is sent as the log details.
            lmoI.SendTelbenoInstrumentationData("TOA", "Insert", TOAPref);
            doUpdate = true;
            Close();
        }
    }
}
