/*
 * Welcome page that turns off Back, takes its heading and note from Session, and opens the site or
 * a mail message through the shell when a link is clicked.
 */
using System.Data;
using System.Windows.Forms;
using Briraria.Delo.WinWizard.Types;

namespace Briraria.Delo.WinWizard.Wizard
{
    public partial class WelcomePage : PrevNextPage
    {
        public WelcomePage()
        {
            InitializeComponent();
            btnPrev.Enabled = false;
            // Set after InitializeComponent so the Session texts replace the designer captions,
            // which reappear here as defaults.
            lblWelcome.Text = Session.GetValue("WelcomePageText", "Добро пожаловать в программу конфигурирования процессов системы Дело");
            lblNote.Text = Session.GetValue("WelcomePageNote", "Программа поможет Вам выполнить конфигурирование процессов");
        }

        private void linkSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example");
        }

        private void linkSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("mailto:support@vendor.example");
        }
    }
}
