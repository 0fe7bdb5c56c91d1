/*
 * Copies a message's files into a flat transport folder and reads such a folder back into a
 * message, taking the subject from the incoming envelope file. Serialize passes any
 * IBrirariaInteropMessage through Message.Cast and copies each file from its disk path to a copy
 * named by its message name. Deserialize adds every file in the folder as an attachment.
 * CanDeserialize accepts only a folder that exists and holds at least one file.
 */
using System.IO;
using System.Linq;
using System.Text;
using Briraria.Delo.Medo2.Common;
using ClientNet.Interfaces;

namespace Briraria.Delo.Medo2.Converters
{
    /// <summary>
    /// Папка транспорта МЭДО: файлы сообщения лежат рядом друг с другом. Исходящий конверт -
    /// Envelope.ini (см. MedoEnvelopeMaker), входящий - файл *.ltr, из которого читается тема.
    /// </summary>
    public class MedoSerializer : IMessageSerializer
    {
        public void Serialize(IBrirariaInteropMessage msg, string folderPath)
        {
            // CreateDirectory does nothing if the folder already exists, and overwrite set to true
            // replaces existing files, so two message files with the same Name leave only the one
            // copied last.
            Directory.CreateDirectory(folderPath);
            foreach (Message.File file in Message.Cast(msg).Files)
                File.Copy(file.Path, Path.Combine(folderPath, file.Name), true);
        }

        public IBrirariaInteropMessage Deserialize(string folderPath)
        {
            var msg = new Message();
            // Sorting the paths keeps the attachment order the same on every run. If several files
            // have the envelope extension, the subject comes from the last one in this order, and
            // it becomes null when that file has no matching line.
            foreach (string path in Directory.GetFiles(folderPath).OrderBy(p => p))
            {
                msg.AddAttachment(path, Path.GetFileName(path));
                if (Path.GetExtension(path).ToLower() == Constants.InEnvelopeExt)
                    msg.Subject = ReadEnvelopeValue(path, "ТЕМА");
            }
            return msg;
        }

        public bool CanDeserialize(string folderPath)
        {
            return Directory.Exists(folderPath) && Directory.GetFiles(folderPath).Length > 0;
        }

        /// <summary>
        /// Returns the text after the first line starting with key and "=", so "ТЕМА=Отчёт" gives
        /// "Отчёт". A missing line gives null, and a line with leading spaces does not match.
        /// </summary>
        private static string ReadEnvelopeValue(string path, string key)
        {
            return File.ReadAllLines(path, Encoding.GetEncoding(1251))
                .Where(l => l.StartsWith(key + "="))
                .Select(l => l.Substring(key.Length + 1))
                .FirstOrDefault();
        }
    }
}
