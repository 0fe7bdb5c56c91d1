/*
 * Confirmation step shown before the operation runs: a fixed instruction label under the StepPage
 * banner, with the header set and the comment blanked on load.
 */
namespace Briraria.Delo.WinWizard.Wizard
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class VerifyReadyPage : StepPage
    {
        private IContainer components = null;
        private Label lblVerifyReady;

        public VerifyReadyPage()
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
            this.lblVerifyReady = new Label();
            ((ISupportInitialize) this.pbTopBanner).BeginInit();
            base.SuspendLayout();
            this.lblVerifyReady.Location = new Point(30, 79);
            this.lblVerifyReady.Name = "lblVerifyReady";
            this.lblVerifyReady.Size = new Size(0x1b1, 0x30);
            this.lblVerifyReady.TabIndex = 2;
            this.lblVerifyReady.Text = "Нажмите Выполнить для начала выполнения операции. Нажмите Назад, чтобы просмотреть или изменить настройки операции. Нажмите Отмена для выхода.";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.lblVerifyReady);
            base.Name = "VerifyReadyPage";
            base.Controls.SetChildIndex(this.pbTopBanner, 0);
            base.Controls.SetChildIndex(this.lblTopHeader, 0);
            base.Controls.SetChildIndex(this.lblTopComment, 0);
            base.Controls.SetChildIndex(this.lblVerifyReady, 0);
            base.Controls.SetChildIndex(base.btnPrev, 0);
            base.Controls.SetChildIndex(base.btnNext, 0);
            base.Controls.SetChildIndex(base.btnCancel, 0);
            ((ISupportInitialize) this.pbTopBanner).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public override void LoadSession()
        {
            base.LoadSession();
            this.lblTopHeader.Text = "Программа готова выполнить операцию";
            this.lblTopComment.Text = " ";
            // Only the caption changes. The click still goes through PrevNextPage, which saves
            // state and opens NextPageType().
            base.btnNext.Text = "Выполнить";
        }
    }
}
