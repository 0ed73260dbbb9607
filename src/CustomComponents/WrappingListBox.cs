/*
 * A ListBox whose items are drawn and measured by hand, so long entries wrap onto several lines
 * instead of being cut off. The constructor switches to variable-height owner drawing and hooks
 * both handlers. MeasureItem sets each item's height from its wrapped text, and DrawItem paints
 * the selection highlight and then the text inside those bounds.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace CustomComponents
{
    public class WrappingListBox : ListBox
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;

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

        public WrappingListBox()
        {
            this.DrawMode = DrawMode.OwnerDrawVariable;
            this.DrawItem += new DrawItemEventHandler(WrappingListBox_DrawItem);
            this.MeasureItem += new MeasureItemEventHandler(WrappingListBox_MeasureItem);
        }

        void WrappingListBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            SolidBrush textBrush = new SolidBrush(Color.Black);
            SolidBrush selectionBrush = new SolidBrush(Color.FromArgb(255, 83, 145, 205));

            // Detects the selected state by looking for the flag name in the state's text.
            // Selected items get a blue fill and white text.
            if (e.State.ToString().Contains("Selected"))
            {
                textBrush.Color = Color.White;
                e.Graphics.FillRectangle(selectionBrush, e.Bounds);
            }

            if (e.Index >= 0 && e.Index < this.Items.Count)
            {
                string tempString = this.Items[e.Index] as string;

                // Items whose text contains "Valid" anywhere are drawn in green, even when
                // selected.
                if (tempString.IndexOf("Valid") != -1)
                {
                    e.Graphics.DrawString(tempString, this.Font, Brushes.Green, new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height));
                }
                else
                {
                    e.Graphics.DrawString(tempString, this.Font, textBrush, new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height));
                }
            }

            e.DrawFocusRectangle();
            textBrush.Dispose();
            selectionBrush.Dispose();
        }

        void WrappingListBox_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            Graphics graphics = e.Graphics;
            // Wraps the text to the control width less five pixels and the vertical scroll bar
            // width, so lines break before the scroll bar. Five pixels of padding are then added
            // to the measured height and width.
            SizeF size = graphics.MeasureString(this.Items[e.Index].ToString(), this.Font, this.Width - 5 - SystemInformation.VerticalScrollBarWidth);
            e.ItemHeight = (int)size.Height + 5;
            e.ItemWidth = (int)size.Width + 5;
        }
    }
}
