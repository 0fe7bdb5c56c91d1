/*
 * Builds incoming container messages for the converter tests: a passport.xml serialized from a
 * fixed container object, the document, an attachment, stamp images and CMS signatures made with
 * real certificates. The openssl command line generates the certificates once per process into a
 * temporary store folder. Each test constructor then points EOSPKI_STORES at that folder and
 * resets the current store, because both are process-wide. ContainerMessage writes every file the
 * passport names and attaches them all to a Message, and EditDelom lets a test change the
 * delom.xml inside a converted *.delom and pack it again.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Briraria.Delo.Medo2.Converters;
using Briraria.Delo.Medo2.Converters.Container;
using Briraria.Delo.Medo2.Converters.Utils;
using BRIRARIACrypto;
using Chilkat;
using Tests.Converters;
using Xunit;

namespace Tests.Container
{
    /// <summary>The container tests set EOSPKI_STORES for the process, so they run alone.</summary>
    [CollectionDefinition("Container", DisableParallelization = true)]
    public class ContainerCollection
    {
    }

    /// <summary>
    /// Container messages for the tests: a passport with two authors (three signatures), three
    /// addressees, the document, an attachment, stamp images and CMS signatures made with
    /// certificates that openssl creates once into a PFX store folder (EOSPKI_STORES).
    /// </summary>
    [Collection("Container")]
    public abstract class ContainerTestBase : ConvertersTestBase
    {
        /// <summary>
        /// The field is static, so the certificates are made once, when the class is first used,
        /// and not for every test.
        /// </summary>
        protected static readonly string Stores = MakeStores();

        protected ContainerTestBase()
        {
            // The variable is set anew for each test. The SetCurrentStore call below, with an
            // empty address, undoes any narrower store choice an earlier test made.
            Environment.SetEnvironmentVariable("EOSPKI_STORES", Stores);
            // every store of the folder (an earlier test may have chosen one)
            new EOSPKILib.PKIClass().SetCurrentStore(Briraria.Delo.Medo2.Common.SignHelper.GetStoreConfig(new Briraria.Delo.Medo2.Common.CertificateStoreAddress()));
        }

        private static string MakeStores()
        {
            string root = Path.Combine(Path.GetTempPath(), "container-stores-" + Guid.NewGuid().ToString("N"));
            // The .key and .crt files stay in the root and aren't *.pfx files, so only the three
            // PFX files in My count as certificates.
            string my = Directory.CreateDirectory(Path.Combine(root, "My")).FullName;
            // The names are Cyrillic, hence -utf8 below. Certificate i later makes signature i+1.
            string[] subjects = { "/CN=Иванов И.И./title=Министр/O=Org A", "/CN=Петров П.П./O=Org B", "/CN=Сидоров С.С./O=Org B" };
            for (int i = 0; i < subjects.Length; i++)
            {
                string key = Path.Combine(root, i + ".key"), crt = Path.Combine(root, i + ".crt");
                // A self-signed RSA certificate valid for 30 days. Its key is left unencrypted
                // (-nodes) so the pkcs12 step can read it without a passphrase.
                OpenSsl("req -x509 -newkey rsa:2048 -nodes -days 30 -utf8 -subj \"" + subjects[i] + "\" -keyout " + key + " -out " + crt);
                // Exported with an empty password, the one that the stores and Sign use to open
                // PFX files. The SHA-1/3DES algorithms are named explicitly.
                OpenSsl("pkcs12 -export -inkey " + key + " -in " + crt + " -out " + Path.Combine(my, i + ".pfx")
                    + " -passout pass: -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1");
            }
            return root;
        }

        private static void OpenSsl(string args)
        {
            using (var p = Process.Start(new ProcessStartInfo("openssl", args) { UseShellExecute = false, RedirectStandardError = true }))
            {
                // Draining stderr before WaitForExit keeps openssl from blocking on a full pipe.
                // The text is discarded, and only the exit code is checked.
                p.StandardError.ReadToEnd();
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
        }

        /// <summary>Signs a file as the stand-in crypto server does (attached CMS) with certificate i.</summary>
        protected static void Sign(string file, string sig, int i)
        {
            var cert = new System.Security.Cryptography.X509Certificates.X509Certificate2(Path.Combine(Stores, "My", i + ".pfx"), "");
            Assert.Equal("DONE", new Crypto2Class().Sign(file, sig, cert.Thumbprint));
        }

        private static stamp Stamp(string name)
        {
            // Every stamp sits at the same spot on page 1; only the image name differs.
            return new stamp { localName = name, position = new position { page = "1", topLeft = new coordinate { x = 10, y = 20 }, dimension = new dimension { w = "50", h = "30" } } };
        }

        private static issuerSign SignOf(string name, string post, string file, signatureInfoType type, string stampName)
        {
            return new issuerSign { person = new signer { name = name, post = post }, documentSignature = new signatureInfo { localName = file, type = type, signatureStamp = Stamp(stampName) } };
        }

        protected static container Passport()
        {
            // The local names here (doc.pdf, att.txt, sign1..3.p7s, att.p7s and the five PNGs)
            // must match the files that ContainerMessage writes.
            return new container
            {
                version = "1.0",
                uid = "11111111-2222-3333-4444-555555555555",
                requisites = new containerRequisites { documentKind = new qualifiedValue { Value = "Письмо" }, annotation = "О проекте" },
                authors = new[] {
                    new issuer { organization = new organization { title = "Org A" },
                        registration = new registration { number = "A-1", date = new DateTime(2026, 3, 7), registrationStamp = Stamp("rega.png") },
                        sign = new[] { SignOf("Иванов", "Референт", "sign1.p7s", signatureInfoType.Утверждающая, "signa.png") } },
                    new issuer { organization = new organization { title = "Org B" },
                        registration = new registration { number = "B-2", date = new DateTime(2026, 3, 6), registrationStamp = Stamp("regb.png") },
                        sign = new[] { SignOf("Петров", "Заместитель", "sign2.p7s", signatureInfoType.Визирующая, "signb.png"),
                                       SignOf("Сидоров", "Советник", "sign3.p7s", signatureInfoType.Визирующая, "signc.png") } } },
                addressees = new[] {
                    new containerAddressee { organization = new organization { title = "Org C" }, person = new[] { new person { name = "A" }, new person { name = "B" } } },
                    new containerAddressee { organization = new organization { title = "Org C" }, person = new[] { new person { name = "C" } }, department = new qualifiedValue { Value = "Отдел" } },
                    new containerAddressee { organization = new organization { title = "Org D" }, person = new[] { new person { name = "D" } } } },
                document = new document { localName = "doc.pdf", description = "Письмо.pdf", pagesQuantity = "2", enclosurePagesQuantity = "1" },
                attachments = new[] { new containerAttachment { localName = "att.txt", description = "Приложение", order = "0",
                    signature = new[] { new containerAttachmentSignature { localName = "att.p7s" } } } }
            };
        }

        /// <summary>
        /// The incoming container message; with badSign2 the second signature is one of the
        /// attachment, not of the document.
        /// </summary>
        protected Message ContainerMessage(string dir, bool badSign2 = false)
        {
            var msg = new Message { SenderAddress = "medo@org-a" };
            // Files are written before signing, because each signature covers a file's bytes as
            // they are on disk.
            XmlSerializationHelper.SerializeToFile(Passport(), Path.Combine(dir, "passport.xml"));
            WriteFile(dir, "doc.pdf", "%PDF документ");
            WriteFile(dir, "att.txt", "приложение");
            foreach (string stamp in new[] { "rega.png", "regb.png", "signa.png", "signb.png", "signc.png" })
                WriteFile(dir, stamp, "png " + stamp);
            // sign1..sign3 come from certificates 0..2, in the author order of the passport. With
            // badSign2, sign2.p7s covers att.txt, so the second signature no longer matches the
            // document.
            for (int i = 0; i < 3; i++)
                Sign(Path.Combine(dir, badSign2 && i == 1 ? "att.txt" : "doc.pdf"), Path.Combine(dir, "sign" + (i + 1) + ".p7s"), i);
            // att.p7s is always made with certificate 0.
            Sign(Path.Combine(dir, "att.txt"), Path.Combine(dir, "att.p7s"), 0);
            // Sorted so that the attachment order doesn't depend on the order in which the file
            // system lists files.
            foreach (string path in Directory.GetFiles(dir).OrderBy(p => p))
                msg.AddAttachment(path, Path.GetFileName(path));
            return msg;
        }

        /// <summary>Unpacks a *.delom, lets the test change its delom.xml and packs it again.</summary>
        protected void EditDelom(Message msg, Action<Briraria.Delo.Medo2.Converters.Delom.document> edit)
        {
            // Single throws unless the message carries exactly one *.delom file.
            var file = msg.Files.Single(f => f.Name.EndsWith(".delom"));
            string dir = Dir("delom-" + Guid.NewGuid().ToString("N"));
            ZipFile.ExtractToDirectory(file.Path, dir);
            string xml = Path.Combine(dir, "delom.xml");
            var delom = XmlSerializationHelper.DeserializeFromFile<Briraria.Delo.Medo2.Converters.Delom.document>(xml);
            edit(delom);
            XmlSerializationHelper.SerializeToFile(delom, xml);
            // The new archive goes into a fresh folder, because CreateFromDirectory fails on an
            // existing file and shouldn't write inside the folder it zips. Path is reassigned so
            // the message refers to the repacked archive.
            file.Path = Path.Combine(Dir("delom-" + Guid.NewGuid().ToString("N")), "delom.delom");
            ZipFile.CreateFromDirectory(dir, file.Path);
        }
    }
}
