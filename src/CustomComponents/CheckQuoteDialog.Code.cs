/*
 * Lays out and updates a dialog that shows each quotation and its cite in an upper box, with
 * resolution controls and a second text box or a suggestion list below. Other code drives it by
 * calling the public setters, while the dialog repositions its own controls. Three layouts exist:
 * normal review, citation error (showCitationDoesNotMatchError) and a restart request
 * (deactivateCQDAndDisableAllButtonsRequestReset). Each layout change and each user resize moves
 * controls relative to their current positions and then records the form size in previous_size, so
 * the next change measures only from there.
 */
#pragma warning disable CS1591
namespace CustomComponents
{
    using System;
    using System.Windows.Forms;

    using SimpleFormFramework;

    public partial class CheckQuoteDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// Static, so it is shared by every instance; the first dialog built seeds it with the
        /// combo box's first item, and later dialogs open with the stored item selected.
        /// </summary>
        public static object defaultComboBoxSelection;
        public string textFromUserDocForTextBox;
		/// <summary>
		/// Form size at the last completed layout change; ResizeEnd subtracts it from the current
		/// size to get how far to move and stretch controls.
		/// </summary>
		public System.Drawing.Size previous_size;
        public string caseTextForTextBox;
		public string manuallyEditableTextForTextBox;
        public string suggestedQuoteTextForTextBox;
		/// <summary>
		/// True while the citation-error layout is shown; it also stops
		/// updateTitleAndQuotationLabel from overwriting that layout's header.
		/// </summary>
		public bool editCiteEnabled;
		public string lastButtonClicked;
		public static int HashCodeAssociatedWithOpenDoc = 0;
		public int maxNum, currNumber;

		public CheckQuoteDialog()
		{
			InitializeComponent();
			this.previous_size = this.Size;
			// Holds the four-letter text "null", not a null reference.
			this.lastButtonClicked = "null";
			if (defaultComboBoxSelection != null) cbBxReview.SelectedItem = defaultComboBoxSelection;
			else
			{
				defaultComboBoxSelection = cbBxReview.Items[0];
				cbBxReview.SelectedItem = defaultComboBoxSelection;
			}
			this.editCiteEnabled = false;
		}

		private void CheckQuoteDialog_ResizeEnd(object sender, EventArgs e)
		{
			int w_diff = this.Size.Width - this.previous_size.Width;
			int h_diff = this.Size.Height - this.previous_size.Height;
			// Rounds an odd change up so the later h_diff/2 is exact. Growing by 7 gives 8, so
			// each stacked box grows 4. Shrinking by 7 gives -6, because -7 % 2 is -1.
			if (h_diff % 2 != 0) h_diff++;
			if (w_diff % 2 != 0) w_diff++;
			if (h_diff == 0 && w_diff == 0) return;

			// Only height is halved: the two stacked text boxes share the vertical change, while
			// each takes the full width change.
			System.Drawing.Size size_addition = new System.Drawing.Size(w_diff, h_diff/2);
			this.alteredText_txtBx.Size = this.alteredText_txtBx.Size + size_addition;
			this.originalQuote_txtBx.Size = this.originalQuote_txtBx.Size + size_addition;
			this.lstBx_suggestions.Size = this.lstBx_suggestions.Size + size_addition;
			this.alteredText_txtBx.Refresh();
			this.originalQuote_txtBx.Refresh();

			foreach (Control c in this.Controls)
			{
				if (c.Equals(this.btnCancel))
				{
					c.Location = new System.Drawing.Point(c.Location.X + w_diff, c.Location.Y + h_diff);
				}
				if (c.Equals(this.lblReview) || c.Equals(this.cbBxReview))
				{
					c.Location = new System.Drawing.Point(c.Location.X + w_diff, c.Location.Y);
				}
				if (c.Equals(this.btnUndo))
				{
					c.Location = new System.Drawing.Point(c.Location.X, c.Location.Y + h_diff);
				}
				// These controls sit below the upper box, which grew by h_diff/2, so they move
				// down by that half; the cancel and undo buttons below both boxes move by the full
				// h_diff.
				if (c.Equals(this.alteredText_txtBx) || c.Equals(this.lblResolve) || c.Equals(this.rdBtn_Keep)
					|| c.Equals(this.rdBtn_Manual) || c.Equals(this.rdBtn_original) || c.Equals(this.lstBx_suggestions))
				{
					c.Location = new System.Drawing.Point(c.Location.X, c.Location.Y + h_diff/2);
				}
				if (c.Equals(this.btnNext) || c.Equals(this.restartBtn))
				{
					c.Location = new System.Drawing.Point(c.Location.X + w_diff, c.Location.Y);
				}
				if (c.Equals(this.btnGetDocument) || c.Equals(this.btnChange))
				{
					c.Location = new System.Drawing.Point(c.Location.X + w_diff, c.Location.Y + h_diff/2);
				}
			}
			// Must run last, or the next resize would apply this change a second time. It adds the
			// rounded change, so a pixel left over from rounding is carried into the next resize.
			this.previous_size += new System.Drawing.Size(w_diff, h_diff);
		}

