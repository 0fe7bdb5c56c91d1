namespace Briraria.Delo.WinWizard.Controls
{
    partial class DictionaryViewRow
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblDisplayText = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblDisplayText
            // 
            this.lblDisplayText.AutoSize = true;
            this.lblDisplayText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblDisplayText.Location = new System.Drawing.Point(8, 0);
            this.lblDisplayText.MinimumSize = new System.Drawing.Size(40, 18);
            this.lblDisplayText.Name = "lblDisplayText";
            this.lblDisplayText.Size = new System.Drawing.Size(40, 18);
            this.lblDisplayText.TabIndex = 0;
            this.lblDisplayText.Text = "10:22";
            this.lblDisplayText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DictionaryViewRow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lblDisplayText);
            this.MinimumSize = new System.Drawing.Size(2, 39);
            this.Name = "DictionaryViewRow";
            this.Size = new System.Drawing.Size(523, 39);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblDisplayText;
    }
}
