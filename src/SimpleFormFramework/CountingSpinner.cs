/*
 * A fixed-size, borderless, centered wait dialog with a background image, a picture, and a
 * CountingTextLabel that shows progress such as "Converting citation 3 of 10". Callers construct
 * it with the label text and the start and end counts, then call increment_current_count as each
 * item is done.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SimpleFormFramework
{
    public class CountingSpinner : System.Windows.Forms.Form
    {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;
        private CustomComponents.CountingTextLabel information_labl;
        private PictureBox pictureBox1;

        public CountingSpinner(string label, int start, int end)
        {
            // initialize the form
            this.InitializeComponent();
            
            // Hides the control box and title after designer setup, then overwrites the label's
            // designer sample values with the caller's.
            this.ControlBox = false;
            this.Text = string.Empty;
            information_labl.set_initial_values(label, start, end);
            this.Refresh();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void panel1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Advances the label, which repaints itself, then refreshes the whole form so the change
        /// shows at once.
        /// </summary>
        public void increment_current_count()
        {
            information_labl.increment_current_number();
            this.Refresh();
        }

        /// <summary> 
        /// Clean up all resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            pictureBox1 = new PictureBox();
            information_labl = new CustomComponents.CountingTextLabel();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            pictureBox1.Image = global::CitrusFunctionality.Properties.Resources.wait_NewBack;
            pictureBox1.Location = new Point(246, 152);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(37, 39);
            pictureBox1.TabIndex = 3;
            pictureBox1.TabStop = false;
            // 
            // information_labl
            // 
            information_labl.BackColor = Color.Transparent;
            information_labl.Font = new Font("Tahoma", 20F, FontStyle.Regular, GraphicsUnit.Pixel);
            information_labl.ForeColor = Color.FromArgb(51, 51, 51);
            information_labl.Location = new Point(134, 110);
            information_labl.Name = "information_labl";
            information_labl.Size = new Size(333, 49);
            information_labl.TabIndex = 2;
            information_labl.Text = "Converting citation 33 of 36";
            // 
            // CountingSpinner
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = global::CitrusFunctionality.Properties.Resources.processing_msg;
            this.BackgroundImageLayout = ImageLayout.Center;
            this.ClientSize = new Size(526, 275);
            this.Controls.Add(pictureBox1);
            this.Controls.Add(information_labl);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximumSize = new Size(526, 275);
            this.MinimumSize = new Size(526, 275);
            this.Name = "CountingSpinner";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.ResumeLayout(false);
            
        }

        #endregion
    }
}
