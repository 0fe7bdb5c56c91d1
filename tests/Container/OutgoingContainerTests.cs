/*
 * Covers the outgoing path. A container received through Medo27ToPbTech is packed by DelomMaker
 * into a delom archive. The records side then adds its data to the technical passport, and
 * PbTechToMedo27 writes everything back out as a container. Received, MakeDelom, Records and Send
 * are chained in that order, each passing its result message to the next. The round-trip test
 * feeds PbTechToMedo27's files back to MedoReader. The refusal theory breaks one precondition per
 * case and expects the exact error text.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Briraria.Delo.Medo2.Converters;
using Briraria.Delo.Medo2.Converters.Container;
using Briraria.Delo.Medo2.Converters.Utils;
using Chilkat;
using Xunit;
using Delom = Briraria.Delo.Medo2.Converters.Delom;

namespace Tests.Container
{
    public class OutgoingContainerTests : ContainerTestBase
    {
        /// <summary>The incoming container after Medo27ToPbTech: passport, files, stamps, techpassportxml with the signature bodies.</summary>
        private Message Received(string owner, bool badSign2 = false)
        {
            // badSign2 asks the fixture for a second signature that does not match the document.
            // DelomMaker later reports this as an integrity failure naming the second signer.
            var msg = ContainerMessage(Dir("src"), badSign2);
            msg.SetParm("deloOwnerOrgName", owner);
            return (Message)Setup(new Medo27ToPbTech(), Dir("temp")).Convert(msg);
        }

        private Message MakeDelom(Message msg, params string[] parms)
        {
            var maker = Setup(new DelomMaker(), Dir("temp"));
            // Each name in parms becomes a flag set to "true"; no other value can be passed this
            // way.
            foreach (string p in parms)
                maker.SetParm(p, "true");
            // DelomMaker runs inside the licence scope, which covers only this one conversion.
            using (ZipLicence.OpenForTests())
                return (Message)maker.Convert(msg);
        }

        [Fact]
        public void DelomMakerMovesTheStampsIntoTheDelomWithTheSignatureData()
        {
            // delom_link_by_desc and hide_delom decide how the delom node looks in the technical
            // passport, which is checked at the end of this test.
            var msg = MakeDelom(Received("Org C"), "delom_link_by_desc", "hide_delom");

            // The stamp images leave the message's file list and appear only inside delom.delom.
            // That file is a zip archive, as the extraction below relies on.
            Assert.Equal(new[] { "att.txt", "delom.delom", "doc.pdf", "passport.xml" }, msg.Files.Select(f => f.Name).OrderBy(n => n));
            string dir = Dir("delom");
            ZipFile.ExtractToDirectory(msg.Files.Single(f => f.Name == "delom.delom").Path, dir);
            Assert.Equal(new[] { "delom.xml", "rega.png", "regb.png", "signa.png", "signb.png", "signc.png" },
                Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n));
            var delom = XmlSerializationHelper.DeserializeFromFile<Delom.document>(Path.Combine(dir, "delom.xml"));
            Assert.Null(delom.filename);
            // Each idCertificate begins with the signer's short name before the first comma, in
            // signature order, and no CN= marker remains.
            Assert.Equal(new[] { "Иванов И.И.", "Петров П.П.", "Сидоров С.С." }, delom.signatureStamps.Select(s => s.signatureInfo.idCertificate.Split(',')[0]));
            Assert.DoesNotContain("CN=", delom.signatureStamps[0].signatureInfo.idCertificate);
            // The third stamp's sign date must lie within ten minutes of the test run, not at a
            // fixed fixture value.
            Assert.True((DateTime.Now - delom.signatureStamps[2].signatureInfo.signDate).TotalMinutes < 10);

            var delomNode = msg.GetParm("techpassportxml").DeserializeFromXml<root>().GetMain().file.Single(f => f.name == "delom.delom");
            // With delom_link_by_desc the description is the document's file name after a prefix,
            // and hide_delom sets is_hidden to "1".
            Assert.Equal("Комплект.doc.pdf", delomNode.description);
            Assert.Equal("1", delomNode.is_hidden);
        }

        [Fact]
        public void DelomMakerRefusesASignatureThatDoesNotMatchTheDocument()
        {
            var maker = Setup(new DelomMaker(), Dir("temp"));
            // An empty message is refused up front. The mismatching signature below is not refused
            // up front; instead Convert throws an exception naming the signer.
            Assert.False(maker.IsConvertable(new Message()));

            var ex = Assert.Throws<Exception>(() => MakeDelom(Received("Org C", badSign2: true)));
            Assert.Equal("Нарушена целостность ЭП файла документа, подписал: Петров", ex.Message);
        }

        /// <summary>
        /// A message of the records side: the received container registered in Org A (its stamp
        /// is current), the delom from DelomMaker, and what the records system adds to the
        /// technical passport (document uid, recipient, a linked letter, the executor).
        /// </summary>
        private Message Records()
        {
            // The container is received for Org A, so Org A is the organization whose registration
            // stamp and signature the sender later requires.
            var msg = MakeDelom(Received("Org A"));
            // Marking Org A's stamp as current is what PbTechToMedo27 looks for; the "no current
            // stamp" case turns it back off.
            EditDelom(msg, d => d.registrationStamps[0].current = true);
            var tech = msg.GetParm("techpassportxml").DeserializeFromXml<root>();
            var main = tech.GetMain();
            // isn_delivery "7" ties the main card to the linked object below, which carries the
            // same value.
            main.rc[0].isn_delivery = "7";
            // sev_ass supplies the container uid. snd points the addressee at Org C's node and at
            // contact c1, which is added below.
            main.sev_ass = new[] { new rootObjectSev_ass { object_name = "DOC_RC", global_id = "66666666-2222-3333-4444-555555555555" } };
            main.snd = new[] { new rootObjectSnd { isn_organiz = tech.getOrgByName("Org C").isn_node, isn_contact = "c1" } };
            // The executor's due_person equals the department row's due, and Org A's due equals
            // that row's due_link_organiz. Through these matches the executor ends up under Org
            // A's author.
            main.docexe = new[] { new rootObjectDocexe { due_person = "0.A.1." } };
            tech.getOrgByName("Org A").due = "0.A.";
            // The linked object is not main; its global guid and correspondent number come out as
            // the container's single link.
            var linked = new rootObject { main = "false", kind = "1", rc = new[] { new rootObjectRc { isn_delivery = "7" } },
                ar_rc = new[] { new rootObjectAr_rc { briraria_guid_rc = "77777777-2222-3333-4444-555555555555" } },
                cor = new[] { new rootObjectCor { classif_name = "Org C", corresp_num = "C-9", corresp_date = "2026-02-01T00:00:00", corresp_sign = "Кузнецов" } } };
            // Items is an array, so the linked object, contact and department are appended by
            // concatenating into a new array.
            tech.Items = tech.Items.Concat(new object[] { linked,
                new rootContact { isn_contact = "c1", surname = "Кузнецов", duty = "Директор", department = "Отдел" },
                new rootDepartment { due = "0.A.1.", surname = "Исполнителев", duty = "Специалист", phone = "123", is_node = "1", due_link_organiz = "0.A." } }).ToArray();
            // The edited passport must be serialized back into the parameter, because the
            // converters read only that string.
            msg.SetParm("techpassportxml", tech.SerializeToXml());
            msg.RecipientName = "Org C";
            return msg;
        }

        private Message Send(Message msg, params string[] parms)
        {
            var converter = Setup(new PbTechToMedo27(), Dir("temp"));
            // parms is read as name/value pairs. An odd trailing name is ignored because the loop
            // needs i + 1 in range.
            for (int i = 0; i + 1 < parms.Length; i += 2)
                msg.SetParm(parms[i], parms[i + 1]);
            Assert.True(converter.IsConvertable(msg));
            using (ZipLicence.OpenForTests())
                return (Message)converter.Convert(msg);
        }

        [Fact]
        public void PbTechToMedo27WritesAValidContainerThatComesBackThroughMedoReader()
        {
            var source = Records();
            // The failure parameter's text is written out as failure.txt.
            var result = Send(source, "failure", "Ошибка доставки");

            // Signatures are renumbered from sign0, and the stamp images come back as loose files.
            // The source's sign1.p7s becomes sign0.p7s, as the byte comparison below shows.
            Assert.Equal(new[] { "att.txt", "doc.pdf", "failure.txt", "passport.xml", "rega.png", "regb.png", "sign0.p7s", "sign1.p7s", "sign2.p7s", "sign3.p7s", "signa.png", "signb.png", "signc.png" },
                result.Files.Select(f => f.Name).OrderBy(n => n));
            string passport = result.Files.Single(f => f.Name == "passport.xml").Path;
            string report = "";
            // The passport must validate against the container 1.0 schema; report holds the errors
            // and serves as the assertion message.
            Assert.True(new XmlValidateHelper().ValidateFile(XmlValidateHelper.Schema.IEDMS_Container_1_0, passport, ref report), report);
            var con = XmlSerializationHelper.DeserializeFromFile<container>(passport);
            Assert.Equal("66666666-2222-3333-4444-555555555555", con.uid);
            Assert.Equal("77777777-2222-3333-4444-555555555555", con.requisites.links.Single().uid);
            Assert.Equal("C-9", con.requisites.links[0].registration.number);
            Assert.Equal(new[] { "Org A", "Org B" }, con.authors.Select(a => a.organization.title));
            Assert.Equal("Министр", con.authors[0].sign[0].person.post);
            Assert.Equal("Исполнителев", con.authors[0].executor.name);
            Assert.Equal("sign0.p7s", con.authors[0].sign[0].documentSignature.localName);
            Assert.Equal("sign3.p7s", con.attachments.Single().signature.Single().localName);
            Assert.Equal("doc.pdf", con.document.localName);
            Assert.Equal("Кузнецов", con.addressees.Single().person.Single().name);
            Assert.Equal("Отдел", con.addressees[0].department.Value);
            Assert.Equal(File.ReadAllBytes(Path.Combine(Root, "src", "sign1.p7s")), File.ReadAllBytes(result.Files.Single(f => f.Name == "sign0.p7s").Path));
            Assert.Equal("Ошибка доставки", File.ReadAllText(result.Files.Single(f => f.Name == "failure.txt").Path));

            // the receiving side gets the files only
            var received = new Message();
            // Only the files are carried over, not the parameters such as techpassportxml.
            // MedoReader must therefore rebuild everything from passport.xml.
            received.SetParm("deloOwnerOrgName", "Org C");
            foreach (var f in result.Files)
                received.AddAttachment(f.Path, f.Name);
            var back = (Message)Setup(new MedoReader(), Dir("temp")).Convert(received);
            Assert.Equal("container 1.0", back.GetParm("format"));
            Assert.Equal("A-1", back.GetParm("correspNum"));
            // The addressee now comes from the contact surname added in Records.
            Assert.Equal("Кузнецов", back.GetParm("passportAddressee"));
        }

        /// <summary>
        /// Each case breaks one precondition on an otherwise valid Records message and expects that
        /// exact exception text from Convert.
        /// </summary>
        [Theory]
        [InlineData("no crypto", "Невозможно сформировать сообщение. Отсутствует модуль CARMA.")]
        [InlineData("two delom", "Система не может определить файл документа, т.к. к РК прикреплено несколько файлов-контейнеров .delom.")]
        [InlineData("no document", "Не отмечен файл документа.")]
        [InlineData("signer without organization", "Нет данных об организации ДЛ, подписавшего документ ЭП.")]
        [InlineData("no current stamp", "Нет данных об элементе визуализации (штампе) регистрационных данных документа.")]
        [InlineData("no signature of Org A", "Файл документа не подписан ЭП представителя организации, в которой зарегистрирован документ.")]
        [InlineData("stamp without signature", "Нет данных об элементе(ах) визуализации отметки ЭП.")]
        [InlineData("other owner", "Не найден штамп о регистрации в организации \"Org Z\"")]
        [InlineData(@"..\x", @"Недопустимое имя файла ""..\x"".")]
        public void PbTechToMedo27RefusesEachMissingPrecondition(string fault, string message)
        {
            var msg = Records();
            switch (fault)
            {
                // The stores variable points at a folder that is never created, so the crypto
                // module is unavailable. The variable is set for the whole process.
                case "no crypto": Environment.SetEnvironmentVariable("EOSPKI_STORES", Path.Combine(Root, "none")); break;
                // A second entry with the same delom path under another .delom name makes it
                // impossible to tell which delom is the document's.
                case "two delom": msg.Files.Add(new Message.File(msg.Files.Single(f => f.Name == "delom.delom").Path, "copy.delom")); break;
                case "no document": msg.Files.RemoveAll(f => f.Name == "doc.pdf"); break;
                case "signer without organization": EditDelom(msg, d => d.signatureStamps[1].signer.organization = "Не определена"); break;
                case "no current stamp": EditDelom(msg, d => d.registrationStamps[0].current = false); break;
                // Deleting the first stamp removes Org A's signature from the document file.
                case "no signature of Org A": EditDelom(msg, d => d.signatureStamps[0].deleted = true); break;
                case "stamp without signature": EditDelom(msg, d => d.signatureStamps[2].signatureInfo.signDate = new DateTime(2001, 1, 1)); break;
                case "other owner":
                    // The string replace depends on the serializer writing classif_name as the
                    // first attribute of delo_owner. Only then does the owner become Org Z, which
                    // has no registration stamp.
                    msg.SetParm("techpassportxml", msg.GetParm("techpassportxml").Replace("<delo_owner classif_name=\"Org A\"", "<delo_owner classif_name=\"Org Z\"")); break;
                // Any other case attaches a file under the case text as its name. Here that name
                // contains a parent-folder segment, which the sender refuses.
                default: msg.AddAttachment(WriteFile(Dir("x"), "x", "x"), fault); break;
            }

            var ex = Assert.Throws<Exception>(() => Send(msg));
            Assert.Equal(message, ex.Message);
        }
    }
}
