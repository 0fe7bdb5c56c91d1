using System;
using System.Linq;
using Chilkat;
using System.IO;

namespace Briraria.Delo.Medo2.Converters.Utils
{
    public static class ZipHelper
    {
        private const string regCode = "CHILKAT_UNLOCK_CODE_PLACEHOLDER";

        /// <summary>
        /// Архивирует все файлы в папке и вложенных папках
        /// </summary>
        /// <param name="directory">папка, чье содержимое архивируется</param>
        /// <param name="zipName">имя архива</param>
        public static void CompressDir(string directory, string zipName)
        {
            using (Zip zw = new Zip())
            {
                zw.TempDir = Path.GetTempPath();
                bool success = zw.UnlockComponent(regCode);
                success = success && zw.NewZip(zipName);
                // The wildcard together with recurse=true adds files from nested folders as well.
                success = success && zw.AppendFiles(directory + "/*", true);
                success = success && zw.WriteZipAndClose();
                if (!success) throw new Exception(zw.LastErrorText);
            }                            
        }

        /// <summary>
        /// Архивирует переданные файлы в файл zipName
        /// </summary>
        /// <param name="files">файлы, которые надо архивировать</param>
        /// <param name="zipName">имя архива</param>
        public static void CompressFiles(FileInfo[] files, string zipName)
        {
            // An empty list is rejected here, before any archive is created.
            if (files == null || !files.Any()) throw new Exception("Список файлов для архивирования пуст");
            using (Zip newZip = new Zip())
            {
                newZip.TempDir = Path.GetTempPath();
                bool success = newZip.UnlockComponent(regCode);
                success = success && newZip.NewZip(zipName);
                // Because && short-circuits, no more files are appended after the first append
                // fails. Passing false means each entry is added alone, without recursing.
                success = files.Aggregate(success, (current, file) => current && newZip.AppendFiles(file.FullName, false));
                success = success && newZip.WriteZipAndClose();
                if (!success) throw new Exception(newZip.LastErrorText);
            }
        }

        /// <summary>
        /// Разархивирует в папку directory содержимое файла zipName
        /// </summary>
        /// <param name="directory">куда разархивировать</param>
        /// <param name="zipName">имя архива</param>
        public static void UncompressZip(string directory, string zipName)
        {
            using (Zip zw = new Zip())
            {
                zw.TempDir = Path.GetTempPath();
                bool success = zw.UnlockComponent(regCode);
                success = success && zw.OpenZip(zipName);
                success = success && zw.Extract(directory);
                if (!success) throw new Exception(zw.LastErrorText);
            }
        }
    }
}
