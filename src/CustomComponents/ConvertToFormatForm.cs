/*
 * Asks in a modal dialog whether to convert a document's citations from one format to another, and
 * returns 1 for Continue or 0 otherwise. The button handlers write the shared static Button_id
 * before closing, and the entry point reads it after ShowDialog returns.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace CustomComponents
{
    public partial class ConvertToFormatForm : Form
    {
        public static int Show_ConvertToFormat_ContinueBox(string from_format, string to_format)
        {
            var message_box = new ConvertToFormatForm();
            message_box.Text = "Convert to " + to_format + " Citation Format?";
            message_box.message_label.Text = Format_Message_Text(from_format, to_format);

            // Reset first because the field is static and outlives each dialog, so closing by the
            // title bar returns 0.
            Button_id = 0;
            message_box.ShowDialog();
            message_box.Dispose();

            return Button_id;
        }

        private ConvertToFormatForm()
        {
            InitializeComponent();
            
        }


        private static int Button_id; // what button was pressed?
        private void cancel_Btn_Click(object sender, EventArgs e)
        {
            Button_id = 0;
            this.Close();
        }


        private void continue_Btn_Click(object sender, EventArgs e)
        {
            Button_id = 1;
            this.Close();
        }

        private void message_area_MouseClick(object sender, MouseEventArgs e)
        {
            this.Focus();
        }

        private static string Format_Message_Text(string from_format, string to_format)
        {
            int len = 53;
            string message_text = "Are you sure you want to convert the citations " +
                                  "in this document from " + from_format + 
                                  " format to " + to_format + " format?";

            if (message_text.Length > len)
            {
                char[] mtc = message_text.ToCharArray();
                // Wraps at 53 characters. A space at index 52 becomes a break marker; otherwise
                // the nearest space before it does. The next check is 53 past that break. For "A"
                // to "B" (90 characters), index 52 falls inside "this", so the space at 49 breaks,
                // and 102 passes the end.
                int i = len - 1;

                while (i < message_text.Length)
                {
                    if (mtc[i].Equals(' '))
                    {
                        mtc[i] = '>';
                    }
                    else
                    {
                        int j = i;
                        while (!mtc[j].Equals(' '))
                        {
                            j--;
                        }
                        mtc[j] = '>';
                        i = j;
                    }
                    i += len;
                }


                message_text = new string(mtc);
                // Every '>' turns into CRLF, which the label shows as a new line.
                message_text = message_text.Replace(">", "\r\n");
            }
            return message_text;
        }
    }
}
