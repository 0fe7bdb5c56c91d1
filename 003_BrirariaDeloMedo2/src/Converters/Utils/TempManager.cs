using System;
using System.IO;

namespace Briraria.Delo.Medo2.Converters.Utils
{
    /// <summary>
    /// Создает временные папки конвертера в папке temp_directory (по умолчанию - системная временная
    /// папка). Если temp_auto_clear = true, созданные папки удаляются при завершении процесса.
    /// </summary>
    public class TempManager
    {
        private readonly Tools tools;

        public TempManager(Tools tools)
        {
            this.tools = tools;
        }

        public string GetNewTempDirectory()
        {
            string root = tools.GetParm("temp_directory");
            if (String.IsNullOrEmpty(root)) root = Path.GetTempPath();
            // Format "N" gives 32 hex digits without dashes, a new name for each call.
            string dir = Path.Combine(root, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);

            bool autoClear;
            // Only a value that parses as true enables clearing; "True" from SetTempConfig does.
            // Missing or other text keeps folders.
            if (Boolean.TryParse(tools.GetParm("temp_auto_clear"), out autoClear) && autoClear)
                AppDomain.CurrentDomain.ProcessExit += (s, e) =>
                {
                    // The folder may already be gone by exit.
                    if (Directory.Exists(dir)) Directory.Delete(dir, true);
                };
            return dir;
        }
    }
}
