/*
 * Final page shown after a failed or cancelled operation. It mirrors the success page but reads
 * the session keys "FatalPageText" and "FatalPageNote", and takes its designer note from the
 * class's resources through ComponentResourceManager. As on the success page, Back is disabled,
 * Cancel closes the wizard and Next restarts from index 1.
 */
namespace Briraria.Delo.WinWizard.Wizard
{
    using Briraria.Delo.WinWizard;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FatalPage : PrevNextPage
    {
        private IContainer components = null;
        private Label lblExit;
        private Label lblNote;
        public PictureBox SplashPicture;

        public FatalPage()
        {
            this.InitializeComponent();
        }

        public override bool CanCancel()
        {
            return true;
        }

        public override bool CanNext()
        {
            Session.PageIndex = 1;
            return true;
        }

        public override bool CanPrev()
        {
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each SetChildIndex(..., 0) brings a control to the front, so the labels, set last, draw
        /// above the full-page banner. The banner ends at y 312, and the buttons at y 318 sit below
        /// it.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FatalPage));
            this.SplashPicture = new PictureBox();
            this.lblExit = new Label();
            this.lblNote = new Label();
            ((ISupportInitialize) this.SplashPicture).BeginInit();
            base.SuspendLayout();
            this.SplashPicture.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.SplashPicture.Image = Briraria.Delo.WinWizard.Properties.Resources.SideBanner;
            this.SplashPicture.Location = new Point(0, 0);
            this.SplashPicture.Name = "SplashPicture";
            this.SplashPicture.Size = new Size(0x1ed, 0x138);
            this.SplashPicture.SizeMode = PictureBoxSizeMode.StretchImage;
            this.SplashPicture.TabIndex = 6;
            this.SplashPicture.TabStop = false;
            this.lblExit.BackColor = Color.White;
            this.lblExit.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.lblExit.Location = new Point(0xb3, 0x16);
            this.lblExit.Name = "lblExit";
            this.lblExit.Size = new Size(300, 0x5f);
            this.lblExit.TabIndex = 0;
            this.lblExit.Text = "Работа программы конфигурирования процессов системы Дело завершилась преждевременно";
            this.lblNote.BackColor = Color.White;
            this.lblNote.Location = new Point(0xb5, 120);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new Size(0x12b, 0x5b);
            this.lblNote.TabIndex = 1;
            this.lblNote.Text = manager.GetString("lblNote.Text");
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.lblNote);
            base.Controls.Add(this.lblExit);
            base.Controls.Add(this.SplashPicture);
            base.Name = "FatalPage";
            base.Controls.SetChildIndex(base.btnPrev, 0);
            base.Controls.SetChildIndex(base.btnNext, 0);
            base.Controls.SetChildIndex(base.btnCancel, 0);
            base.Controls.SetChildIndex(this.SplashPicture, 0);
            base.Controls.SetChildIndex(this.lblExit, 0);
            base.Controls.SetChildIndex(this.lblNote, 0);
            ((ISupportInitialize) this.SplashPicture).EndInit();
            base.ResumeLayout(false);
        }

        public override void LoadSession()
        {
            base.LoadSession();
            base.btnPrev.Enabled = false;
            this.lblExit.Text = Session.GetValue("FatalPageText", "Работа программы конфигурирования процессов системы Дело завершилась преждевременно");
            this.lblNote.Text = Session.GetValue("FatalPageNote", "Работа программы конфигурирования процессов системы Дело завершилась преждевременно из-за ошибки.\r\n\r\nДля конфигурирования других процессов нажмите кнопку Далее.\r\nДля выхода из программы нажмите кнопку Выход.");
            base.btnCancel.Text = "Выход";
        }
    }
}
