/*
 * Drives the whole setup wizard through its pages on the shared UI thread, using the test add-in
 * found in this assembly. Each test starts the program anew, clicks buttons by name, and reads the
 * active page and the Session index. The add-in counters are static and add up across tests, so
 * each test reads them before acting and compares afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Briraria.Delo.WinWizard;
using Briraria.Delo.WinWizard.Controls;
using Briraria.Delo.WinWizard.Wizard;
using Xunit;

namespace Tests.WinWizard
{
    [Collection("WinWizard")]
    public class WizardTests
    {
        static void Start(params string[] args)
        {
            // Every start passes the caption, the add-in assembly and empty config-only, silent
            // and field values, so a test begins from these whatever an earlier test set.
            var common = new[] { "DialogCaption=Мастер", "ADDINASSEMBLIES=" + typeof(TestAddin).Assembly.Location, "CONFIGONLYFILE=", "SILENT=", "TestField=" };
            Ui.Run(() => Program.Start(common.Concat(args).ToArray()));
            // Boxes shown during start are dropped, so a test sees only its own.
            Ui.TakeBoxes();
        }

        static void ToAddinPage(string value = null)
        {
            Start();
            Ui.Click("btnNext");
            // The add-ins list needs a selected row before Next will leave it.
            Ui.Run(() => { var dv = Ui.Page.Controls.OfType<DictionaryView>().Single(); dv.Select(dv.Rows[0]); });
            Ui.Click("btnNext");
            Assert.IsType<TestAddinPage>(Ui.Page);
            if (value != null)
                Ui.Run(() => ((TestAddinPage)Ui.Page).Field.Text = value);
        }

        static void RunFromVerify()
        {
            Ui.Click("btnNext");
            Assert.IsType<VerifyReadyPage>(Ui.Page);
            Ui.Click("btnNext");
            // Verify is page 4, Progress 5, and the result page 6.
            Ui.WaitFor(() => Session.PageIndex == 6);
        }

        [Fact]
        public void Start_ShowsWelcomeWithSessionTextsAndCaption()
        {
            Start("WelcomePageText=Привет", "WelcomePageNote=Заметка");
            Assert.IsType<WelcomePage>(Ui.Page);
            Assert.Equal("Привет", Ui.Run(() => Ui.Find<Label>("lblWelcome").Text));
            Assert.Equal("Заметка", Ui.Run(() => Ui.Find<Label>("lblNote").Text));
            Assert.Equal("Мастер", Ui.Run(() => Session.WizardParent.Text));
            Assert.IsType<TestAddin>(Assert.Single(Program.Addins));
        }

        [Fact]
        public void Next_ListRefusesNoChoice_ChoicePreparesAddin_EmptyFieldRefused()
        {
            Start();
            Ui.Click("btnNext");
            Assert.IsType<AddinsPage>(Ui.Page);
            Assert.Equal(2, Session.PageIndex);
            // Next with nothing chosen stays on the list and shows one box titled with the
            // caption.
            Ui.Click("btnNext");
            Assert.IsType<AddinsPage>(Ui.Page);
            Assert.Equal("Мастер|", Assert.Single(Ui.TakeBoxes()));

            int prepared = TestAddin.Prepared;
            ToAddinPage("");
            // Choosing the add-in runs its Prepare once and makes it the current add-in.
            Assert.Equal(prepared + 1, TestAddin.Prepared);
            Assert.Same(Program.Addins[0], Session.CurrentAddin);
            Assert.Equal(3, Session.PageIndex);
            // An empty field fails CheckField, so Next stays on the add-in page and shows one box.
            Ui.Click("btnNext");
            Assert.IsType<TestAddinPage>(Ui.Page);
            Assert.Single(Ui.TakeBoxes());
        }

        [Fact]
        public void Verify_BackReturnsToAddinPageWithItsValues()
        {
            ToAddinPage("abc");
            Ui.Click("btnNext");
            Assert.IsType<VerifyReadyPage>(Ui.Page);
            Assert.Equal("Выполнить", Ui.Run(() => Ui.Find<Button>("btnNext").Text));
            Ui.Click("btnPrev");
            // Back reloads the add-in page from Session, so the saved value returns.
            Assert.Equal("abc", Ui.Run(() => ((TestAddinPage)Ui.Page).Field.Text));
            Assert.Equal(3, Session.PageIndex);
        }

        [Fact]
        public void Progress_SuccessGoesToExit_FailedToFatal_NextBackToList_ExitCloses()
        {
            int installed = TestAddin.Installed;
            ToAddinPage("ok");
            RunFromVerify();
            Assert.IsType<ExitPage>(Ui.Page);
            Assert.Equal(installed + 1, TestAddin.Installed);
            Ui.Click("btnNext");
            Assert.IsType<AddinsPage>(Ui.Page);

            ToAddinPage("fail");
            RunFromVerify();
            Assert.IsType<FatalPage>(Ui.Page);
            Ui.Click("btnNext");
            Assert.IsType<AddinsPage>(Ui.Page);
            Assert.Equal(2, Session.PageIndex);

            ToAddinPage("fail");
            RunFromVerify();
            // After a failed run, the cancel button becomes the exit button; the test's
            // FormClosing handler cancels the close and counts it.
            int closes = Ui.Closes;
            Assert.Equal("Выход", Ui.Run(() => Ui.Find<Button>("btnCancel").Text));
            Ui.Click("btnCancel");
            Assert.Equal(closes + 1, Ui.Closes);
        }

        [Fact]
        public void ConfigOnly_SavesSessionInsteadOfInstall_FileGivenBackRestoresValues()
        {
            string file = Path.Combine(Path.GetTempPath(), "session_" + Guid.NewGuid() + ".xml");
            int installed = TestAddin.Installed;
            ToAddinPage("saved");
            // A config-only file path makes the run write the session to that file instead of
            // calling Install, and the path key itself is not saved.
            Ui.Run(() => Session.SetValue(SystemParams.CONFIGONLYFILE.ToString(), file));
            RunFromVerify();
            Assert.IsType<ExitPage>(Ui.Page);
            Assert.Equal(installed, TestAddin.Installed);
            Assert.DoesNotContain("CONFIGONLYFILE", File.ReadAllText(file));

            // A file name given as an argument loads the saved values, which override the
            // TestField given on the command line.
            Start("TestField=other", file);
            Assert.Equal("saved", Session.GetValue("TestField"));
            File.Delete(file);
        }

        [Fact]
        public void ConfigOnlyUnwritablePathOrInstallError_ShowsDetailsThenFatal()
        {
            ToAddinPage("x");
            // A path in a folder that does not exist makes the save fail; the error shows in a box
            // titled with the caption, and then the fatal page appears.
            Ui.Run(() => Session.SetValue("CONFIGONLYFILE", "/nonexistent-dir/session.xml"));
            RunFromVerify();
            Assert.IsType<FatalPage>(Ui.Page);
            Assert.Contains(Ui.TakeBoxes(), b => b.StartsWith("Мастер|") && b.Contains("nonexistent-dir"));

            // Install throws for this value, and its message reaches the box.
            ToAddinPage("throw");
            RunFromVerify();
            Assert.IsType<FatalPage>(Ui.Page);
            Assert.Contains(Ui.TakeBoxes(), b => b.StartsWith("Мастер|") && b.Contains("Сбой установки"));
        }

        [Fact]
        public void Silent_ClosesWizardOnCompletion()
        {
            ToAddinPage("ok");
            // With SILENT set, completion closes the wizard; the page stays on progress and cancel
            // is disabled.
            Ui.Run(() => Session.SetValue("SILENT", "1"));
            int closes = Ui.Closes;
            Ui.Click("btnNext");
            Ui.Click("btnNext");
            Ui.WaitFor(() => Ui.Closes == closes + 1);
            Assert.IsType<ProgressPage>(Ui.Page);
            Assert.False(Ui.Run(() => Ui.Find<Button>("btnCancel").Enabled));
        }
    }
}
