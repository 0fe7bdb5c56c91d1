/*
 * Holds the header fields of one message, an ordered list of attachments and a set of named string
 * parameters. Attachments and parameters are both reached by zero-based position: callers read the
 * count, then loop, taking each attachment's path and name or each parameter's name. A parameter's
 * value is then read by that name. Reading an absent parameter yields null, and writing an
 * existing name overwrites it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClientNet.Interfaces;

namespace ClientNet
{
    /// <summary>
    /// Сообщение МЭДО клиента: заголовок, вложения (путь и имя) и параметры.
    /// </summary>
    public class MedoMessage : IBrirariaInteropMessage
    {
        /// <summary>
        /// Key is the file path and Value is the display name; order of addition is kept and
        /// duplicates are allowed.
        /// </summary>
        private readonly List<KeyValuePair<string, string>> _attachments = new List<KeyValuePair<string, string>>();
        /// <summary>
        /// OrdinalIgnoreCase makes "Name" and "name" the same parameter.
        /// </summary>
        private readonly Dictionary<string, string> _parms = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public string Subject { get; set; }
        public string Body { get; set; }
        public string RecipientName { get; set; }
        public string RecipientAddress { get; set; }
        public string SenderName { get; set; }
        public string SenderAddress { get; set; }
        public DateTime DateReceived { get; set; }
        public bool Unread { get; set; }
        public bool ReceiptRequested { get; set; }

        public int AttachmentsCount
        {
            get { return _attachments.Count; }
        }

        public void AddAttachment(string path, string name)
        {
            _attachments.Add(new KeyValuePair<string, string>(path, name));
        }

        public void RemoveAttachment(int index)
        {
            // Later attachments shift down by one, so indexes taken before a removal become stale;
            // an index outside 0..AttachmentsCount-1 throws ArgumentOutOfRangeException.
            _attachments.RemoveAt(index);
        }

        public string GetAttachmentPath(int index)
        {
            return _attachments[index].Key;
        }

        public string GetAttachmentName(int index)
        {
            return _attachments[index].Value;
        }

        public int ParmsCount
        {
            get { return _parms.Count; }
        }

        public string GetParmName(int index)
        {
            // Each call enumerates keys from the start up to index, and that order holds only
            // while the dictionary is not changed.
            return _parms.Keys.ElementAt(index);
        }

        public string GetParm(string parmName)
        {
            string value;
            // An absent name returns null instead of throwing; a null name still throws
            // ArgumentNullException.
            return _parms.TryGetValue(parmName, out value) ? value : null;
        }

        public void SetParm(string parmName, string parmValue)
        {
            // SetParm("A","1") then SetParm("a","2") leaves one entry, keyed "A", with value "2".
            _parms[parmName] = parmValue;
        }
    }
}
