/*
 * Checks how GuildToMedo22 shapes its output by the format parameter. A named version gets a
 * passport rewritten to that version, and a refusal is validated against its own version's schema.
 * The old format gets an envelope, no format passes the passport through unchanged, and an unknown
 * format throws. Convert builds every input the same way, with document.xml and letter.pdf, so
 * only the format and the passport text differ between tests.
 */
using System;
using System.IO;
using System.Text;
using Briraria.Delo.Medo2.Converters;
using Briraria.Delo.Medo2.Converters.Passport;
using Briraria.Delo.Medo2.Converters.Utils;
using Xunit;

namespace Tests.Converters
{
    public class GuildToMedo22Tests : ConvertersTestBase
    {
        private Message Convert(string format, string passport)
        {
            string src = Dir("src");
            // Subject and RecipientAddress are the values the old-format envelope is expected to
            // carry.
            var msg = new Message { Subject = "Письмо", RecipientAddress = "medo@org" };
            msg.AddAttachment(WriteFile(src, "document.xml", passport), "document.xml");
            msg.AddAttachment(WriteFile(src, "letter.pdf", "pdf"), "letter.pdf");
            msg.SetParm("format", format);
            return (Message)Setup(new GuildToMedo22(), Dir("temp")).Convert(msg);
        }

        [Fact]
        public void SetsTheFormatVersionAndKeepsWhatThePassportClassesDoNotModel()
        {
            Message result = Convert("iedms 2.2", Passport("2.7"));

            string document = result.Files.Find(f => f.Name == "document.xml").Path;
            var passport = XmlSerializationHelper.DeserializeFromFile<communication>(document);
            // The version is rewritten to 2.2 even though the input passport is 2.7.
            Assert.Equal("2.2", passport.version);
            Assert.Equal("Министерство", passport.header.source.organization);
            // The raw text is checked because the created attribute and the title must survive
            // even where the passport classes do not model them.
            string text = File.ReadAllText(document);
            Assert.Contains("xdms:created=\"2026-01-01T10:00:00\"", text);
            Assert.Contains("<xdms:title>Письмо</xdms:title>", text);
            Assert.True(new XmlValidateHelper().ValidateFile(XmlValidateHelper.Schema.IEDMS_2_2, document));
            Assert.NotNull(result.Files.Find(f => f.Name == "letter.pdf"));
        }

        [Fact]
        public void ValidatesARefusalAgainstTheSchemaOfItsVersion()
        {
            Assert.NotNull(Convert("iedms 2.7 refuse", Passport("2.7")).Files.Find(f => f.Name == "document.xml"));

            // A header with no uid fails validation, and the exception text names the missing uid.
            var ex = Assert.Throws<Exception>(() => Convert("iedms 2.7 refuse", Passport("2.7", "<xdms:header xdms:type=\"Документ\"/>")));
            Assert.Contains("uid", ex.Message);
        }

        [Fact]
        public void WritesTheEnvelopeForTheOldFormat()
        {
            Message result = Convert("iedms 0.0", Passport("2.7"));

            // The envelope is written in code page 1251, so it must be read back with that
            // encoding.
            string envelope = File.ReadAllText(result.Files.Find(f => f.Name == "envelope.ini").Path, Encoding.GetEncoding(1251));
            Assert.Contains("ТЕМА=Письмо", envelope);
            Assert.Contains("0=medo@org", envelope);
            Assert.Contains("=letter.pdf", envelope);
        }

        [Fact]
        public void WithoutAFormatPassesThePassportAsItIs()
        {
            // Null and empty formats are treated alike, and the passport keeps version 2.7.
            foreach (string format in new[] { null, "" })
                Assert.Equal("2.7", XmlSerializationHelper.DeserializeFromFile<communication>(Convert(format, Passport("2.7")).Files.Find(f => f.Name == "document.xml").Path).version);
        }

        [Fact]
        public void RefusesAnUnknownFormat()
        {
            var ex = Assert.Throws<Exception>(() => Convert("medo 2.7", Passport("2.7")));
            Assert.StartsWith("Неизвестный формат", ex.Message);
        }
    }
}
