using System.IO;
using ClientNet.Interfaces;

namespace ClientNet.Utils
{
    /// <summary>
    /// Сохранение сообщения в папку транспорта и загрузка сообщения из нее.
    /// </summary>
    public static class MessageLoader
    {
        /// <summary>
        /// Сохраняет файлы сообщения в папку folder под их именами.
        /// </summary>
        public static void Save(IBrirariaInteropMessage msg, string folder)
        {
            // Creates the folder if it is missing; files with the same names already there are
            // overwritten.
            Directory.CreateDirectory(folder);
            for (int i = 0; i < msg.AttachmentsCount; i++)
                File.Copy(msg.GetAttachmentPath(i), Path.Combine(folder, msg.GetAttachmentName(i)), true);
        }

        /// <summary>
        /// Загружает сообщение из папки folder: файлы копируются в tempFolder и становятся вложениями,
        /// владелец (организация) сохраняется в параметре deloOwnerOrgName.
        /// </summary>
        public static IBrirariaInteropMessage Load(string folder, string tempFolder, string ownerOrgName)
        {
            var msg = new MedoMessage();
            Directory.CreateDirectory(tempFolder);
            // Only top-level files are taken; subfolders are ignored.
            foreach (string path in Directory.GetFiles(folder))
            {
                string name = Path.GetFileName(path);
                string copy = Path.Combine(tempFolder, name);
                // Copies go to tempFolder so the attachments do not point into folder; a file with
                // the same name left from an earlier load is replaced.
                File.Copy(path, copy, true);
                msg.AddAttachment(copy, name);
            }
            if (ownerOrgName != null)
                msg.SetParm("deloOwnerOrgName", ownerOrgName);
            return msg;
        }
    }
}
