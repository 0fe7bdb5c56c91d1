/*
 * Writes a message into a folder and reads it back. Serialize copies each attachment into the
 * attach subfolder, lists it in manifest.xml with a relative path, then writes the header fields
 * and parameters to message.xml. Deserialize reads message.xml first, then joins each manifest
 * path with the folder to re-add the attachments. CanDeserialize only checks that both XML files
 * exist; Deserialize throws when either is missing.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ClientNet.Interfaces;

namespace Briraria.Delo.Medo2.Converters
{
    /// <summary>
    /// Контейнер поставки в папке: manifest.xml (список файлов), message.xml (заголовок и параметры
    /// сообщения) и папка attach с файлами вложений.
    /// </summary>
    public class MessageSerializer : IMessageSerializer
    {
        private const string ManifestFileName = "manifest.xml";
        private const string MessageFileName = "message.xml";
        private const string AttachFolderName = "attach";

        public void Serialize(IBrirariaInteropMessage msg, string folderPath)
        {
            Message message = Message.Cast(msg);
            string attachDir = Path.Combine(folderPath, AttachFolderName);
            // Also creates folderPath itself if it is missing, and does nothing if the folder
            // already exists.
            Directory.CreateDirectory(attachDir);

            var manifest = new XElement("manifest");
            foreach (Message.File file in message.Files)
            {
                // Overwrite is on, so writing into the same folder again replaces same-named
                // files, and two attachments with one Name leave only the last copy on disk.
                File.Copy(file.Path, Path.Combine(attachDir, file.Name), true);
                // The path is stored relative to the folder, so the folder can be moved before
                // Deserialize resolves it with Path.Combine.
                manifest.Add(new XElement("file", new XAttribute("name", file.Name), new XAttribute("path", AttachFolderName + "/" + file.Name)));
            }
            manifest.Save(Path.Combine(folderPath, ManifestFileName));

            // The DateTime content is written in XML date format, which the DateTime? cast in
            // Deserialize parses back.
            var header = new XElement("message",
                new XElement("subject", message.Subject),
                new XElement("body", message.Body),
                new XElement("senderName", message.SenderName),
                new XElement("senderAddress", message.SenderAddress),
                new XElement("recipientName", message.RecipientName),
                new XElement("recipientAddress", message.RecipientAddress),
                new XElement("dateReceived", message.DateReceived),
                message.Params.Select(p => new XElement("parm", new XAttribute("name", p.Key), p.Value)));
            header.Save(Path.Combine(folderPath, MessageFileName));
        }

        public IBrirariaInteropMessage Deserialize(string folderPath)
        {
            XElement header = XElement.Load(Path.Combine(folderPath, MessageFileName));
            // A missing text element gives null; a missing dateReceived gives DateTime.MinValue,
            // and a malformed one throws.
            var msg = new Message
            {
                Subject = (string)header.Element("subject"),
                Body = (string)header.Element("body"),
                SenderName = (string)header.Element("senderName"),
                SenderAddress = (string)header.Element("senderAddress"),
                RecipientName = (string)header.Element("recipientName"),
                RecipientAddress = (string)header.Element("recipientAddress"),
                DateReceived = (DateTime?)header.Element("dateReceived") ?? DateTime.MinValue
            };
            foreach (XElement parm in header.Elements("parm"))
                msg.SetParm((string)parm.Attribute("name"), parm.Value);

            XElement manifest = XElement.Load(Path.Combine(folderPath, ManifestFileName));
            foreach (XElement file in manifest.Elements("file"))
                msg.AddAttachment(Path.Combine(folderPath, (string)file.Attribute("path")), (string)file.Attribute("name"));
            return msg;
        }

        public bool CanDeserialize(string folderPath)
        {
            return File.Exists(Path.Combine(folderPath, ManifestFileName)) && File.Exists(Path.Combine(folderPath, MessageFileName));
        }
    }
}
