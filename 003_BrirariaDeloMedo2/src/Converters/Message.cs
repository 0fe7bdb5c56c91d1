/*
 * Holds a message in memory and exposes it through the index-based accessors of
 * IBrirariaInteropMessage, so callers can read files and parameters by position. Each file pairs a
 * path on disk with its name in the message, and parameters live in a case-insensitive dictionary.
 * Cast turns any implementation into a Message by copying its header, files and parameters through
 * those accessors. Clone gives a copy whose file list and parameters can change without touching
 * the source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClientNet.Interfaces;

namespace Briraria.Delo.Medo2.Converters
{
    /// <summary>
    /// Сообщение, с которым работают конвертеры: заголовок, файлы и параметры.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class Message : IBrirariaInteropMessage
    {
        /// <summary>
        /// Файл сообщения: путь на диске и имя в сообщении (переименование файл не перемещает).
        /// </summary>
        public class File
        {
            public File(string path, string name)
            {
                Path = path;
                Name = name;
            }

            public string Path { get; set; }

            public string Name { get; set; }
        }

        public Message()
        {
            Files = new List<File>();
            // With the OrdinalIgnoreCase comparer, names that differ only in case are one key, for
            // both SetParm and the TryGetValue lookup in GetParm.
            Params = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        }

        public string Subject { get; set; }
        public string Body { get; set; }
        public string RecipientName { get; set; }
        public string RecipientAddress { get; set; }
        public string SenderName { get; set; }
        public string SenderAddress { get; set; }
        public DateTime DateReceived { get; set; }
        public bool Unread { get; set; }
        public bool ReceiptRequested { get; set; }

        public List<File> Files { get; set; }

        public Dictionary<string, string> Params { get; set; }

        public int AttachmentsCount
        {
            get { return Files.Count; }
        }

        public void AddAttachment(string path, string name)
        {
            Files.Add(new File(path, name));
        }

        /// <summary>
        /// RemoveAt shifts every later file down one place, so indexes taken before the removal
        /// point to different files afterwards. An index outside the list throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void RemoveAttachment(int index)
        {
            Files.RemoveAt(index);
        }

        public string GetAttachmentPath(int index)
        {
            return Files[index].Path;
        }

        public string GetAttachmentName(int index)
        {
            return Files[index].Name;
        }

        public int ParmsCount
        {
            get { return Params.Count; }
        }

        public string GetParmName(int index)
        {
            // ElementAt walks the keys from the start on each call. An index matches the same name
            // only while no parameter is added or removed.
            return Params.Keys.ElementAt(index);
        }

        /// <summary>
        /// Имя параметра сравнивается без учета регистра (deloOwnerOrgName и DeloOwnerOrgName - один параметр).
        /// </summary>
        public string GetParm(string parmName)
        {
            string value;
            if (Params.TryGetValue(parmName, out value)) return value;
            // This scan finds a match that the dictionary lookup missed only when Params was
            // replaced by a dictionary with another comparer. When nothing matches, the default
            // pair makes the result null.
            return Params.FirstOrDefault(p => string.Equals(p.Key, parmName, StringComparison.OrdinalIgnoreCase)).Value;
        }

        public void SetParm(string parmName, string parmValue)
        {
            // The indexer adds a new name or replaces the value of an existing one. A name
            // differing only in case keeps the key's first spelling but takes the new value.
            Params[parmName] = parmValue;
        }

        /// <summary>
        /// Копия сообщения со своими списком файлов и параметрами.
        /// </summary>
        public Message Clone()
        {
            // MemberwiseClone copies the header values, but it would share the Files list and the
            // Params dictionary. Both are rebuilt, with new File objects, so renaming a file in
            // the clone leaves the original unchanged.
            var clone = (Message)MemberwiseClone();
            clone.Files = Files.Select(f => new File(f.Path, f.Name)).ToList();
            clone.Params = new Dictionary<string, string>(Params, StringComparer.OrdinalIgnoreCase);
            return clone;
        }

        /// <summary>
        /// Приводит любое сообщение IBrirariaInteropMessage к Message (Message возвращается как есть).
        /// </summary>
        public static Message Cast(IBrirariaInteropMessage source)
        {
            // A Message is returned itself, not copied, so changes made through the result also
            // change the source. Clone gives an independent copy.
            var msg = source as Message;
            if (msg != null) return msg;
            msg = new Message
            {
                Subject = source.Subject,
                Body = source.Body,
                RecipientName = source.RecipientName,
                RecipientAddress = source.RecipientAddress,
                SenderName = source.SenderName,
                SenderAddress = source.SenderAddress,
                DateReceived = source.DateReceived,
                Unread = source.Unread,
                ReceiptRequested = source.ReceiptRequested
            };
            for (int i = 0; i < source.AttachmentsCount; i++)
                msg.AddAttachment(source.GetAttachmentPath(i), source.GetAttachmentName(i));
            // Each value is fetched by the name read at that index. For example, "A"=1 followed by
            // "a"=2 merge into one parameter "A" with value 2.
            for (int i = 0; i < source.ParmsCount; i++)
            {
                string name = source.GetParmName(i);
                msg.SetParm(name, source.GetParm(name));
            }
            return msg;
        }
    }
}
