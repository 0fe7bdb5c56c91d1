/*
 * Tests the card-data reader over a fake factory whose head holds rows by table and id, and files
 * attached to cards. A class fixture uses the openssl tool once to make a real detached CMS
 * signature, so each test can check the certificate fields read from it. Every test instance
 * registers the same file under id 7 in four card tables.
 */
using System;
using System.Diagnostics;
using System.IO;
using EAPI;
using MappingFile.VBData;
using Xunit;

namespace Tests.VBData
{
    /// <summary>A text file and its detached signature by a user certificate that a test CA issued (openssl).</summary>
    public class SignedFileFixture : IDisposable
    {
        /// <summary>
        /// Each fixture instance gets a fresh folder name, so a run never reuses old keys or files.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "vbdata-" + Guid.NewGuid().ToString("N"));
        public string DataFile => Path.Combine(Dir, "letter.txt");
        public byte[] Signature;

        public SignedFileFixture()
        {
            Directory.CreateDirectory(Dir);
            File.WriteAllText(DataFile, "Письмо для проверки подписи.");
            // The steps run in order in the fixture folder: a self-signed CA, then a user key and
            // request, then the CA-signed user certificate, and last a DER detached signature of
            // the letter in binary mode.
            Openssl("req -x509 -newkey rsa:2048 -nodes -keyout ca.key -out ca.pem -days 30 -subj /CN=Test-CA/O=Root");
            Openssl("req -newkey rsa:2048 -nodes -keyout u.key -out u.csr -subj /CN=Ivanov/O=Office");
            Openssl("x509 -req -in u.csr -CA ca.pem -CAkey ca.key -CAcreateserial -days 30 -out u.pem");
            Openssl("cms -sign -binary -in letter.txt -signer u.pem -inkey u.key -outform DER -out letter.sig");
            Signature = File.ReadAllBytes(Path.Combine(Dir, "letter.sig"));
        }

        private void Openssl(string args)
        {
            // Standard error is read before waiting for exit, so a full pipe cannot stall the
            // process; on a non-zero exit it becomes the assert message.
            var p = Process.Start(new ProcessStartInfo("openssl", args) { WorkingDirectory = Dir, UseShellExecute = false, RedirectStandardError = true });
            string err = p.StandardError.ReadToEnd();
            p.WaitForExit();
            Assert.True(p.ExitCode == 0, err);
        }

        public void Dispose()
        {
            Directory.Delete(Dir, true);
        }
    }

    public class DataTests : IClassFixture<SignedFileFixture>
    {
        private readonly SignedFileFixture _fx;
        private readonly Factory _factory = new Factory();
        private readonly FileRow _file;

        public DataTests(SignedFileFixture fx)
        {
            _fx = fx;
            _factory.Head.UserInfo.Name = "Петров П.П.";
            // One file row, with isn 50 and one signature, is shared by all four cards.
            _file = new FileRow { Isn = 50, Name = "letter.txt", Contents = new Contents(fx.DataFile, "letter.txt") };
            _file.Signatures.Add(new Signature(fx.Signature));
            // Kinds 1, 2, 3 and 7 map to these tables, as PrepareData_ReadsTheKindsTable checks.
            string[] tables = { "RcIn", "RcLet", "RcOut", "RcPrj" };
            foreach (var table in tables)
            {
                var card = new Card { RegNum = table + "-7", DocDate = new DateTime(2024, 3, 15) };
                _factory.Head.AddRow(table, 7, card);
                _factory.Head.AddFile(card, _file);
            }
        }

        [Fact]
        public void Constructor_ConnectsOrRefuses()
        {
            new Data(_factory);
            // An object that is not the factory gives the no-connection error.
            var noHead = Assert.Throws<Exception>(() => new Data(new object()));
            Assert.Equal("Нет связи с вызвавшим приложением.", noHead.Message);
            // A non-zero error code on the head makes the constructor fail, with the code and the
            // text joined by a colon.
            _factory.Head.ErrCode = 12;
            _factory.Head.ErrText = "База недоступна";
            var refused = Assert.Throws<Exception>(() => new Data(_factory));
            Assert.Contains("12: База недоступна", refused.Message);
        }

        [Fact]
        public void FileLookups()
        {
            // Card 8 has no file, so its lookup returns -1.
            _factory.Head.AddRow("RcIn", 8, new Card());
            var data = new Data(_factory);
            Assert.Equal(-1, data.GetFirstFileIsn(1, 8));
            Assert.Equal(50, data.GetFirstFileIsn(1, 7));
            Assert.Equal("letter.txt", data.GetFileName(50));
            Assert.Equal(1, data.GetFileEDSCount(50));
        }

        [Theory]
        [InlineData(1, "RcIn-7")]
        [InlineData(2, "RcLet-7")]
        [InlineData(3, "RcOut-7")]
        [InlineData(7, "RcPrj-7")]
        public void PrepareData_ReadsTheKindsTable(int kind, string regNum)
        {
            var data = new Data(_factory);
            data.PrepareData(kind, 7, 50);
            Assert.Equal(kind, data.Kind);
            Assert.Equal(regNum, data.RegNum);
        }

        [Fact]
        public void PrepareData_ResolutionCard_FileCopyAndSignature()
        {
            var card = new Card { RegNum = "15/2", DocDate = new DateTime(2024, 3, 15), DocGroup = new DocGroup { RcKind = 3 } };
            _factory.Head.AddRow("Resolution", 9, new Resolution { Rc = card });
            _factory.Head.AddFile(card, _file);
            var data = new Data(_factory);
            // Kind 4 reads the Resolution table and takes the kind, number and date from the card
            // it points to, here kind 3.
            data.PrepareData(4, 9, 50);

            Assert.Equal(3, data.Kind);
            Assert.Equal("15/2", data.RegNum);
            Assert.Equal(new DateTime(2024, 3, 15), data.DocDate);
            Assert.Equal("Петров П.П.", data.UserName);
            Assert.Equal(".txt", Path.GetExtension(data.FileName));
            // The copy is named by a new Guid with the original extension; parsing throws if the
            // name is not a Guid.
            Guid.Parse(Path.GetFileNameWithoutExtension(data.FileName));
            Assert.Equal(File.ReadAllBytes(_fx.DataFile), File.ReadAllBytes(data.FileName));
            Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(data.FileName), "letter.txt")));

            // Subject and issuer give the common name alone, while the Full forms keep the whole
            // distinguished name including the organisation.
            Assert.Equal("Ivanov", data.Sing_Subject);
            Assert.Equal("Test-CA", data.Sing_Issuer);
            Assert.Contains("O=Office", data.Sing_SubjectFull);
            Assert.Contains("O=Root", data.Sing_IssuerFull);
            Assert.True(DateTime.Parse(data.Sing_ValidFrom) < DateTime.Parse(data.Sing_ValidTo));
            File.Delete(data.FileName);
        }

        [Fact]
        public void PrepareData_Errors()
        {
            var data = new Data(_factory);
            var kind = Assert.Throws<Exception>(() => data.PrepareData(5, 7, 50));
            Assert.Equal("Некорректный параметр kind = 5.", kind.Message);
            // With the contents set to DBNull, the file can no longer be read.
            _file.Contents = DBNull.Value;
            var gone = Assert.Throws<Exception>(() => data.PrepareData(1, 7, 50));
            Assert.Equal("Файл недоступен.", gone.Message);
        }
    }
}
