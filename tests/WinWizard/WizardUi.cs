using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Briraria.Delo.WinWizard;
using Briraria.Delo.WinWizard.Dlg;
using Briraria.Delo.WinWizard.Helpers;
using Briraria.Delo.WinWizard.Types;
using Briraria.Delo.WinWizard.Wizard;
using Xunit;

namespace Tests.WinWizard
{
    /// <summary>
    /// One UI thread for all wizard tests: Session's form is made and shown there, every step is
    /// invoked onto it, and a timer closes the modal boxes (not the progress dialog) and keeps
    /// their caption and details.
    /// </summary>
    static class Ui
    {
        static Control _invoker;
        public static WizardPage Page;
        public static int Closes;
        public static readonly List<string> Boxes = new List<string>();

        static Ui()
        {
            var ready = new ManualResetEvent(false);
            var invoker = new Control();
            // The thread sets no field of this class until this constructor has ended.
            var thread = new Thread(() =>
            {
                // Creating the handle on this thread makes Invoke on it marshal every call onto
                // this UI thread.
                invoker.CreateControl();
                Session.ActivePageChanged += (s, e) => Page = s as WizardPage;
                // Closing is cancelled so the form survives for later tests; Closes counts the
                // attempts.
                Session.WizardParent.FormClosing += (s, e) => { e.Cancel = true; Closes++; };
                Session.WizardParent.Show();
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    // The list is copied first because Close changes OpenForms while it is being
                    // walked.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f.Modal && !(f is ProgressForm))
                        {
                            // Locked because TakeBoxes reads and clears the list from the test
                            // thread.
                            lock (Boxes) Boxes.Add(f.Text + "|" + string.Join("|", f.Controls.OfType<TextBox>().Select(t => t.Text)));
                            f.Close();
                        }
                };
                timer.Start();
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            // Windows Forms needs a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // The form exists once this returns, so tests can start driving it. _invoker is set
            // only after the thread has created its handle.
            ready.WaitOne();
            _invoker = invoker;
        }

        public static T Run<T>(Func<T> f)
        {
            try { return (T)_invoker.Invoke(f); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        public static void Run(Action a) => Run(() => { a(); return 0; });

        public static void WaitFor(Func<bool> cond)
        {
            var sw = Stopwatch.StartNew();
            // The condition is checked on the UI thread; sleeping here leaves that thread free to
            // run.
            while (!Run(cond))
            {
                Assert.True(sw.ElapsedMilliseconds < 15000, "timed out");
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Searches nested controls; Single fails if no control or more than one has the name.
        /// </summary>
        public static T Find<T>(string name) where T : Control => (T)Page.Controls.Find(name, true).Single();

        public static void Click(string button) => Run(() => Find<Button>(button).PerformClick());

        public static string[] TakeBoxes()
        {
            // Copy and clear happen under one lock, so a box added in between is not lost.
            lock (Boxes) { var r = Boxes.ToArray(); Boxes.Clear(); return r; }
        }
    }

    /// <summary> The wizard's tests share the static Session, and run alone: Program.Start loads every type of this assembly. </summary>
    [CollectionDefinition("WinWizard", DisableParallelization = true)]
    public class WinWizardCollection { }

    /// <summary> Add-in of the tests: one page with a field; Install fails when the field says "fail", throws when it says "throw". </summary>
    [SetupAddin]
    public class TestAddin : ISetupAddin
    {
        public static int Prepared, Installed;
        public string GetName() => "Тестовый процесс";
        public string GetDescription() => "Описание";
        public string GetOperName() => "Тестовая операция";
        public Type[] GetPageTypes() => new[] { typeof(TestAddinPage) };
        public void Prepare(IProgress pr) { pr.SetPosition(50); Prepared++; }

        public void Install(IProgress pr)
        {
            Installed++;
            // Installed is counted even when this throws, before any progress is reported.
            if (Session.GetValue("TestField") == "throw") throw new InvalidOperationException("Сбой установки");
            pr.SetProgressDescription("Шаг");
            pr.SetPosition(150);
            pr.Complite(Session.GetValue("TestField") == "fail" ? CompliteType.Failed : CompliteType.Success);
        }
    }

    public class TestAddinPage : StepPage
    {
        public TextBox Field = new TextBox { Name = "txtField" };

        public TestAddinPage() { Controls.Add(Field); }
        public override void LoadSession() { base.LoadSession(); Field.Text = Session.GetValue("TestField"); }
        public override void SaveSession() => Session.SetValue("TestField", Field.Text);
        public override bool CanNext() => ControlValidateHelper.CheckField("Поле", Field.Text);
    }
}
