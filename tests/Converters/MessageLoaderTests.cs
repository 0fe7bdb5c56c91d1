/*
 * Checks that MessageLoader.Deserialize opens two folder layouts. A folder written by
 * MessageSerializer round-trips subject, sender, parameters and attachment names. A plain
 * transport folder gets its subject from the envelope file. A folder that is neither makes it
 * throw.
 */
using System;
using System.IO;
using Briraria.Delo.Medo2.Converters;
using Xunit;

namespace Tests.Converters
{
    public class MessageLoaderTests : ConvertersTestBase
    {
        [Fact]
        public void DeserializesAMessageSerializerFolder()
        {
            var msg = new Message { Subject = "Тема", SenderAddress = "a@b" };
            // The attachment's message name differs from its file on disk, so loading must restore
            // the stored name rather than the file name.
            msg.AddAttachment(WriteFile(Dir("src"), "a.txt", "A"), "письмо.txt");
            msg.SetParm("format", "iedms 2.7");
            string folder = Dir("container");
            new MessageSerializer().Serialize(msg, folder);

            var loaded = (Message)MessageLoader.Deserialize(folder);

            Assert.Equal("Тема", loaded.Subject);
            Assert.Equal("a@b", loaded.SenderAddress);
            Assert.Equal("iedms 2.7", loaded.GetParm("format"));
            Assert.Equal("письмо.txt", loaded.Files[0].Name);
            Assert.Equal("A", File.ReadAllText(loaded.Files[0].Path));
        }

        [Fact]
        public void DeserializesAPlainTransportFolderAndReadsTheEnvelope()
        {
            string folder = Dir("medo");
            WriteFile(folder, "doc.pdf", "pdf");
            // The envelope is written in code page 1251 with a section line followed by the
            // subject line.
            File.WriteAllLines(Path.Combine(folder, "Envelope.ltr"), new[] { "[ПИСЬМО КП]", "ТЕМА=О переписке" }, System.Text.Encoding.GetEncoding(1251));

            var loaded = (Message)MessageLoader.Deserialize(folder);

            Assert.Equal("О переписке", loaded.Subject);
            Assert.Contains(loaded.Files, f => f.Name == "doc.pdf");
        }

        [Fact]
        public void RefusesAFolderThatIsNeither()
        {
            // An empty folder matches neither layout, so Deserialize throws.
            var ex = Assert.Throws<Exception>(() => MessageLoader.Deserialize(Dir("empty")));
            Assert.StartsWith("Не удалось открыть сообщение", ex.Message);
        }
    }
}
