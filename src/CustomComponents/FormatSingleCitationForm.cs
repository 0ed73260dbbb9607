/*
 * Shows a citation and its suggestions in a resizable dialog titled by the caller. After each
 * resize it grows the two boxes and moves the buttons and bottom label by the size change since
 * the last resize.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CustomComponents
{
    public partial class FormatSingleCitationForm : Form
    {
        private System.Drawing.Size previous_size;
        public FormatSingleCitationForm(string label)
        {
            InitializeComponent();
            this.Text = label;
            // Taken after InitializeComponent so the first resize measures from the designer size.
            previous_size = this.Size;
        }

        // when the dialog box is resized, update the previous size field
        private void FormatCitationsDialog_ResizeEnd(object sender, EventArgs e)
        {
            var h_delta = this.Size.Width - previous_size.Width;
            var v_delta = this.Size.Height - previous_size.Height;

            var delta = this.Size - previous_size;
            // Width goes fully to each box, but height is split between the two stacked boxes. A
            // 40 by 60 growth adds 40 by 30 to each box and moves the list and label down 30.
            // Change and Get Document move right 40 and down 30, and Cancel moves right 40 and
            // down 60.
            delta = new Size(delta.Width, delta.Height / 2);

            lstBx_suggestions.Size += delta;
            txtBx_invalid_citation.Size += delta;
            lstBx_suggestions.Refresh();
            txtBx_invalid_citation.Refresh();

            foreach (Control control in this.Controls)
            {
                var x = control.Location.X;
                var y = control.Location.Y;
                if (control.Equals(btnCancel))
                    control.Location = new Point(x + h_delta, y + v_delta);
                if (control.Equals(lstBx_suggestions) || control.Equals(botLabel))
                    control.Location = new Point(x, y + v_delta / 2);
                if (control.Equals(btnGetDocument) || control.Equals(btnChange))
                    control.Location = new Point(x + h_delta, y + v_delta / 2);
            }
            previous_size = this.Size;
        }

    }
}
