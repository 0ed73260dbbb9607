/*
 * Builds a scrollable control in which two type radio buttons switch between a pair of sort-order
 * combo boxes and a panel of court radio buttons. Callers load and read back the choices as
 * strings through the getters and setters. InitializeComponent must run first, because it creates
 * every control and builds the court buttons from courtNames. Both type buttons share one
 * CheckedChanged handler, which enables only the widgets of the checked type.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CustomComponents
{
    /// <summary>
    /// The scrolling part of the table of authorities dialog: a general-purpose table sorted by
    /// the two combo boxes, or a jurisdiction-specific table for one court. Only one of the two
    /// sets of widgets is enabled at a time, following the checked type.
    /// </summary>
    public class TOAScrollingControl : UserControl
    {
        /// <summary>
        /// Each name becomes one court button's Text, and that text is the only key that the court
        /// setter and getter use. Renaming an entry therefore changes what callers must pass and
        /// what they get back.
        /// </summary>
        private static readonly string[] courtNames = {
            "United States Supreme Court", "First Circuit", "Second Circuit", "Third Circuit",
            "Fourth Circuit", "Fifth Circuit", "Sixth Circuit", "Seventh Circuit", "Eighth Circuit",
            "Ninth Circuit", "Tenth Circuit", "Eleventh Circuit", "D.C. Circuit", "Federal Circuit",
            "California Court of Appeal" };

        public RadioButton gen_purp_TOA_rdbtn;
        public RadioButton jurisdiction_specific_rdbtn;
        private Label sort_by_lbl;
        private ComboBox sort_by_comboBx;
        private Label then_by_lbl;
        public ComboBox then_by_comboBx;
        private Panel court_panel;

        public TOAScrollingControl()
        {
            InitializeComponent();
            // The first court starts checked, as the first item of each combo box starts
            // selected.
            ((RadioButton)this.court_panel.Controls[0]).Checked = true;
            this.sort_by_comboBx.SelectedIndex = 0;
            this.then_by_comboBx.SelectedIndex = 0;
            // This is set last, and it fires TOAType_CheckedChanged, so the control starts with
            // the combo boxes enabled and the court panel disabled.
            this.gen_purp_TOA_rdbtn.Checked = true;
        }

        /// <summary>
        /// The string must equal one of the listed items to select it.
        /// </summary>
        public void setSortByComboBox(string s) { this.sort_by_comboBx.SelectedItem = s; }

        public void setThenByComboBox(string s) { this.then_by_comboBx.SelectedItem = s; }

        /// <summary>
        /// For a DropDownList combo box, Text is the selected item's text.
        /// </summary>
        public string getSortByString() { return this.sort_by_comboBx.Text; }

        public string getThenByString() { return this.then_by_comboBx.Text; }

        /// <summary>
        /// The courts share court_panel as one radio group, so checking the matching court clears
        /// the others; a name that matches no court changes nothing.
        /// </summary>
        public void setCurrentlySelectedCourtRadioButton(string s)
        {
            foreach (RadioButton court in this.court_panel.Controls)
            {
                if (court.Text == s) court.Checked = true;
            }
        }

        /// <summary>
        /// Returns the first checked court's text, or an empty string when no court is checked.
        /// </summary>
        public string getSelectedRadioButtonAsString()
        {
            foreach (RadioButton court in this.court_panel.Controls)
            {
                if (court.Checked) return court.Text;
            }
            return "";
        }

        /// <summary>
        /// The combo boxes serve the general-purpose table and the courts the jurisdiction table,
        /// so each set is enabled only while its type is checked.
        /// </summary>
        private void TOAType_CheckedChanged(object sender, EventArgs e)
        {
            this.sort_by_comboBx.Enabled = this.gen_purp_TOA_rdbtn.Checked;
            this.then_by_comboBx.Enabled = this.gen_purp_TOA_rdbtn.Checked;
            this.court_panel.Enabled = this.jurisdiction_specific_rdbtn.Checked;
        }

        /// <summary>
        /// The type buttons sit directly on this control and so form one radio group, while the
        /// court buttons form a separate group inside court_panel. There are 15 courts spaced 20
        /// pixels apart, so the panel is 300 pixels tall at y 108, well past the 191-pixel control,
        /// and AutoScroll makes the rest reachable.
        /// </summary>
        private void InitializeComponent()
        {
            this.gen_purp_TOA_rdbtn = new RadioButton();
            this.sort_by_lbl = new Label();
            this.sort_by_comboBx = new ComboBox();
            this.then_by_lbl = new Label();
            this.then_by_comboBx = new ComboBox();
            this.jurisdiction_specific_rdbtn = new RadioButton();
            this.court_panel = new Panel();
            this.SuspendLayout();
            // 
            // gen_purp_TOA_rdbtn
            // 
            this.gen_purp_TOA_rdbtn.AutoSize = true;
            this.gen_purp_TOA_rdbtn.Location = new Point(3, 3);
            this.gen_purp_TOA_rdbtn.Name = "gen_purp_TOA_rdbtn";
            this.gen_purp_TOA_rdbtn.Text = "General purpose";
            this.gen_purp_TOA_rdbtn.CheckedChanged += new EventHandler(this.TOAType_CheckedChanged);
            // 
            // sort_by_lbl, sort_by_comboBx
            // 
            this.sort_by_lbl.AutoSize = true;
            this.sort_by_lbl.Location = new Point(20, 30);
            this.sort_by_lbl.Text = "Sort by:";
            this.sort_by_comboBx.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sort_by_comboBx.Items.AddRange(new object[] { "Jurisdiction", "Type of authority" });
            this.sort_by_comboBx.Location = new Point(80, 27);
            this.sort_by_comboBx.Name = "sort_by_comboBx";
            this.sort_by_comboBx.Size = new Size(150, 21);
            // 
            // then_by_lbl, then_by_comboBx
            // 
            this.then_by_lbl.AutoSize = true;
            this.then_by_lbl.Location = new Point(20, 57);
            this.then_by_lbl.Text = "Then by:";
            this.then_by_comboBx.DropDownStyle = ComboBoxStyle.DropDownList;
            this.then_by_comboBx.Items.AddRange(new object[] { "Order of appearance", "Alphabetical" });
            this.then_by_comboBx.Location = new Point(80, 54);
            this.then_by_comboBx.Name = "then_by_comboBx";
            this.then_by_comboBx.Size = new Size(150, 21);
            // 
            // jurisdiction_specific_rdbtn
            // 
            this.jurisdiction_specific_rdbtn.AutoSize = true;
            this.jurisdiction_specific_rdbtn.Location = new Point(3, 84);
            this.jurisdiction_specific_rdbtn.Name = "jurisdiction_specific_rdbtn";
            this.jurisdiction_specific_rdbtn.Text = "Jurisdiction-specific";
            this.jurisdiction_specific_rdbtn.CheckedChanged += new EventHandler(this.TOAType_CheckedChanged);
            // 
            // court_panel: its own radio group, one button for each court
            // 
            for (int i = 0; i < courtNames.Length; i++)
            {
                RadioButton court = new RadioButton();
                court.AutoSize = true;
                court.Location = new Point(0, i * 20);
                court.Text = courtNames[i];
                this.court_panel.Controls.Add(court);
            }
            this.court_panel.Location = new Point(20, 108);
            this.court_panel.Name = "court_panel";
            this.court_panel.Size = new Size(380, courtNames.Length * 20);
            // 
            // TOAScrollingControl
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.gen_purp_TOA_rdbtn);
            this.Controls.Add(this.sort_by_lbl);
            this.Controls.Add(this.sort_by_comboBx);
            this.Controls.Add(this.then_by_lbl);
            this.Controls.Add(this.then_by_comboBx);
            this.Controls.Add(this.jurisdiction_specific_rdbtn);
            this.Controls.Add(this.court_panel);
            this.Name = "TOAScrollingControl";
            this.Size = new Size(438, 191);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
