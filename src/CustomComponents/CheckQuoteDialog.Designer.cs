#pragma warning disable CS1591
namespace CustomComponents {
	using System.Windows.Forms;

	partial class CheckQuoteDialog {
		private System.ComponentModel.IContainer components = null;
		
		public static System.Drawing.Color GREEN = System.Drawing.Color.FromArgb(0xFF, 0x00, 0x72, 0x36);
		public static System.Drawing.Color RED = System.Drawing.Color.FromArgb(0xFF, 0xED, 0x1C, 0x24);
		protected override void Dispose(bool disposing) {
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() {
			this.btnNext = new System.Windows.Forms.Button();
			this.lblResolve = new System.Windows.Forms.Label();
			this.lblConflictQuote = new System.Windows.Forms.Label();
			this.cbBxReview = new System.Windows.Forms.ComboBox();
			this.lblReview = new System.Windows.Forms.Label();
			this.btnGetDocument = new System.Windows.Forms.Button();
			this.btnChange = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnUndo = new System.Windows.Forms.Button();
			this.rdBtn_Keep = new System.Windows.Forms.RadioButton();
			this.rdBtn_original = new System.Windows.Forms.RadioButton();
			this.rdBtn_Manual = new System.Windows.Forms.RadioButton();
			this.originalQuote_txtBx = new System.Windows.Forms.RichTextBox();
			this.alteredText_txtBx = new System.Windows.Forms.RichTextBox();
			this.warning_lbl = new System.Windows.Forms.Label();
			this.exclamation_img_panel = new System.Windows.Forms.Panel();
			this.restartBtn = new System.Windows.Forms.Button();
			this.lstBx_suggestions = new CustomComponents.WrappingListBox();
			this.SuspendLayout();
			// 
			// btnNext
			// 
			this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnNext.Location = new System.Drawing.Point(447, 45);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(98, 23);
			this.btnNext.TabIndex = 7;
			this.btnNext.Text = "Keep";
			this.btnNext.UseVisualStyleBackColor = true;
			// 
			// lblResolve
			// 
			this.lblResolve.AutoSize = true;
			this.lblResolve.BackColor = System.Drawing.Color.Transparent;
			this.lblResolve.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblResolve.Location = new System.Drawing.Point(7, 161);
			this.lblResolve.Name = "lblResolve";
			this.lblResolve.Size = new System.Drawing.Size(163, 14);
			this.lblResolve.TabIndex = 7;
			this.lblResolve.Text = "Resolve conflict with source:";
			// 
			// lblConflictQuote
			// 
			this.lblConflictQuote.AutoSize = true;
			this.lblConflictQuote.BackColor = System.Drawing.Color.Transparent;
			this.lblConflictQuote.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblConflictQuote.Location = new System.Drawing.Point(7, 26);
			this.lblConflictQuote.Name = "lblConflictQuote";
			this.lblConflictQuote.Size = new System.Drawing.Size(124, 14);
			this.lblConflictQuote.TabIndex = 8;
			this.lblConflictQuote.Text = "Conflicting quotation:";
			// 
			// cbBxReview
			// 
			this.cbBxReview.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBxReview.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.cbBxReview.FormattingEnabled = true;
			this.cbBxReview.Items.AddRange(new object[] {
            "All quotes",
            "Conflicting quotes only"});
			this.cbBxReview.Location = new System.Drawing.Point(391, 11);
			this.cbBxReview.Name = "cbBxReview";
			this.cbBxReview.Size = new System.Drawing.Size(151, 22);
			this.cbBxReview.TabIndex = 6;
			// 
			// lblReview
			// 
			this.lblReview.AutoSize = true;
			this.lblReview.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblReview.Location = new System.Drawing.Point(335, 14);
			this.lblReview.Name = "lblReview";
			this.lblReview.Size = new System.Drawing.Size(50, 14);
			this.lblReview.TabIndex = 10;
			this.lblReview.Text = "Review:";
			// 
			// btnGetDocument
			// 
			this.btnGetDocument.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnGetDocument.Location = new System.Drawing.Point(447, 229);
			this.btnGetDocument.Name = "btnGetDocument";
			this.btnGetDocument.Size = new System.Drawing.Size(98, 23);
			this.btnGetDocument.TabIndex = 10;
			this.btnGetDocument.Text = "Get Document";
			this.btnGetDocument.UseVisualStyleBackColor = true;
			// 
			// btnChange
			// 
			this.btnChange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnChange.Location = new System.Drawing.Point(447, 203);
			this.btnChange.Name = "btnChange";
			this.btnChange.Size = new System.Drawing.Size(98, 23);
			this.btnChange.TabIndex = 9;
			this.btnChange.Text = "Change";
			this.btnChange.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.Location = new System.Drawing.Point(447, 316);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(98, 23);
			this.btnCancel.TabIndex = 12;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(btnCancel_Click);
			// 
			// btnUndo
			// 
			this.btnUndo.Enabled = false;
			this.btnUndo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnUndo.Location = new System.Drawing.Point(7, 316);
			this.btnUndo.Name = "btnUndo";
			this.btnUndo.Size = new System.Drawing.Size(74, 23);
			this.btnUndo.TabIndex = 11;
			this.btnUndo.Text = "Undo";
			this.btnUndo.UseVisualStyleBackColor = true;
			// 
			// rdBtn_Keep
			// 
			this.rdBtn_Keep.AutoSize = true;
			this.rdBtn_Keep.BackColor = System.Drawing.Color.Transparent;
			this.rdBtn_Keep.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.rdBtn_Keep.Location = new System.Drawing.Point(156, 180);
			this.rdBtn_Keep.Name = "rdBtn_Keep";
			this.rdBtn_Keep.Size = new System.Drawing.Size(181, 17);
			this.rdBtn_Keep.TabIndex = 2;
			this.rdBtn_Keep.Text = "Keep [and mark] my altered text";
			this.rdBtn_Keep.UseVisualStyleBackColor = false;
			// 
			// rdBtn_original
			// 
			this.rdBtn_original.AutoSize = true;
			this.rdBtn_original.BackColor = System.Drawing.Color.Transparent;
			this.rdBtn_original.Checked = true;
			this.rdBtn_original.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.rdBtn_original.Location = new System.Drawing.Point(12, 180);
			this.rdBtn_original.Name = "rdBtn_original";
			this.rdBtn_original.Size = new System.Drawing.Size(138, 17);
			this.rdBtn_original.TabIndex = 1;
			this.rdBtn_original.TabStop = true;
			this.rdBtn_original.Text = "Use original source text";
			this.rdBtn_original.UseVisualStyleBackColor = false;
			// 
			// rdBtn_Manual
			// 
			this.rdBtn_Manual.AutoSize = true;
			this.rdBtn_Manual.BackColor = System.Drawing.Color.Transparent;
			this.rdBtn_Manual.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.rdBtn_Manual.Location = new System.Drawing.Point(343, 180);
			this.rdBtn_Manual.Name = "rdBtn_Manual";
			this.rdBtn_Manual.Size = new System.Drawing.Size(88, 17);
			this.rdBtn_Manual.TabIndex = 3;
			this.rdBtn_Manual.Text = "Manually edit";
			this.rdBtn_Manual.UseVisualStyleBackColor = false;
			// 
			// originalQuote_txtBx
			// 
			this.originalQuote_txtBx.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.originalQuote_txtBx.EnableAutoDragDrop = true;
			this.originalQuote_txtBx.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.originalQuote_txtBx.Location = new System.Drawing.Point(7, 45);
			this.originalQuote_txtBx.Name = "originalQuote_txtBx";
			this.originalQuote_txtBx.ReadOnly = true;
			this.originalQuote_txtBx.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
			this.originalQuote_txtBx.Size = new System.Drawing.Size(426, 105);
			this.originalQuote_txtBx.TabIndex = 0;
			this.originalQuote_txtBx.Text = "";
			// 
			// alteredText_txtBx
			// 
			this.alteredText_txtBx.AcceptsTab = true;
			this.alteredText_txtBx.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.alteredText_txtBx.EnableAutoDragDrop = true;
			this.alteredText_txtBx.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.alteredText_txtBx.Location = new System.Drawing.Point(7, 203);
			this.alteredText_txtBx.Name = "alteredText_txtBx";
			this.alteredText_txtBx.ReadOnly = true;
			this.alteredText_txtBx.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
			this.alteredText_txtBx.Size = new System.Drawing.Size(426, 105);
			this.alteredText_txtBx.TabIndex = 4;
			this.alteredText_txtBx.Text = "";
			// 
			// warning_lbl
			// 
			this.warning_lbl.AutoSize = true;
			this.warning_lbl.Enabled = false;
			this.warning_lbl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.warning_lbl.Location = new System.Drawing.Point(53, 27);
			this.warning_lbl.Name = "warning_lbl";
			this.warning_lbl.Size = new System.Drawing.Size(430, 13);
			this.warning_lbl.TabIndex = 26;
			this.warning_lbl.Text = "Your citation does not match this quote\'s location in the original document.";
			this.warning_lbl.Visible = false;
			// 
			// exclamation_img_panel
			// 
			this.exclamation_img_panel.BackgroundImage = global::CitrusFunctionality.Properties.Resources.warningicon;
			this.exclamation_img_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.exclamation_img_panel.Enabled = false;
			this.exclamation_img_panel.Location = new System.Drawing.Point(7, 11);
			this.exclamation_img_panel.Name = "exclamation_img_panel";
			this.exclamation_img_panel.Size = new System.Drawing.Size(40, 40);
			this.exclamation_img_panel.TabIndex = 25;
			this.exclamation_img_panel.Visible = false;
			// 
			// restartBtn
			// 
			this.restartBtn.Enabled = false;
			this.restartBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.restartBtn.Location = new System.Drawing.Point(447, 45);
			this.restartBtn.Name = "restartBtn";
			this.restartBtn.Size = new System.Drawing.Size(98, 23);
			this.restartBtn.TabIndex = 8;
			this.restartBtn.Text = "Restart";
			this.restartBtn.UseVisualStyleBackColor = true;
			this.restartBtn.Visible = false;
			// 
			// lstBx_suggestions
			// 
			this.lstBx_suggestions.DrawMode = DrawMode.OwnerDrawVariable;
			this.lstBx_suggestions.Enabled = false;
			this.lstBx_suggestions.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lstBx_suggestions.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lstBx_suggestions.FormattingEnabled = true;
			this.lstBx_suggestions.ItemHeight = 14;
			this.lstBx_suggestions.Items.AddRange(new object[] {
            "Doe v. Sample County, 335 F.3d 1326, 1329 (11th Cir. 2003)"});
			this.lstBx_suggestions.Location = new System.Drawing.Point(7, 203);
			this.lstBx_suggestions.MinimumSize = new System.Drawing.Size(426, 65);
			this.lstBx_suggestions.Name = "lstBx_suggestions";
			this.lstBx_suggestions.ScrollAlwaysVisible = true;
			this.lstBx_suggestions.Size = new System.Drawing.Size(426, 65);
			this.lstBx_suggestions.TabIndex = 5;
			this.lstBx_suggestions.Visible = false;
			// 
			// CheckQuoteDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(244)))));
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(562, 357);
			this.Controls.Add(this.alteredText_txtBx);
			this.Controls.Add(this.originalQuote_txtBx);
			this.Controls.Add(this.rdBtn_Manual);
			this.Controls.Add(this.rdBtn_original);
			this.Controls.Add(this.rdBtn_Keep);
			this.Controls.Add(this.btnUndo);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnChange);
			this.Controls.Add(this.btnGetDocument);
			this.Controls.Add(this.lblReview);
			this.Controls.Add(this.cbBxReview);
			this.Controls.Add(this.lblConflictQuote);
			this.Controls.Add(this.lblResolve);
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.exclamation_img_panel);
			this.Controls.Add(this.warning_lbl);
			this.Controls.Add(this.lstBx_suggestions);
			this.Controls.Add(this.restartBtn);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(568, 389);
			this.Name = "CheckQuoteDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Check Quotes";
			this.ResizeEnd += new System.EventHandler(this.CheckQuoteDialog_ResizeEnd);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		public Button btnNext;
		private Label lblResolve;
		private Label lblConflictQuote;
		private Label lblReview;
		public Button btnGetDocument;
		public Button btnChange;
		private Button btnCancel;
		public RichTextBox originalQuote_txtBx;
		public RichTextBox alteredText_txtBx;
		public WrappingListBox lstBx_suggestions;
		public ComboBox cbBxReview;
		public Button btnUndo;
		public Button restartBtn;
		public Panel exclamation_img_panel;
		public Label warning_lbl;
		public RadioButton rdBtn_Keep;
		public RadioButton rdBtn_original;
		public RadioButton rdBtn_Manual;
	}
}
