/*
 * Base page for wizard steps, with Back, Next and Cancel buttons along the bottom under a
 * one-pixel separator. Clicking Back or Next asks the page's CanPrev or CanNext, saves its state,
 * builds the page type it names and moves Session.PageIndex by one. Cancel closes the parent form.
 * The buttons are protected so subclasses can disable or relabel them in LoadSession.
 */
namespace Briraria.Delo.WinWizard.Wizard
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class PrevNextPage : WizardPage
    {
        private Panel pnlButtonSeparator;
        private IContainer components = null;

        protected Button btnCancel;
        protected Button btnNext;
        protected Button btnPrev;

        public PrevNextPage()
        {
            this.InitializeComponent();
        }

        public override void LoadSession()
        {
            // Makes Enter trigger Next. Subclasses that override LoadSession call this first so
            // the binding is kept.
            Session.WizardParent.AcceptButton = this.btnNext;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Session.WizardParent.Close();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (this.CanNext())
            {
                this.SaveSession();
                Session.CreatePage(this.NextPageType());
                Session.PageIndex++;
            }
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            if (this.CanPrev())
            {
                this.SaveSession();
                Session.CreatePage(this.PrevPageType());
                Session.PageIndex--;
            }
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
            this.btnPrev = new Button();
            this.btnNext = new Button();
            this.btnCancel = new Button();
            this.pnlButtonSeparator = new Panel();
            base.SuspendLayout();
            this.btnPrev.Location = new Point(0xf1, 0x13e);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new Size(0x4b, 0x17);
            this.btnPrev.TabIndex = 0x33;
            this.btnPrev.Text = "< Назад";
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Click += new EventHandler(this.btnPrev_Click);
            this.btnNext.Location = new Point(0x142, 0x13e);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(0x4b, 0x17);
            this.btnNext.TabIndex = 0x34;
            this.btnNext.Text = "Далее >";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.btnCancel.Location = new Point(0x19f, 0x13e);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 0x35;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.pnlButtonSeparator.BorderStyle = BorderStyle.FixedSingle;
            this.pnlButtonSeparator.Location = new Point(0, 0x138);
            this.pnlButtonSeparator.Name = "pnlButtonSeparator";
            this.pnlButtonSeparator.Size = new Size(0x1ed, 1);
            this.pnlButtonSeparator.TabIndex = 50;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.pnlButtonSeparator);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnNext);
            base.Controls.Add(this.btnPrev);
            base.Name = "PrevNextPage";
            base.ResumeLayout(false);
        }
    }
}
