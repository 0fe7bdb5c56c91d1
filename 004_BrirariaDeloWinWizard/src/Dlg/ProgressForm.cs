/*
 * Displays a progress window that work on another thread can drive through IProgress. Each public
 * setter calls a private Set or Do method. Off the UI thread, that method re-enters itself on the
 * UI thread through Invoke and waits; on the UI thread it updates the control directly.
 * StartProgress shows the window modeless, StartModalProgress shows it with ShowDialog and can
 * queue the work on the thread pool, and StopProgress or Complite ends either kind of run. A
 * cancel request, from the button or from closing the window, only sets Canceled; the window stays
 * open until it is stopped.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Briraria.Delo.WinWizard.Helpers;
using Briraria.Delo.WinWizard.Types;

namespace Briraria.Delo.WinWizard.Dlg
{
    /// <summary>
    /// Окно для реализации прогресса (в отдельном потоке или модально).
    /// </summary>
    public partial class ProgressForm : Form, IProgress
    {
        /// <summary>
        /// Set only by Complite, before the form stops.
        /// </summary>
        public CompliteType ProgressResult { get; private set; }

        private bool _canceled;
        /// <summary>
        /// True only while a modal stop is closing the dialog, so FormClosing lets that close
        /// through. It is cleared once ShowDialog returns.
        /// </summary>
        private bool _stopping;
        
        public ProgressForm()
        {
            _canceled = false;
            InitializeComponent();
        }
        
        private void SetProgressCaption(object sender, StringEventArgs e)
        {
            // Invoke blocks the calling thread until the caption is set. The nested call runs on
            // the UI thread, where InvokeRequired is false.
            if (InvokeRequired)
            {
                var proc = new StringEventHandler(SetProgressCaption);
                Invoke(proc, new[] {sender, e});
            }
            else
            {
                Text = e.Value;
            }
        }

        public bool CancelEnabled
        {
            get { return btnCancel.Enabled; }
            // ControlBox follows the button, so the title bar's close box disappears while
            // cancelling is disabled.
            set { btnCancel.Enabled = ControlBox = value; }
        }

        public string ProgressCaption
        {
            get { return Text; }
            set { SetProgressCaption(this, new StringEventArgs {Value = value}); }
        }

        private void SetProgressDescription(object sender, StringEventArgs e)
        {
            if (InvokeRequired)
            {
                var proc = new StringEventHandler(SetProgressDescription);
                Invoke(proc, new[] {sender, e});
            }
            else
            {
                lblNote.Text = e.Value;
            }
        }

        public string ProgressDescription
        {
            get { return lblNote.Text; }
            set { SetProgressDescription(this, new StringEventArgs {Value = value}); }
        }

        private void SetCanceled(object sender, BoolEventArgs e)
        {
            if (InvokeRequired)
            {
                var proc = new BoolEventHandler(SetCanceled);
                Invoke(proc, new[] {sender, e});
            }
            else
            {
                _canceled = e.Value;
            }
        }
        
        public bool Canceled
        {
            get { return _canceled; }
            set { SetCanceled(this, new BoolEventArgs {Value = value}); }
        }

        private void SetPosition(object sender, IntEventArgs e)
        {
            if (InvokeRequired)
            {
                var proc = new IntEventHandler(SetPosition);
                Invoke(proc, new[] {sender, e});
            }
            else
            {
                // A value outside the bar's range is clamped: with Min 0 and Max 100, 150 shows
                // 100 and -5 shows 0.
                if (progress.Value != e.Value)
                    progress.Value = e.Value < progress.Minimum
                        ? progress.Minimum
                        : e.Value > progress.Maximum ? progress.Maximum : e.Value;
            }
        }
        
        public int Position
        {
            get { return progress.Value; }
            set { SetPosition(this, new IntEventArgs {Value = value}); }
        }

        private void SetMin(object sender, IntEventArgs e)
        {
            if (InvokeRequired)
            {
                var proc = new IntEventHandler(SetMin);
                Invoke(proc, new[] {sender, e});
            }
            else
            {
                progress.Minimum = e.Value;
            }            
        }

        public int Min
        {
            get { return progress.Minimum; }
            set { SetMin(this, new IntEventArgs {Value = value}); }
        }
    
        private void SetMax(object sender, IntEventArgs e)
        {
            if (InvokeRequired)
            {
                var proc = new IntEventHandler(SetMax);
                Invoke(proc, new[] {sender, e});
            }
            else
            {
                progress.Maximum = e.Value;
            }
        }

        public int Max
        {
            get { return progress.Maximum; }
            set { SetMax(this, new IntEventArgs {Value = value}); }
        }

        private void DoStartProgress(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                var proc = new EventHandler(DoStartProgress);
                Invoke(proc, new[] {sender, e});
            }
            else
            {
                // A modeless run starts from Min with Canceled cleared. Show returns at once, so
                // the caller can go on working.
                Position = Min;
                ShowInTaskbar = true;
                Canceled = false;
                Show();
            }
        }
        public void StartProgress()
        {
            DoStartProgress(this, EventArgs.Empty);
        }

        private void DoStartModalProgress(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                var proc = new EventHandler(DoStartModalProgress);
                // BeginInvoke lets a calling thread go on instead of waiting out the whole dialog,
                // unlike the Invoke that the other methods use.
                BeginInvoke(proc, new[] {sender, e});
            }
            else
            {
                Position = Min;
                _canceled = false;
                ShowInTaskbar = false;
                // On the UI thread this call returns only after DoStopProgress sets DialogResult.
                ShowDialog();
                // The modal run has ended; later closes are refused again.
                _stopping = false;
            }
        }

        public void StartModalProgress()
        {
            // With no callback nothing is queued, so StopProgress has to come from work started
            // elsewhere.
            StartModalProgress(null);
        }

        public void StartModalProgress(WaitCallback callback)
        {
            // The work is queued before ShowDialog, because on the UI thread that call does not
            // return until StopProgress hides the form. It is queued through the message loop, so
            // that it starts once the dialog runs: a callback that ended before the dialog's window
            // existed would stop it too early and leave it open.
            if (!IsHandleCreated)
                CreateHandle();
            // BeginInvoke needs a window handle, so one is created first when the form has none.
            if (callback != null) 
                BeginInvoke(new MethodInvoker(() => ThreadPool.QueueUserWorkItem(callback)));

            DoStartModalProgress(this, EventArgs.Empty);
        }

        private void DoStopProgress(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                var proc = new EventHandler(DoStopProgress);
                Invoke(proc, new[] { sender, e });
            }
            else
            {
                // The bar is filled to Max before hiding, so a stop always shows completion. A modal
                // run ends through DialogResult: under Mono, a modal dialog that is only hidden
                // leaves the other windows disabled.
                Position = Max;
                // Setting DialogResult closes a modal dialog and raises FormClosing, which
                // _stopping lets pass. Hide on a modeless form raises no FormClosing.
                _stopping = Modal;
                if (Modal)
                    DialogResult = DialogResult.OK;
                else
                    Hide();
            }
        }

        public void StopProgress()
        {
            DoStopProgress(this, EventArgs.Empty);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Canceled = true;
        }

        private void ProgressForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every other close, such as one from the title bar's close box, is refused and turned
            // into a cancel request.
            if (_stopping)
                return;
            e.Cancel = true;
            Canceled = true;
        }

        public void SetProgressDescription(string desc)
        {
            ProgressDescription = desc;
        }

        public void SetPosition(int pos)
        {
            Position = pos;
        }

        public DialogResult MessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Marshals to the UI thread and returns the button the user pressed, so a worker
            // thread gets the answer.
            if (InvokeRequired)
            {
                var proc = new MessageBoxHandler(MessageBox);
                return (DialogResult) Invoke(proc, new object[] {text, caption, buttons, icon});
            }
            Utils.ErrorIf(InvokeRequired, "InvokeRequired incorrect state");
            return System.Windows.Forms.MessageBox.Show(text, caption, buttons, icon);
        }

        public void ShowAdditionalMessage(string title, string text, string additionalText)
        {
            if (InvokeRequired)
            {
                var proc = new ShowAdditionalMessageHandler(ShowAdditionalMessage);
                // The worker waits until the message call returns on the UI thread.
                Invoke(proc, new object[] {title, text, additionalText});
            }
            else MessageBoxHelper.ShowAdditionalMessage(title, text, additionalText);
        }

        public void Complite(CompliteType cause)
        {
            // The result is recorded before stopping, so it is already set when a modal ShowDialog
            // returns.
            ProgressResult = cause;
            StopProgress();
        }
    }
}