		public void setTitleStartNumberAndMaxAmount(int start, int max) { this.currNumber = start; this.maxNum = max; this.updateTitleAndQuotationLabel(); }
		public void updateTitleAndQuotationLabel()
		{
			// In the normal layout with start 3 and max 10, the header reads "Quotation 3 of 10:".
			if (!this.editCiteEnabled) { this.lblConflictQuote.Text = "Quotation " + this.currNumber + " of " + this.maxNum + ":"; }
		}

		public void setTopTextBoxWithQuoteAndCite(string theQuote, string theCite)
		{
			this.originalQuote_txtBx.Clear();
			// Resets the insertion style to the box defaults, so the quote is not drawn in the
			// bold red left from the previous cite.
			this.originalQuote_txtBx.SelectionColor =this.originalQuote_txtBx.ForeColor;
			this.originalQuote_txtBx.SelectionFont = this.originalQuote_txtBx.Font;
			this.originalQuote_txtBx.SelectedText = theQuote;
			System.Drawing.Font boldFont = new System.Drawing.Font(
				this.originalQuote_txtBx.Font.Name, this.originalQuote_txtBx.Font.SizeInPoints, System.Drawing.FontStyle.Bold);
			// The cite is inserted first and then formatted as a selection: formatting set on an
			// empty selection does not reach inserted text everywhere (Mono's box ignores it).
			int citeStart = this.originalQuote_txtBx.TextLength;
			this.originalQuote_txtBx.SelectedText = theCite;
			// theCite must not be null, because its Length is read here.
			this.originalQuote_txtBx.Select(citeStart, theCite.Length);
			this.originalQuote_txtBx.SelectionFont = boldFont;
			this.originalQuote_txtBx.SelectionColor = CheckQuoteDialog.RED;
			// Puts the caret at the end and scrolls there, so the cite stays in view after a long
			// quote.
			this.originalQuote_txtBx.SelectionStart = this.originalQuote_txtBx.Text.Length;
			this.originalQuote_txtBx.ScrollToCaret();
		}

		public void showCitationDoesNotMatchError(bool enable)
		{
			// Returns early when the state is unchanged, so the shifts below run once per real
			// toggle; the enable and disable branches mirror each other, so toggling on and then
			// off puts controls back where they were.
			if (this.editCiteEnabled == enable) return;
			this.editCiteEnabled = enable;
			this.btnChange.Enabled = true;
			this.exclamation_img_panel.Visible = enable;
			this.exclamation_img_panel.Enabled = enable;
			this.warning_lbl.Visible = enable;
			this.warning_lbl.Enabled = enable;
			this.lstBx_suggestions.Enabled = enable;
			this.lstBx_suggestions.Visible = enable;
			this.rdBtn_Keep.Enabled = !enable;
			this.rdBtn_Keep.Visible = !enable;
			this.rdBtn_Manual.Enabled = !enable;
			this.rdBtn_Manual.Visible = !enable;
			this.rdBtn_original.Enabled = !enable;
			this.rdBtn_original.Visible = !enable;
			this.lblReview.Enabled = !enable;
			this.lblReview.Visible = !enable;
			this.alteredText_txtBx.Enabled = !enable;
			this.alteredText_txtBx.Visible = !enable;
			this.cbBxReview.Enabled = !enable;
			this.cbBxReview.Visible = !enable;
			
			if(enable)
			{
				this.lstBx_suggestions.Items.Clear();
				// MinimumSize is lowered before Size, because the form cannot shrink below its
				// minimum.
				this.MinimumSize = new System.Drawing.Size(this.MinimumSize.Width, this.MinimumSize.Height - this.exclamation_img_panel.Height/2);
				this.Size = new System.Drawing.Size(this.Size.Width, this.Size.Height - this.exclamation_img_panel.Height/2);
				this.lblConflictQuote.Text = "Incorrectly cited quote:";
				this.lblResolve.Text = "Corrected (full) citation (will be formatted upon clicking 'Change'):";
				foreach (Control c in this.Controls)
				{
					// Every control except the warning icon and label moves down by the icon
					// height. Undo and Cancel are then moved back up by that amount plus a
					// radio-button height, and the list and two buttons move up by a radio-button
					// height. With the designer sizes (40 and 17), the list ends 23 lower and Undo
					// and Cancel end 17 higher.
					if (!c.Equals(this.exclamation_img_panel) && !c.Equals(this.warning_lbl))
						c.Location = new System.Drawing.Point(c.Location.X, c.Location.Y + this.exclamation_img_panel.Height);
					if (c.Equals(this.btnUndo) || c.Equals(this.btnCancel))
						c.Location = new System.Drawing.Point(c.Location.X, c.Location.Y - this.exclamation_img_panel.Height - this.rdBtn_Keep.Height);
					if (c.Equals(this.lstBx_suggestions) || c.Equals(this.btnChange) || c.Equals(this.btnGetDocument))
						c.Location = new System.Drawing.Point(c.Location.X, c.Location.Y - this.rdBtn_Keep.Height);
				}
			}
			else
			{
				this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
				// Size is raised before MinimumSize; raising the minimum first could grow the form
				// to it, and this line would then add the height again.
				this.Size = new System.Drawing.Size(this.Size.Width, this.Size.Height + this.exclamation_img_panel.Height/2);
				this.MinimumSize = new System.Drawing.Size(this.MinimumSize.Width, this.MinimumSize.Height + this.exclamation_img_panel.Height/2);
				// editCiteEnabled was cleared above, so this call restores the "Quotation n of m:"
				// header.
				updateTitleAndQuotationLabel();
				this.lblResolve.Text = "Resolve conflict with source:";
				foreach (Control c in this.Controls)
				{
					if (!c.Equals(this.exclamation_img_panel) && !c.Equals(this.warning_lbl))
						c.Location = new System.Drawing.Point(c.Location.X, c.Location.Y - this.exclamation_img_panel.Height);
					if (c.Equals(this.btnUndo) || c.Equals(this.btnCancel))
						c.Location = new System.Drawing.Point(c.Location.X, c.Location.Y + this.exclamation_img_panel.Height + this.rdBtn_Keep.Height);
					if (c.Equals(this.lstBx_suggestions) || c.Equals(this.btnChange) || c.Equals(this.btnGetDocument))
						c.Location = new System.Drawing.Point(c.Location.X, c.Location.Y + this.rdBtn_Keep.Height);
				}
			}
			// Stores the size set in code so the next ResizeEnd measures only the user's later
			// change.
			this.previous_size = this.Size;
		}

