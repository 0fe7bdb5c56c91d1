namespace Briraria.Delo.WinWizard.Wizard
{
    partial class WelcomePage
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
            this.SplashPicture = new System.Windows.Forms.PictureBox();
            this.lblWelcome = new System.Windows.Forms.Label();
            this.lblSupport = new System.Windows.Forms.Label();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.lblSite = new System.Windows.Forms.Label();
            this.linkSite = new System.Windows.Forms.LinkLabel();
            this.linkSupport = new System.Windows.Forms.LinkLabel();
            this.lblNote = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.SplashPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // SplashPicture
            // 
            this.SplashPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SplashPicture.Image = global::Briraria.Delo.WinWizard.Properties.Resources.SideBanner;
            this.SplashPicture.Location = new System.Drawing.Point(0, 0);
            this.SplashPicture.Name = "SplashPicture";
            this.SplashPicture.Size = new System.Drawing.Size(493, 312);
            this.SplashPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.SplashPicture.TabIndex = 4;
            this.SplashPicture.TabStop = false;
            // 
            // lblWelcome
            // 
            this.lblWelcome.BackColor = System.Drawing.Color.White;
            this.lblWelcome.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblWelcome.Location = new System.Drawing.Point(179, 22);
            this.lblWelcome.Name = "lblWelcome";
            this.lblWelcome.Size = new System.Drawing.Size(300, 77);
            this.lblWelcome.TabIndex = 60;
            this.lblWelcome.Text = "Добро пожаловать в программу конфигурирования процессов системы Дело";
            // 
            // lblSupport
            // 
            this.lblSupport.AutoSize = true;
            this.lblSupport.BackColor = System.Drawing.Color.White;
            this.lblSupport.Location = new System.Drawing.Point(201, 242);
            this.lblSupport.Name = "lblSupport";
            this.lblSupport.Size = new System.Drawing.Size(68, 13);
            this.lblSupport.TabIndex = 64;
            this.lblSupport.Text = "Поддержка:";
            // 
            // lblCopyright
            // 
            this.lblCopyright.AutoSize = true;
            this.lblCopyright.BackColor = System.Drawing.Color.White;
            this.lblCopyright.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblCopyright.Location = new System.Drawing.Point(180, 281);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(307, 13);
            this.lblCopyright.TabIndex = 66;
            this.lblCopyright.Text = "© Компания-разработчик. Все права защищены.";
            // 
            // lblSite
            // 
            this.lblSite.AutoSize = true;
            this.lblSite.BackColor = System.Drawing.Color.White;
            this.lblSite.Location = new System.Drawing.Point(201, 211);
            this.lblSite.Name = "lblSite";
            this.lblSite.Size = new System.Drawing.Size(59, 13);
            this.lblSite.TabIndex = 62;
            this.lblSite.Text = "Web сайт:";
            // 
            // linkSite
            // 
            this.linkSite.AutoSize = true;
            this.linkSite.BackColor = System.Drawing.Color.White;
            this.linkSite.Location = new System.Drawing.Point(319, 211);
            this.linkSite.Name = "linkSite";
            this.linkSite.Size = new System.Drawing.Size(94, 13);
            this.linkSite.TabIndex = 63;
            this.linkSite.TabStop = true;
            this.linkSite.Text = "http://www.vendor.example";
            this.linkSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSite_LinkClicked);
            // 
            // linkSupport
            // 
            this.linkSupport.AutoSize = true;
            this.linkSupport.BackColor = System.Drawing.Color.White;
            this.linkSupport.Location = new System.Drawing.Point(319, 242);
            this.linkSupport.Name = "linkSupport";
            this.linkSupport.Size = new System.Drawing.Size(82, 13);
            this.linkSupport.TabIndex = 65;
            this.linkSupport.TabStop = true;
            this.linkSupport.Text = "support@vendor.example";
            this.linkSupport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSupport_LinkClicked);
            // 
            // lblNote
            // 
            this.lblNote.BackColor = System.Drawing.Color.White;
            this.lblNote.Location = new System.Drawing.Point(180, 100);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(299, 93);
            this.lblNote.TabIndex = 61;
            this.lblNote.Text = "Программа поможет Вам выполнить конфигурирование процессов";
            // 
            // WelcomePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.linkSupport);
            this.Controls.Add(this.linkSite);
            this.Controls.Add(this.lblSite);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblSupport);
            this.Controls.Add(this.lblWelcome);
            this.Controls.Add(this.SplashPicture);
            this.Name = "WelcomePage";
            this.Controls.SetChildIndex(this.btnPrev, 0);
            this.Controls.SetChildIndex(this.btnNext, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.SplashPicture, 0);
            this.Controls.SetChildIndex(this.lblWelcome, 0);
            this.Controls.SetChildIndex(this.lblSupport, 0);
            this.Controls.SetChildIndex(this.lblCopyright, 0);
            this.Controls.SetChildIndex(this.lblSite, 0);
            this.Controls.SetChildIndex(this.linkSite, 0);
            this.Controls.SetChildIndex(this.linkSupport, 0);
            this.Controls.SetChildIndex(this.lblNote, 0);
            ((System.ComponentModel.ISupportInitialize)(this.SplashPicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblWelcome;
        private System.Windows.Forms.Label lblSupport;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.Label lblSite;
        private System.Windows.Forms.LinkLabel linkSite;
        private System.Windows.Forms.LinkLabel linkSupport;
        private System.Windows.Forms.Label lblNote;
        public System.Windows.Forms.PictureBox SplashPicture;
    }
}
