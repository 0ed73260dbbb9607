namespace CustomComponents
{
    partial class ConvertToFormatForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.continue_Btn = new System.Windows.Forms.Button();
            this.cancel_Btn = new System.Windows.Forms.Button();
            this.exclamation_Img = new System.Windows.Forms.Panel();
            this.message_label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // continue_Btn
            // 
            this.continue_Btn.Location = new System.Drawing.Point(63, 71);
            this.continue_Btn.Name = "continue_Btn";
            this.continue_Btn.Size = new System.Drawing.Size(75, 23);
            this.continue_Btn.TabIndex = 0;
            this.continue_Btn.Text = "Continue";
            this.continue_Btn.UseVisualStyleBackColor = true;
            this.continue_Btn.Click += new System.EventHandler(this.continue_Btn_Click);
            // 
            // cancel_Btn
            // 
            this.cancel_Btn.Location = new System.Drawing.Point(144, 71);
            this.cancel_Btn.Name = "cancel_Btn";
            this.cancel_Btn.Size = new System.Drawing.Size(75, 23);
            this.cancel_Btn.TabIndex = 1;
            this.cancel_Btn.Text = "Cancel";
            this.cancel_Btn.UseVisualStyleBackColor = true;
            this.cancel_Btn.Click += new System.EventHandler(this.cancel_Btn_Click);
            // 
            // exclamation_Img
            // 
            this.exclamation_Img.BackgroundImage = global::CitrusFunctionality.Properties.Resources.exclamationTriangeWhite;
            this.exclamation_Img.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exclamation_Img.Location = new System.Drawing.Point(12, 12);
            this.exclamation_Img.Name = "exclamation_Img";
            this.exclamation_Img.Size = new System.Drawing.Size(40, 40);
            this.exclamation_Img.TabIndex = 2;
            // 
            // message_label
            // 
            this.message_label.AutoSize = true;
            this.message_label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.message_label.Location = new System.Drawing.Point(60, 12);
            this.message_label.Name = "message_label";
            this.message_label.Size = new System.Drawing.Size(32, 39);
            this.message_label.TabIndex = 7;
            this.message_label.Text = "line 1\r\nline 2\r\nline 3";
            // 
            // ConvertToFormatForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(243, 243, 244);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(325, 125);
            this.Controls.Add(this.message_label);
            this.Controls.Add(this.exclamation_Img);
            this.Controls.Add(this.cancel_Btn);
            this.Controls.Add(this.continue_Btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConvertToFormatForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ConvertToFormatForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button continue_Btn;
        private System.Windows.Forms.Button cancel_Btn;
        private System.Windows.Forms.Panel exclamation_Img;
        private System.Windows.Forms.Label message_label;

    }
}
