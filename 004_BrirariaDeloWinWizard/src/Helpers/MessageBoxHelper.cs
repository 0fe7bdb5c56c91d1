using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Text;

namespace Briraria.Delo.WinWizard.Helpers
{
    /// <summary> Хелпер для вывода сообщений о работе в графическом интерфейсе </summary>
    public static class MessageBoxHelper
    {
        /// <summary>
        /// Shared by every import below.
        /// </summary>
        private const string _user32Name = "user32.dll";

        /// <summary>
        /// Show commands for ShowWindow, with the values Win32 defines.
        /// </summary>
        public const int SW_SHOWNOACTIVATE = 4;
        public const int SW_RESTORE = 9;

        /// <summary>
        /// Relation codes for GetWindow. GW_MAX equals GW_CHILD, the highest valid code.
        /// </summary>
        public const uint GW_HWNDFIRST = 0;
        public const uint GW_HWNDLAST = 1;
        public const uint GW_HWNDNEXT = 2;
        public const uint GW_HWNDPREV = 3;
        public const uint GW_OWNER = 4;
        public const uint GW_CHILD = 5;
        public const uint GW_MAX = 5;

        /// <summary>
        /// Callback for EnumWindows. Returning false stops the enumeration.
        /// </summary>
        public delegate bool EnumWindowProc(IntPtr handle, int lParam);

        [DllImport(_user32Name)]
        public static extern IntPtr FindWindow(
            string lpClassName,
            string lpWindowName);

        [DllImport(_user32Name)]
        public static extern bool IsIconic(IntPtr hWnd);

        [DllImport(_user32Name)]
        public static extern bool ShowWindow(IntPtr hWnd, int mode);

        [DllImport(_user32Name)]
        public static extern bool EnableWindow(IntPtr hWnd, bool bEnable);

        /// <summary>
        /// The second argument is declared as int, and 0 means the process id is not asked for. The
        /// return value is the id of the thread that owns the window.
        /// </summary>
        [DllImport(_user32Name)]
        public static extern int GetWindowThreadProcessId(IntPtr wnd, int processId);

        /// <summary>
        /// The last argument is 1 to attach input processing and 0 to detach it.
        /// </summary>
        [DllImport(_user32Name)]
        public static extern int AttachThreadInput(int threadId1, int threadId2, int attach);

        [DllImport(_user32Name)]
        public static extern IntPtr GetForegroundWindow();

        [DllImport(_user32Name)]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport(_user32Name)]
        public static extern bool FlashWindow(IntPtr hWnd, bool bInvert);

        [DllImport(_user32Name)]
        public static extern IntPtr GetWindow(IntPtr hWnd, uint iCmd);

        [DllImport(_user32Name)]
        public static extern bool EnumWindows(EnumWindowProc ewp, int lParam);

        [DllImport(_user32Name)]
        public static extern int GetWindowText(IntPtr handle, StringBuilder sb, int maxCount);

        /// <summary>
        /// Windows may refuse SetForegroundWindow to a thread that does not own the foreground
        /// window. Attaching the foreground thread's input to the target window's thread lets the
        /// call succeed. The attach is skipped when both are the same thread, and a detach follows
        /// only an attach.
        /// </summary>
        public static void TrueSetForegroundWindow(IntPtr wnd)
        {
            int wndThread = GetWindowThreadProcessId(wnd, 0);
            int foregroundThread = GetWindowThreadProcessId(GetForegroundWindow(), 0);
            if (foregroundThread != wndThread)
                AttachThreadInput(foregroundThread, wndThread, 1);
            SetForegroundWindow(wnd);
            if (foregroundThread != wndThread)
                AttachThreadInput(foregroundThread, wndThread, 0);
        }

