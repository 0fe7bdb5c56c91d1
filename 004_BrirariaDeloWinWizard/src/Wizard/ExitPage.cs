/*
 * Final success page of the wizard: it shows a banner with two labels whose texts come from the
 * session values "ExitPageText" and "ExitPageNote", falling back to built-in defaults. Back is
 * disabled and Cancel is relabelled, so the user can only close the wizard or press Next to start
 * over, and CanNext resets the page index first.
 */
namespace Briraria.Delo.WinWizard.Wizard
{
    using Briraria.Delo.WinWizard;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ExitPage : PrevNextPage
    {
        private IContainer components = null;
        private Label lblExit;
        private Label lblNote;
        public PictureBox SplashPicture;

        public ExitPage()
        {
            this.InitializeComponent();
        }

        public override bool CanCancel()
        {
            return true;
        }

        public override bool CanNext()
        {
            // Set to 1 because the Next click handler in PrevNextPage increments PageIndex after
            // it creates the next page, so the counter ends at 2.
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

        private void InitializeComponent()
        {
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
            this.SplashPicture.TabIndex = 5;
            this.SplashPicture.TabStop = false;
            this.lblExit.BackColor = Color.White;
            this.lblExit.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.lblExit.Location = new Point(0xb3, 0x16);
            this.lblExit.Name = "lblExit";
            this.lblExit.Size = new Size(300, 0x4d);
            this.lblExit.TabIndex = 0;
            this.lblExit.Text = "Конфигурирование выбранного процесса завершено";
            this.lblNote.BackColor = Color.White;
            this.lblNote.Location = new Point(180, 100);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new Size(0x12b, 0x5d);
            this.lblNote.TabIndex = 1;
            this.lblNote.Text = "Для конфигурирования других процессов нажмите кнопку Далее.\r\n\r\nДля выхода из программы нажмите кнопку Выход.";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.lblNote);
            base.Controls.Add(this.lblExit);
            base.Controls.Add(this.SplashPicture);
            base.Name = "ExitPage";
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
            this.lblExit.Text = Session.GetValue("ExitPageText", "Конфигурирование выбранного процесса завершено");
            this.lblNote.Text = Session.GetValue("ExitPageNote", "Для конфигурирования других процессов нажмите кнопку Далее.\r\n\r\nДля выхода из программы нажмите кнопку Выход.");
            base.btnCancel.Text = "Выход";
        }
    }
}
