/*
 * Tests the string-to-string XML converters between the container passport and the delom document.
 * ContainerToDelom is fed the shared Passport fixture, and DelomToContainer is fed a delom built
 * here by DelomXml. SignStamp and DelomXml give every stamp fixed positions and times, so each
 * expected container field can be traced back to a stamp. The container output is checked by
 * schema validation and by deserializing it.
 */
using System;
using System.Linq;
using Briraria.Delo.Medo2.Converters.Delom;
using Briraria.Delo.Medo2.Converters.Container;
using Briraria.Delo.Medo2.Converters.Utils;
using Briraria.Delo.Medo2.XmlConverters;
using Xunit;
using Delom = Briraria.Delo.Medo2.Converters.Delom;

namespace Tests.Container
{
    public class XmlConvertersTests : ContainerTestBase
    {
        [Fact]
        public void ContainerToDelomGivesAStampPerAuthorAndNumberedSignatureStamps()
        {
            var delom = new ContainerToDelom().Convert(Passport().SerializeToXml()).DeserializeFromXml<Delom.document>();

            Assert.Equal("doc.pdf", delom.filename);
            Assert.Equal(new[] { "Org A", "Org B" }, delom.registrationStamps.Select(s => s.registrationInfo.organization));
            Assert.Equal(new DateTime(2026, 3, 7), delom.registrationStamps[0].registrationInfo.date);
            // Signature stamps are numbered from 1 in signature order.
            Assert.Equal(new[] { 1, 2, 3 }, delom.signatureStamps.Select(s => s.indexStamp));
            // idCertificate holds a reference to the signature file, not certificate data.
            Assert.Equal(new[] { "takeThere: sign1.p7s", "takeThere: sign2.p7s", "takeThere: sign3.p7s" }, delom.signatureStamps.Select(s => s.signatureInfo.idCertificate));
            Assert.Equal("Org B", delom.signatureStamps[2].signer.organization);
            Assert.Equal(50, delom.signatureStamps[0].position.dimension.w);
        }

        /// <summary>
        /// All stamps share the file name, index 1, sign time and position. Only organization,
        /// signer, type and visibility vary.
        /// </summary>
        private static documentSignatureStamp SignStamp(string org, string name, string type, bool visible = true)
        {
            return new documentSignatureStamp { filename = "s.png", visible = visible, indexStamp = 1,
                signer = new documentSignatureStampSigner { organization = org, name = name },
                signatureInfo = new documentSignatureStampSignatureInfo { signType = type, idCertificate = "cert " + name, signDate = new DateTime(2026, 3, 7, 10, 20, 30) },
                position = new Delom.position { page = 1, topLeft = new positionTopLeft { x = 1, y = 2 }, dimension = new positionDimension { w = 3, h = 4 } } };
        }

        private static string DelomXml()
        {
            // Registration stamps reuse SignStamp's position and share one registration time; only
            // organization and number differ.
            var reg = new Func<string, string, documentRegistrationStamp>((org, number) => new documentRegistrationStamp {
                filename = "r.png", visible = true, position = SignStamp(org, "", null).position,
                registrationInfo = new documentRegistrationStampRegistrationInfo { organization = org, number = number, date = new DateTime(2026, 3, 7, 15, 0, 0) } });
            // Org B's stamp comes before Org A's, and Org A's number is forty characters long. The
            // four signatures include one hidden stamp and one with a type outside the known set.
            return new Delom.document {
                filename = "Письмо.pdf", medoInfo = new documentMedoInfo { type = medoInfoType.@out },
                registrationStamps = new[] { reg("Org B", "B-2"), reg("Org A", new string('1', 40)) },
                signatureStamps = new[] { SignStamp("Org B", "Петров", "Согласующая"), SignStamp("Org A", "Иванов", "Утверждающая"),
                                          SignStamp("Org A", "Скрытый", "Утверждающая", false), SignStamp("Org B", "Без типа", "Другая") }
            }.SerializeToXml();
        }

