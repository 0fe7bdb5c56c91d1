/*
 * Page that runs the selected add-in's operation on a thread-pool thread and reports on it through
 * Types.IProgress. LoadSession disables the buttons and queues StartInstall. The worker then calls
 * SetPosition, SetProgressDescription, MessageBox and ShowAdditionalMessage, each of which
 * re-enters itself on the UI thread through Invoke when it is called from another thread. Complite
 * ends the run, either closing the wizard in silent mode or moving to ExitPage or FatalPage.
 */
namespace Briraria.Delo.WinWizard.Wizard
{
    using Briraria.Delo.WinWizard;
    using Briraria.Delo.WinWizard.Helpers;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public class ProgressPage : StepPage, Types.IProgress
    {
        private IContainer components = null;
        private Label lblDescription;
        private ProgressBar pbProgress;

        public ProgressPage()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Invoke blocks the worker until the UI thread has switched pages. With SILENT equal to
        /// "1", no result page appears and the wizard closes whatever the cause.
        /// </summary>
        public void Complite(Types.CompliteType cause)
        {
            if (base.InvokeRequired)
            {
                Types.CompliteHandler method = new Types.CompliteHandler(this.Complite);
                base.Invoke(method, new object[] { cause });
            }
            else if (Session.GetValue("SILENT", "") == "1")
            {
                Session.WizardParent.Close();
            }
            else
            {
                switch (cause)
                {
                    case Types.CompliteType.Success:
                        Session.CreatePage(typeof(ExitPage));
                        break;

                    // Canceled and Failed both lead to FatalPage; only Success reaches ExitPage.
                    case Types.CompliteType.Canceled:
                        Session.CreatePage(typeof(FatalPage));
                        break;

                    case Types.CompliteType.Failed:
                        Session.CreatePage(typeof(FatalPage));
                        break;
                }
                // Runs for every cause, after the new page has been created.
                Session.PageIndex++;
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
            this.lblDescription = new Label();
            this.pbProgress = new ProgressBar();
            base.SuspendLayout();
            this.lblDescription.Location = new Point(0x21, 80);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(0x1af, 0x3a);
            this.lblDescription.TabIndex = 0;
            this.lblDescription.Text = " ";
            this.pbProgress.Location = new Point(0x21, 0x95);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new Size(0x1af, 0x17);
            this.pbProgress.TabIndex = 1;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.lblDescription);
            base.Controls.Add(this.pbProgress);
            base.Name = "ProgressPage";
            base.Controls.SetChildIndex(base.lblTopHeader, 0);
            base.Controls.SetChildIndex(base.lblTopComment, 0);
            base.Controls.SetChildIndex(this.pbProgress, 0);
            base.Controls.SetChildIndex(this.lblDescription, 0);
            base.Controls.SetChildIndex(base.btnPrev, 0);
            base.Controls.SetChildIndex(base.btnNext, 0);
            base.Controls.SetChildIndex(base.btnCancel, 0);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public override void LoadSession()
        {
            base.LoadSession();
            base.btnPrev.Enabled = false;
            // Back, Next and Cancel stay disabled while the work runs: it can't be cancelled
            // (Canceled is always false), and the page must outlive it.
            base.btnNext.Enabled = false;
            base.btnCancel.Enabled = false;
            this.lblTopHeader.Text = "Выполнение операции";
            this.lblTopComment.Text = Session.CurrentAddin.GetOperName();
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.StartInstall));
        }

        /// <summary>
        /// Shows a standard message box on the UI thread and hands the user's choice back to the
        /// calling thread as the Invoke result.
        /// </summary>
        public DialogResult MessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            if (base.InvokeRequired)
            {
                Types.MessageBoxHandler method = new Types.MessageBoxHandler(this.MessageBox);
                return (DialogResult) base.Invoke(method, new object[] { text, caption, buttons, icon });
            }
            else
            {
                return System.Windows.Forms.MessageBox.Show(text, caption, buttons, icon);
            }
        }

        /// <summary>
        /// Public IProgress entry that wraps the value in IntEventArgs so that the private overload
        /// can serve as an IntEventHandler for Invoke.
        /// </summary>
        public void SetPosition(int pos)
        {
            this.SetPosition(this, new Types.IntEventArgs { Value = pos });
        }

        private void SetPosition(object sender, Types.IntEventArgs e)
        {
            if (base.InvokeRequired)
            {
                Types.IntEventHandler method = new Types.IntEventHandler(this.SetPosition);
                base.Invoke(method, new object[] { sender, e });
            }
            else if (this.pbProgress.Value != e.Value)
            {
                // Clamps the value into the bar's range. For example, with Minimum 0 and Maximum
                // 100, a value of 150 shows 100 and -5 shows 0. A value equal to the current one
                // skips the assignment.
                this.pbProgress.Value = (e.Value < this.pbProgress.Minimum) ? this.pbProgress.Minimum : ((e.Value > this.pbProgress.Maximum) ? this.pbProgress.Maximum : e.Value);
            }
        }

        /// <summary>
        /// Like SetPosition, wraps the text so that the private overload matches StringEventHandler
        /// for the cross-thread Invoke.
        /// </summary>
        public void SetProgressDescription(string desc)
        {
            this.SetProgressDescription(this, new Types.StringEventArgs { Value = desc });
        }

        private void SetProgressDescription(object sender, Types.StringEventArgs e)
        {
            if (base.InvokeRequired)
            {
                Types.StringEventHandler method = new Types.StringEventHandler(this.SetProgressDescription);
                base.Invoke(method, new object[] { sender, e });
            }
            else
            {
                this.lblDescription.Text = e.Value;
            }
        }

        public void ShowAdditionalMessage(string title, string text, string additionalText)
        {
            if (base.InvokeRequired)
            {
                Types.ShowAdditionalMessageHandler method = new Types.ShowAdditionalMessageHandler(this.ShowAdditionalMessage);
                base.Invoke(method, new object[] { title, text, additionalText });
            }
            else
            {
                // Delegated to MessageBoxHelper on the UI thread, and the worker waits until it
                // returns.
                MessageBoxHelper.ShowAdditionalMessage(title, text, additionalText);
            }
        }

        /// <summary>
        /// Runs on the thread pool. An empty CONFIGONLYFILE session value means the add-in's
        /// Install runs with this page as its progress sink. Otherwise the session is only written
        /// to that path and the run counts as a success. Any exception is shown with its full text
        /// and ends the run as Failed.
        /// </summary>
        private void StartInstall(object context)
        {
            string path = Session.Get(SystemParams.CONFIGONLYFILE, "");

            try
            {
                if (string.IsNullOrEmpty(path))
                {
                    // This path calls Complite itself only when Install throws. Otherwise the page
                    // changes only if Complite is called through the IProgress passed to Install.
                    Session.CurrentAddin.Install(this);
                    return;
                }

                Session.SaveToFile(path);
                this.Complite(Types.CompliteType.Success);
            }
            catch (Exception exception)
            {
                this.ShowAdditionalMessage(Session.Get(SystemParams.DialogCaption, ""), "Выполнение операции завершилось неудачей", exception.ToString());
                this.Complite(Types.CompliteType.Failed);
            }
        }

        public bool Canceled
        {
            get
            {
                return false;
            }
        }
    }
}