		public void clearTextBoxes(bool enableBoxes)
		{
			this.alteredText_txtBx.Clear();
			this.originalQuote_txtBx.Clear();
			this.alteredText_txtBx.Enabled = enableBoxes;
			this.originalQuote_txtBx.Enabled = enableBoxes;
			// The list is visible only in the citation-error layout.
			if (this.lstBx_suggestions.Visible) 
			{
				this.lstBx_suggestions.ClearSelected();
				this.lstBx_suggestions.Enabled = enableBoxes;
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
      LMOInstrumentation instr = new LMOInstrumentation();
      instr.SendTelbenoInstrumentationData("Check Quotes", "Cancel", "Cancel");
			// The designer also gives this button DialogResult.Cancel, so a modal caller sees
			// Cancel.
			this.Close();
		}

		public void disableAllRadioButtonsAndChangeButton()
		{
			this.rdBtn_Keep.Enabled = false;
			this.rdBtn_Manual.Enabled = false;
			this.rdBtn_original.Enabled = false;
			this.lblResolve.Enabled = false;
			this.btnChange.Enabled = false;
		}

		public void enableAllRadioButtonsAndChangeButton()
		{
			this.rdBtn_original.Enabled = true;
			this.rdBtn_Manual.Enabled = true;
			this.rdBtn_Keep.Enabled = true;
			this.lblResolve.Enabled = true;
			this.btnChange.Enabled = true;
		}

		public void deactivateCQDAndDisableAllButtonsRequestReset()
		{
			this.exclamation_img_panel.Visible = true;
			this.exclamation_img_panel.Enabled = true;
			this.warning_lbl.Visible = true;
			this.warning_lbl.Enabled = true;
			this.warning_lbl.Font = new System.Drawing.Font(this.warning_lbl.Font.FontFamily, 
															this.warning_lbl.Font.Size, System.Drawing.FontStyle.Regular);
			this.warning_lbl.Text = "When you have finished editing the document, click Restart to check all quotations.";
			// Grows the form by the icon's height plus its top offset, the same amount every other
			// control is pushed down, so the bottom margin stays the same.
			this.Size = new System.Drawing.Size(this.Size.Width, this.Size.Height + this.exclamation_img_panel.Height + this.exclamation_img_panel.Location.Y);
			foreach (Control c in this.Controls)
			{
				if (!c.Equals(this.exclamation_img_panel) && !c.Equals(this.warning_lbl))
				{
					c.Location = new System.Drawing.Point(c.Location.X, c.Location.Y + this.exclamation_img_panel.Height + this.exclamation_img_panel.Location.Y);
					c.Enabled = false;
				}
			}
			// Next and Restart start at the same location and are moved together by the loop; Next
			// is 23 pixels tall, so this extra 26 moves it clear of Restart.
			this.btnNext.Location = new System.Drawing.Point(this.btnNext.Location.X, this.btnNext.Location.Y + 26);
			// The loop disabled every control except the warning icon and label, so Restart and
			// Cancel are re-enabled here as the only active buttons.
			this.restartBtn.Enabled = true;
			this.restartBtn.Visible = true;
			this.btnCancel.Enabled = true;
			this.previous_size = this.Size;
		}
	}
}
