/*
 * Extension methods give any IProgress the same OK, Yes/No and Yes/No/Cancel dialogs as
 * MessageBoxHelper, each routed through the progress object's own MessageBox member; ProgressArgs
 * carries that progress object to event handlers.
 */
using System;
using System.Windows.Forms;

namespace Briraria.Delo.WinWizard.Types
{
    public static class IProgressAdd
    {
        public static void ShowError(this IProgress progress, string title, string text)
        {
            // Title and text arrive in the reverse of the order MessageBox takes, so they are
            // swapped here, as in every method below.
            progress.MessageBox(text, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowWarning(this IProgress progress, string title, string text)
        {
            progress.MessageBox(text, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void ShowInformation(this IProgress progress, string title, string text)
        {
            progress.MessageBox(text, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static bool ShowQuestion(this IProgress progress, string title, string text)
        {
            // Only a Yes answer gives true; any other result gives false.
            return progress.MessageBox(text, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public static DialogResult ShowCancelQuestion(this IProgress progress, string title, string text)
        {
            return progress.MessageBox(text, title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }
    }

    /// <summary> Аргументы события, связанного с прогрессом </summary>
    public class ProgressArgs : EventArgs
    {
        public ProgressArgs(IProgress progress)
        {
            Progress = progress;
        }

        public IProgress Progress { get; private set; }
    }
}
