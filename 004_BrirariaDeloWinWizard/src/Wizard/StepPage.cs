/*
 * Adds a top banner to the Back/Next/Cancel base: a stretched 493x58 picture, a one-pixel line
 * under it, and white header and comment labels that subclasses fill in LoadSession. The comment
 * label grows downward and wraps at 400 pixels wide.
 */
namespace Briraria.Delo.WinWizard.Wizard
{
    using Briraria.Delo.WinWizard;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class StepPage : PrevNextPage
    {
        private IContainer components = null;
        private Panel pnlTopBanner;
        public PictureBox pbTopBanner;
        protected Label lblTopComment;
        protected Label lblTopHeader;

        public StepPage()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pbTopBanner = new PictureBox();
            this.pnlTopBanner = new Panel();
            this.lblTopHeader = new Label();
            this.lblTopComment = new Label();
            ((ISupportInitialize) this.pbTopBanner).BeginInit();
            base.SuspendLayout();
            this.pbTopBanner.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pbTopBanner.Image = Briraria.Delo.WinWizard.Properties.Resources.TopBanner;
            this.pbTopBanner.Location = new Point(0, 0);
            this.pbTopBanner.Name = "pbTopBanner";
            this.pbTopBanner.Size = new Size(0x1ed, 0x3a);
            this.pbTopBanner.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbTopBanner.TabIndex = 4;
            this.pbTopBanner.TabStop = false;
            this.pnlTopBanner.BorderStyle = BorderStyle.FixedSingle;
            this.pnlTopBanner.Location = new Point(0, 0x3a);
            this.pnlTopBanner.Name = "pnlTopBanner";
            this.pnlTopBanner.Size = new Size(0x1ed, 1);
            this.pnlTopBanner.TabIndex = 0x38;
            this.lblTopHeader.AutoEllipsis = true;
            this.lblTopHeader.BackColor = Color.White;
            this.lblTopHeader.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.lblTopHeader.Location = new Point(15, 8);
            this.lblTopHeader.Name = "lblTopHeader";
            this.lblTopHeader.Size = new Size(0x19f, 13);
            this.lblTopHeader.TabIndex = 0x36;
            this.lblTopHeader.Text = "TopHeader";
            this.lblTopComment.AutoSize = true;
            this.lblTopComment.BackColor = Color.White;
            this.lblTopComment.Location = new Point(30, 30);
            this.lblTopComment.MaximumSize = new Size(400, 0);
            this.lblTopComment.Name = "lblTopComment";
            this.lblTopComment.Size = new Size(10, 13);
            this.lblTopComment.TabIndex = 0x37;
            this.lblTopComment.Text = " ";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.lblTopComment);
            base.Controls.Add(this.lblTopHeader);
            base.Controls.Add(this.pnlTopBanner);
            base.Controls.Add(this.pbTopBanner);
            base.Name = "StepPage";
            base.Controls.SetChildIndex(base.btnPrev, 0);
            base.Controls.SetChildIndex(base.btnNext, 0);
            base.Controls.SetChildIndex(base.btnCancel, 0);
            base.Controls.SetChildIndex(this.pbTopBanner, 0);
            base.Controls.SetChildIndex(this.pnlTopBanner, 0);
            base.Controls.SetChildIndex(this.lblTopHeader, 0);
            base.Controls.SetChildIndex(this.lblTopComment, 0);
            ((ISupportInitialize) this.pbTopBanner).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
