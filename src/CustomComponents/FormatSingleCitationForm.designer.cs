namespace CustomComponents
{
    partial class FormatSingleCitationForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtBx_invalid_citation = new System.Windows.Forms.TextBox();
            this.botLabel = new System.Windows.Forms.Label();
            this.topLabel = new System.Windows.Forms.Label();
            this.btnGetDocument = new System.Windows.Forms.Button();
            this.btnChange = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lstBx_suggestions = new WrappingListBox();
            this.SuspendLayout();
            // 
            // txtBx_invalid_citation
            // 
            this.txtBx_invalid_citation.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtBx_invalid_citation.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtBx_invalid_citation.Location = new System.Drawing.Point(7, 29);
            this.txtBx_invalid_citation.MinimumSize = new System.Drawing.Size(330, 81);
            this.txtBx_invalid_citation.Multiline = true;
            this.txtBx_invalid_citation.Name = "txtBx_invalid_citation";
            this.txtBx_invalid_citation.ReadOnly = true;
            this.txtBx_invalid_citation.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBx_invalid_citation.Size = new System.Drawing.Size(330, 81);
            this.txtBx_invalid_citation.TabIndex = 6;
            this.txtBx_invalid_citation.Text = "OLD CITE HERE";
            // 
            // botLabel
            // 
            this.botLabel.AutoSize = true;
            this.botLabel.BackColor = System.Drawing.Color.Transparent;
            this.botLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.botLabel.Location = new System.Drawing.Point(6, 114);
            this.botLabel.Name = "botLabel";
            this.botLabel.Size = new System.Drawing.Size(77, 14);
            this.botLabel.TabIndex = 7;
            this.botLabel.Text = "Suggestions:";
            // 
            // topLabel
            // 
            this.topLabel.AutoSize = true;
            this.topLabel.BackColor = System.Drawing.Color.Transparent;
            this.topLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.topLabel.Location = new System.Drawing.Point(6, 10);
            this.topLabel.Name = "topLabel";
            this.topLabel.Size = new System.Drawing.Size(178, 14);
            this.topLabel.TabIndex = 8;
            this.topLabel.Text = "Additional information required:";
            // 
            // btnGetDocument
            // 
            this.btnGetDocument.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGetDocument.Location = new System.Drawing.Point(348, 160);
            this.btnGetDocument.Name = "btnGetDocument";
            this.btnGetDocument.Size = new System.Drawing.Size(92, 23);
            this.btnGetDocument.TabIndex = 15;
            this.btnGetDocument.Text = "Get Document";
            this.btnGetDocument.UseVisualStyleBackColor = true;
            // 
            // btnChange
            // 
            this.btnChange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChange.Location = new System.Drawing.Point(348, 133);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(92, 23);
            this.btnChange.TabIndex = 16;
            this.btnChange.Text = "Change";
            this.btnChange.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(348, 225);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(92, 23);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lstBx_suggestions
            // 
            this.lstBx_suggestions.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.lstBx_suggestions.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lstBx_suggestions.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lstBx_suggestions.FormattingEnabled = true;
            this.lstBx_suggestions.ItemHeight = 14;
            this.lstBx_suggestions.Items.AddRange(new object[] {
            "NEW CITE SUGGESTION 1",
            "NEW CITE SUGGESTION 2"});
            this.lstBx_suggestions.Location = new System.Drawing.Point(7, 133);
            this.lstBx_suggestions.MinimumSize = new System.Drawing.Size(330, 81);
            this.lstBx_suggestions.Name = "lstBx_suggestions";
            this.lstBx_suggestions.ScrollAlwaysVisible = true;
            this.lstBx_suggestions.Size = new System.Drawing.Size(330, 81);
            this.lstBx_suggestions.TabIndex = 5;
            // 
            // FormatCitationsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(243, 243, 244);
            this.ClientSize = new System.Drawing.Size(460, 261);
            this.Controls.Add(lstBx_suggestions);
            this.Controls.Add(this.txtBx_invalid_citation);
            this.Controls.Add(btnCancel);
            this.Controls.Add(btnChange);
            this.Controls.Add(btnGetDocument);
            this.Controls.Add(this.topLabel);
            this.Controls.Add(this.botLabel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(468, 295);
            this.Name = "FormatCitationsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Format Citations: California";
            this.ResizeEnd += new System.EventHandler(FormatCitationsDialog_ResizeEnd);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtBx_invalid_citation;
        private System.Windows.Forms.Label botLabel;
        private System.Windows.Forms.Label topLabel;
        private System.Windows.Forms.Button btnGetDocument;
        private System.Windows.Forms.Button btnChange;
        private System.Windows.Forms.Button btnCancel;
        private WrappingListBox lstBx_suggestions;
    }
}