        /// <summary> Показать сообщение об ошибке </summary>
        /// <param name="title"> Заголовок сообщения </param>
        /// <param name="text"> Текст сообщения </param>
        public static void ShowError(string title, string text, params object[] args)
        {
            // The text is a composite format string even when no args are given, so literal braces
            // must be doubled or string.Format throws FormatException.
            MessageBox.Show(string.Format(text, args), title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary> Показать сообщение об ошибке </summary>
        /// <param name="title"> Заголовок сообщения </param>
        /// <param name="text"> Текст сообщения </param>
        public static void ShowTopError(string title, string text, params object[] args)
        {
            // ServiceNotification shows a box that no window of this application owns, so it
            // appears above other windows.
            MessageBox.Show(string.Format(text, args), title, 
                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
        }

        /// <summary> Показать сообщение о предупреждении </summary>
        /// <param name="title"> Заголовок сообщения </param>
        /// <param name="text"> Текст сообщения </param>
        public static void ShowWarning(string title, string text, params object[] args)
        {
            MessageBox.Show(string.Format(text, args), title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary> Показать сообщение о предупреждении </summary>
        /// <param name="title"> Заголовок сообщения </param>
        /// <param name="text"> Текст сообщения </param>
        public static void ShowTopWarning(string title, string text, params object[] args)
        {
            MessageBox.Show(string.Format(text, args), title,
                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
        }

        /// <summary> Показать информационное сообщение </summary>
        /// <param name="title"> Заголовок сообщения </param>
        /// <param name="text"> Текст сообщения </param>
        public static void ShowInformation(string title, string text, params object[] args)
        {
            MessageBox.Show(string.Format(text, args), title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary> Показать информационное сообщение </summary>
        /// <param name="title"> Заголовок сообщения </param>
        /// <param name="text"> Текст сообщения </param>
        public static void ShowTopInformation(string title, string text, params object[] args)
        {
            MessageBox.Show(string.Format(text, args), title,
                MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
        }

        /// <summary> Показать вопрос с выбором "Да" или "Нет" </summary>
        /// <param name="title"> Заголовок сообщения </param>
        /// <param name="text"> Текст сообщения </param>
        public static bool ShowQuestion(string title, string text, params object[] args)
        {
            // Any answer other than Yes gives false.
            return MessageBox.Show(string.Format(text, args), title,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary> Показать вопрос с выбором "Да" или "Нет" </summary>
        /// <param name="title"> Заголовок сообщения </param>
        /// <param name="text"> Текст сообщения </param>
        public static bool ShowTopQuestion(string title, string text, params object[] args)
        {
            return MessageBox.Show(string.Format(text, args), title,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, 
                MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification) == DialogResult.Yes;
        }

        /// <summary> Показать вопрос с выбором "Да", "Нет" или "Отмена" </summary>
        /// <param name="title"> Заголовок сообщения </param>
        /// <param name="text"> Текст сообщения </param>
        public static DialogResult ShowCancelQuestion(string title, string text, params object[] args)
        {
            // Closing the box with the window's close button returns Cancel.
            return MessageBox.Show(string.Format(text, args), title,
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }

        /// <summary> Показать вопрос с выбором "Да", "Нет" или "Отмена" </summary>
        /// <param name="title"> Заголовок сообщения </param>
        /// <param name="text"> Текст сообщения </param>
        public static DialogResult ShowTopCancelQuestion(string title, string text, params object[] args)
        {
            return MessageBox.Show(string.Format(text, args), title,
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
        }

        /// <summary> Показать информационное окно с подробным текстом результатов проверки </summary>
        /// <param name="title"> Заголовок сообщения </param>
        /// <param name="text"> Текст сообщения </param>
        /// <param name="additionalText"> Подробный текст результатов проверки </param>
        public static void ShowAdditionalMessage(string title, string text, string additionalText)
        {
            Dlg.AdditionalMessageForm.Show(title, text, additionalText);
        }
        
        /// <summary> Информационное окно с подробным текстом результатов проверки </summary>
        /// <param name="title"> Заголовок сообщения </param>
        /// <param name="text"> Текст сообщения </param>
        /// <param name="additionalText"> Подробный текст результатов проверки </param>
        public static void ShowTopAdditionalMessage(string title, string text, string additionalText)
        {
            Dlg.AdditionalMessageForm.Show(title, text, additionalText, true);
        }
    }
}
