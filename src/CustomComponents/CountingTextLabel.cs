/*
 * Paints a progress line such as "Converting citation 3 of 10" on a Label, with the two numbers in
 * bold and the other words in the control's own font. The three fields hold the label text, the
 * current count and the total. Each public setter changes them and calls Refresh, which repaints
 * at once through OnPaint. The Label's own Text property is never drawn, because OnPaint does not
 * call base painting.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CustomComponents
{
    public class CountingTextLabel : Label
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;

        private string currentObjectBeingCounted;
        private int currentNumber;
        private int totalAmount;
        
        public CountingTextLabel()
        {
            // This is the default label text until set_initial_values replaces it, and both counts
            // start at zero.
            currentObjectBeingCounted = "Converting citation";
        }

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

        /// <summary>
        /// Draws four pieces left to right from the top-left corner: the text, the bold current
        /// number, "of", and the bold total. Each piece's rectangle is sized by
        /// TextRenderer.MeasureText and starts at the previous one's Right edge. With 3 of 10, "3"
        /// and "10" are measured with the bold font so their wider glyphs fit their rectangles.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {

            Point location = new Point(0, 0);
            Font nextFont = this.Font;
            // A new bold Font is created on every paint and disposed at its end.
            Font boldFont = new Font(nextFont, FontStyle.Bold);

            string[] text = { currentObjectBeingCounted, currentNumber.ToString(), "of", totalAmount.ToString() };
            Size numberSize = TextRenderer.MeasureText(text[1], boldFont);
            Size nextSize = TextRenderer.MeasureText(text[0], nextFont);

            Rectangle textLocation = new Rectangle(location,nextSize);
            Rectangle numberLocation = new Rectangle(textLocation.Right, textLocation.Top, numberSize.Width, numberSize.Height);

            TextRenderer.DrawText(e.Graphics, text[0], nextFont, textLocation, this.ForeColor);
            TextRenderer.DrawText(e.Graphics, text[1], boldFont, numberLocation, this.ForeColor);

            numberSize = TextRenderer.MeasureText(text[3], boldFont);
            nextSize = TextRenderer.MeasureText(text[2], nextFont);

            textLocation = new Rectangle(numberLocation.Right, numberLocation.Top, nextSize.Width, nextSize.Height);
            numberLocation = new Rectangle(textLocation.Right, textLocation.Top, numberSize.Width, numberSize.Height);

            TextRenderer.DrawText(e.Graphics, text[2], nextFont, textLocation, this.ForeColor);
            TextRenderer.DrawText(e.Graphics, text[3], boldFont, numberLocation, this.ForeColor);
            boldFont.Dispose();
        }

        public void set_initial_values(string things_to_be_counted, int current_number, int total_number)
        {
            currentObjectBeingCounted = things_to_be_counted;
            currentNumber = current_number;
            totalAmount = total_number;

            this.Refresh();
        }

        public void set_current_number(int current_number)
        {
            currentNumber = current_number;
            this.Refresh();
        }

        public void increment_current_number()
        {
            currentNumber++;
            this.Refresh();
        }
    }
}
