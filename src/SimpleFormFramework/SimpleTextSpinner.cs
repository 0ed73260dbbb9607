/*
 * Shows a borderless, fixed-size wait window with a status message on its own background thread,
 * so the calling thread can keep working while it is up. Callers use the static
 * showSimpleTextSpinner and closeSimpleTextSpinner pair, and the static currSpinner and
 * spinnerThread fields track the one window that may exist at a time. The message comes from the
 * static currText, which is set before the window is built. The position comes from
 * locationInWord, which findCenterForSts records by briefly showing a form as a dialog. Close
 * failures are reported through PhoneHQ, and the static state is reset either way.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Linq;

namespace SimpleFormFramework
{
    public class SimpleTextSpinner : Form
    {
        System.ComponentModel.IContainer components;
        System.Windows.Forms.Label information_labl;
        System.Windows.Forms.PictureBox pictureBox1;

        /// <summary>
        /// Non-null from the moment showForm builds the window until closeSimpleTextSpinner clears
        /// it, and read by both the caller's thread and the window's thread.
        /// </summary>
        static SimpleTextSpinner currSpinner = null;
        static Thread spinnerThread = null;
        public enum TextForLabel { FindingQuotes, ProcessingRequest, Authenticating, Fetching, Converting, FindingCites, InsertingToa, UpdatingToa };


        /// <summary>
        /// Set by CenterSTS_Shown_Event, and stays at (0,0) until findCenterForSts has run.
        /// </summary>
        private static Point locationInWord;
        /// <summary>
        /// Static so that the parameterless constructor called in showForm picks up the value set
        /// by showSimpleTextSpinner or by the other constructor.
        /// </summary>
        private static TextForLabel currText;

        public static Boolean activeSpinner()
        {
            return (currSpinner != null);
        }


        /// <summary>
        /// If a window is already up, this returns at once and leaves that window's text unchanged.
        /// The thread is marked as background so it does not keep the process alive.
        /// </summary>
        public static void showSimpleTextSpinner(TextForLabel theText)
        {
            if (currSpinner != null)
            {
                return;
            }
            
            currText = theText;

            spinnerThread = new Thread(showForm);
            spinnerThread.IsBackground = true;
            spinnerThread.Start();
            // Waits until the window exists on its thread, so that a close or a second show that
            // follows at once finds it.
            while (currSpinner == null || !currSpinner.InvokeRequired) Thread.Sleep(1);
        }

        /// <summary>
        /// Runs on spinnerThread. Application.Run gives the form its own message loop there, and
        /// that loop ends when the form is disposed.
        /// </summary>
        private static void showForm()
        {
            currSpinner = new SimpleTextSpinner();
            currSpinner.StartPosition = FormStartPosition.Manual;
            currSpinner.Location = locationInWord;
            Application.Run(currSpinner);
        }



        /// <summary>
        /// The form belongs to spinnerThread, so Dispose is marshalled there through Invoke. The
        /// caller then pumps its own messages until the disposal shows, and Join waits for the
        /// message loop to end before the fields are cleared.
        /// </summary>
        public static void closeSimpleTextSpinner()
        {
            try
            {
                if (currSpinner != null && spinnerThread != null)
                {
                    Application.DoEvents();
                    if (currSpinner.InvokeRequired)
                    {
                        currSpinner.Invoke(
                            new MethodInvoker(
                                delegate()
                                {
                                    currSpinner.Dispose();
                                }
                                )
                        );
                        while (!currSpinner.IsDisposed)
                        {
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        currSpinner.Dispose();
                    }

                    spinnerThread.Join();

                    spinnerThread = null;
                    currSpinner = null;
                }
            }
            catch (Exception e)
            {
                // Clearing the fields on failure too keeps a stale window from blocking every
                // later showSimpleTextSpinner call.
                spinnerThread = null;
                currSpinner = null;
                new PhoneHQ("SimpleTextSpinner::closeSimpleTextSpinner|" + e.Message + " || " + e.StackTrace, e.GetType().ToString());
            }
        }


        public SimpleTextSpinner()
        {
            InitializeSimpleTextSpinner();
        }

        public SimpleTextSpinner(TextForLabel textForLabel)
        {
            // This writes the shared static, so spinners built later with the parameterless
            // constructor show this text as well.
            currText = textForLabel;
            InitializeSimpleTextSpinner();
        }


        private void InitializeSimpleTextSpinner()
        {
            InitializeComponent();
            this.ControlBox = false;
            this.Text = String.Empty;

            // Each offset shifts the label right from its designer X of 29 to suit the shorter
            // text; for example, InsertingToa gives 29 + 101 = 130. Fetching has no case, so it
            // keeps the designer text and position.
            switch (currText)
            {
                case TextForLabel.InsertingToa:
                    information_labl.Text = "Inserting Table of Authorities...";
                    information_labl.Location = new Point(information_labl.Location.X + 101, information_labl.Location.Y);
                    break;
                case TextForLabel.UpdatingToa:
                    information_labl.Text = "Updating Table of Authorities...";
                    information_labl.Location = new Point(information_labl.Location.X + 101, information_labl.Location.Y);
                    break;
                case TextForLabel.FindingQuotes:
                    information_labl.Text = "Finding quotes in your document...";
                    information_labl.Location = new Point(information_labl.Location.X + 75, information_labl.Location.Y);
                    break;
                case TextForLabel.ProcessingRequest:
                    information_labl.Text = "Please wait while your request is being processed...";
                    information_labl.Location = new Point(information_labl.Location.X, information_labl.Location.Y);
                    break;
                case TextForLabel.Authenticating:
                    information_labl.Text = "Authenticating at Telbeno.Com...";
                    information_labl.Location = new Point(information_labl.Location.X + 82, information_labl.Location.Y);
                    break;
                case TextForLabel.Converting:
                    information_labl.Text = "Converting citations...";
                    information_labl.Location = new Point(information_labl.Location.X + 68, information_labl.Location.Y);
                    break;
                case TextForLabel.FindingCites:
                    information_labl.Text = "Finding citations in your document...";
                    information_labl.Location = new Point(information_labl.Location.X + 70, information_labl.Location.Y);
                    break;

            }

            this.Refresh();
        }

        /// <summary>
        /// The Shown handler records where the form was placed and sets DialogResult, which ends
        /// the modal ShowDialog as soon as the form appears.
        /// </summary>
        public void findCenterForSts()
        {
            this.Visible = false;
            this.Shown += new EventHandler(this.CenterSTS_Shown_Event);
            ShowDialog();
        }

        private void CenterSTS_Shown_Event(object sender, EventArgs e)
        {
            locationInWord = this.Location;
            this.DialogResult = DialogResult.Yes;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Form designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.information_labl = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::CitrusFunctionality.Properties.Resources.wait_NewBack;
            this.pictureBox1.Location = new System.Drawing.Point(255, 152);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(37, 39);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // information_labl
            // 
            this.information_labl.AutoSize = true;
            this.information_labl.BackColor = System.Drawing.Color.Transparent;
            this.information_labl.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.information_labl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.information_labl.Location = new System.Drawing.Point(29, 110);
            this.information_labl.Name = "information_labl";
            this.information_labl.Size = new System.Drawing.Size(471, 24);
            this.information_labl.TabIndex = 2;
            this.information_labl.Text = "Please wait while your request is being processed...";
            this.information_labl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // SimpleTextSpinner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::CitrusFunctionality.Properties.Resources.processing_msg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(526, 275);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.information_labl);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(526, 275);
            this.MinimumSize = new System.Drawing.Size(526, 275);
            this.Name = "SimpleTextSpinner";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
