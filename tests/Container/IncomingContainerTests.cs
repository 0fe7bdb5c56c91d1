/*
 * Drives incoming container messages through Medo27ToPbTech and MedoReader and checks the
 * parameters, file list and technical passport they produce. Incoming builds the source message
 * from the ContainerMessage fixture and adds the owner organization and filter source. Packed
 * re-wraps those same files into a zip archive placed beside a version 2.7 passport. Each test
 * makes its own converter with Setup and a temp folder before converting.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Briraria.Delo.Medo2.Converters;
using Briraria.Delo.Medo2.Converters.Utils;
using Chilkat;
using Xunit;

namespace Tests.Container
{
    public class IncomingContainerTests : ContainerTestBase
    {
        /// <summary>
        /// The caller may remove entries from the returned message's file list, as the broken case
        /// does. Only the list changes; the fixture files stay on disk.
        /// </summary>
        private Message Incoming()
        {
            var msg = ContainerMessage(Dir("src"));
            msg.SetParm("deloOwnerOrgName", "Org C");
            msg.SetParm("filterSource", "МЭДО");
            return msg;
        }

        [Fact]
        public void Medo27ToPbTechGivesTheTechnicalPassportAndFilterParams()
        {
            var msg = Incoming();
            var converter = Setup(new Medo27ToPbTech(), Dir("temp"));

            // Convert is called only after IsConvertable has accepted the message.
            Assert.True(converter.IsConvertable(msg));
            var result = (Message)converter.Convert(msg);

            Assert.Equal("container 1.0", result.GetParm("format"));
            Assert.Equal("Письмо", result.GetParm("filterKind"));
            Assert.Equal("A-1", result.GetParm("correspNum"));
            Assert.Equal("2026-03-07", result.GetParm("correspDate"));
            Assert.Equal("A|B|C", result.GetParm("passportAddressee"));
            Assert.Equal("A, B", result.RecipientName);
            Assert.Equal("МЭДО", result.SenderName);
            Assert.StartsWith("<addressees", result.GetParm("filterAddresseeXml"));
            // The result keeps the passport, the document, the attachment and the five stamp
            // images but no .p7s file. The signature bodies travel inside techpassportxml instead,
            // as the eds checks below show.
            Assert.Equal(new[] { "att.txt", "doc.pdf", "passport.xml", "rega.png", "regb.png", "signa.png", "signb.png", "signc.png" },
                result.Files.Select(f => f.Name).OrderBy(n => n));

            var tech = result.GetParm("techpassportxml").DeserializeFromXml<root>();
            var main = tech.GetMain();
            // Signatures are listed in order: the three document signatures first, then the
            // attachment's. That is why eds[1] holds the base64 body of sign2.p7s.
            Assert.Equal(new[] { "sign1.p7s", "sign2.p7s", "sign3.p7s", "att.p7s" }, main.eds.Select(e => e.eds_file));
            Assert.Equal(Convert.ToBase64String(File.ReadAllBytes(msg.Files.Single(f => f.Name == "sign2.p7s").Path)), main.eds[1].eds_data);
            Assert.Equal(new[] { "Org A", "Org B" }, main.cor.Select(c => c.classif_name));
            Assert.Equal(new[] { "A", "B", "C" }, main.docwho.Select(d => d.classif_name));
            Assert.Equal("2 + 1", main.rc[0].consists);
            Assert.Equal("medo@org-a", tech.getOrgByName("Org A").e_mail);

            // the typed DataSet reads the same technical passport
            var ds = new Briraria.Delo.Medo2.Converters.Schema.PbTech.root();
            // Reading through a StringReader parses the same XML text the serializer produced. The
            // table counts must agree with the object view above: four eds rows and two file rows.
            ds.ReadXml(new StringReader(result.GetParm("techpassportxml")));
            Assert.Equal(4, ds.Tables["eds"].Rows.Count);
            Assert.Equal(2, ds.Tables["file"].Rows.Count);
            Assert.Equal(4, ds.Tables["organiz_cl"].Rows.Count);
            Assert.Equal("Org B", ds.Tables["cor"].Rows[1]["classif_name"]);
        }

        /// <summary>The container packed as container.edc.zip beside an IEDMS 2.7 passport.</summary>
        private Message Packed()
        {
            var msg = Incoming();
            // A fresh folder name per call lets one test call Packed twice without the second zip
            // colliding with the first.
            string dir = Dir("packed" + Guid.NewGuid().ToString("N"));
            string zip = Path.Combine(dir, "container.edc.zip");
            // ZipArchiveMode.Create starts a new archive. Each entry takes the attachment's
            // message name, not the name of the file it was copied from.
            using (var archive = ZipFile.Open(zip, ZipArchiveMode.Create))
                foreach (var f in msg.Files)
                    archive.CreateEntryFromFile(f.Path, f.Name);
            var packed = new Message();
            // Only the passport and the zip are attached. The owner parameter is set again because
            // this is a new Message, and filterSource from Incoming is not carried over.
            packed.AddAttachment(WriteFile(dir, "document.xml", Passport("2.7")), "document.xml");
            packed.AddAttachment(zip, "container.edc.zip");
            packed.SetParm("deloOwnerOrgName", "Org C");
            return packed;
        }

        [Fact]
        public void MedoReaderUnpacksAContainerBehindTheZipLicence()
        {
            var reader = Setup(new MedoReader(), Dir("temp"));
            string log = Path.Combine(Root, "reader.log");
            reader.SetParm("log", "FilePath=" + log);

            // Without the licence scope the reader does not throw. It returns null and writes the
            // failure to the log file.
            Assert.Null(reader.Convert(Packed()));
            Assert.Contains("Have exception", File.ReadAllText(log));

            Message result;
            // The using block keeps the licence open for this conversion only. The reader then
            // unpacks the zip, drops it from the files and keeps document.xml.
            using (ZipLicence.OpenForTests())
                result = (Message)reader.Convert(Packed());
            Assert.Equal("container 1.0", result.GetParm("format"));
            Assert.Equal("A|B|C", result.GetParm("passportAddressee"));
            Assert.Contains("document.xml", result.Files.Select(f => f.Name));
            Assert.DoesNotContain("container.edc.zip", result.Files.Select(f => f.Name));
        }

        [Fact]
        public void MedoReaderPicksTheConverterByThePassport()
        {
            var reader = Setup(new MedoReader(), Dir("temp"));
            var iedms = new Message();
            iedms.AddAttachment(WriteFile(Dir("iedms"), "passport_x.xml", Passport("2.7")), "passport_x.xml");
            var rc = new Message();
            rc.AddAttachment(WriteFile(Dir("rc"), "card.rc", "rc"), "card.rc");
            var broken = Incoming();
            // Removing one signature file makes the container incomplete, and the reader gives
            // null for it.
            broken.Files.RemoveAll(f => f.Name == "sign1.p7s");

            // The attachments pick the format: a 2.7 passport gives iedms 2.7, a container gives
            // container 1.0, and a lone .rc card gives iedms 0.0.
            Assert.Equal("iedms 2.7", reader.Convert(iedms).GetParm("format"));
            Assert.Equal("container 1.0", reader.Convert(Incoming()).GetParm("format"));
            Assert.Equal("iedms 0.0", reader.Convert(rc).GetParm("format"));
            Assert.Null(reader.Convert(broken));
        }
    }
}