        [Fact]
        public void DelomToContainerGivesAValidContainer()
        {
            // Consists "2 + 2" is split into the document's page count and its enclosure page
            // count.
            var converter = new DelomToContainer { OrgRegClassifName = "Org A", DocumentUid = "66666666-2222-3333-4444-555555555555", Consists = "2 + 2", SecurLevel = "ДСП", DocumentKind = "Письмо" };

            string xml = converter.Convert(DelomXml());

            string report = "";
            Assert.True(new XmlValidateHelper().ValidateXml(XmlValidateHelper.Schema.IEDMS_Container_1_0, xml, ref report), report);
            var con = xml.DeserializeFromXml<container>();
            // The registration organization's author comes first, even though its stamp is second
            // in the delom.
            Assert.Equal(new[] { "Org A", "Org B" }, con.authors.Select(a => a.organization.title));
            // The forty-character number is cut to its first 31 characters.
            Assert.Equal(new string('1', 31), con.authors[0].registration.number);
            // Only the day is kept; the stamp's time of day is dropped.
            Assert.Equal(new DateTime(2026, 3, 7), con.authors[0].registration.date);
            Assert.Equal("2", con.document.pagesQuantity);
            Assert.Equal("2", con.document.enclosurePagesQuantity);
            Assert.Equal("ДСП", con.requisites.classification.Value);
            // The hidden Org A stamp gives no sign, so only one signer remains for Org A.
            Assert.Equal(new[] { "Иванов" }, con.authors[0].sign.Select(s => s.person.name));
            Assert.Equal(signatureInfoType.Утверждающая, con.authors[0].sign.Single().documentSignature.type);
            // Org B's approving type becomes Визирующая, and the unknown type becomes НЕТ_ДАННЫХ.
            Assert.Equal("Визирующая НЕТ_ДАННЫХ", string.Join(" ", con.authors[1].sign.Select(s => s.documentSignature.type)));
            // localName is a packed parameter string carrying the certificate id and the sign
            // date, read back with ParamPack.GetParam.
            string localName = con.authors[0].sign[0].documentSignature.localName;
            Assert.Equal("cert Иванов", ParamPack.GetParam(localName, "certId"));
            Assert.Equal("2026-03-07T10:20:30", ParamPack.GetParam(localName, "signDate"));
        }

        [Fact]
        public void DelomToContainerKeepsAHiddenStampWhenTheRegistrationOrganizationHasNone()
        {
            var delom = DelomXml().DeserializeFromXml<Delom.document>();
            // Hiding Org B's registration stamp: Org C has no stamp at all, yet Org B's
            // registration and stamp file are still written.
            delom.registrationStamps[0].visible = false;
            var con = new DelomToContainer { OrgRegClassifName = "Org C" }.Convert(delom.SerializeToXml()).DeserializeFromXml<container>();
            var orgB = con.authors.Single(a => a.organization.title == "Org B");
            Assert.Equal("B-2", orgB.registration.number);
            Assert.Equal("r.png", orgB.registration.registrationStamp.localName);
        }

        [Fact]
        public void SerializeToXmlReadsBackInTheChosenEncoding()
        {
            // Serializing with code page 1251 must still produce text in which the Cyrillic file
            // name reads back unchanged.
            Assert.Contains("Письмо.pdf", XmlSerializationHelper.SerializeToXml(new Delom.document { filename = "Письмо.pdf" }, System.Text.Encoding.GetEncoding(1251)));
        }

        [Fact]
        public void DelomToContainerLeavesOutTheCommonLevelAndRefusesAUidThatIsNoGuid()
        {
            var converter = new DelomToContainer { OrgRegClassifName = "Org A", DocumentUid = "66666666-2222-3333-4444-555555555555" };
            // Without SecurLevel the classification element is left out entirely.
            Assert.Null(converter.Convert(DelomXml()).DeserializeFromXml<container>().requisites.classification);

            converter.DocumentUid = "РК-15";
            // A uid that does not parse as a GUID makes Convert throw a FormatException.
            Assert.Throws<FormatException>(() => converter.Convert(DelomXml()));
        }
    }
}
