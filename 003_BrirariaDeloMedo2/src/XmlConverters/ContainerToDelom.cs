/*
 * Turns a container XML document into a Delom document XML. The container is deserialized, each
 * author becomes one registration stamp, every signer of every author becomes a signature stamp,
 * and the result is serialized back to a string. Positions pass through ConvertPosition, which
 * turns the container's text page and size fields into integers. IsConvertable only checks that
 * the input deserializes, so Convert still needs the container's document, authors, registration
 * and stamp elements to be present.
 */
using System;
using System.Linq;
using Briraria.Delo.Medo2.Converters.Container;
using Converters = Briraria.Delo.Medo2.Converters;
using Briraria.Delo.Medo2.Converters.Delom;
using Briraria.Delo.Medo2.Converters.Utils;

namespace Briraria.Delo.Medo2.XmlConverters
{
    public class ContainerToDelom : IXmlConverter
    {
        public string Convert(string sourceXml)
        {
            container containerRoot = sourceXml.DeserializeFromXml<container>();

            // The result is always marked as incoming with shablonType 1, and registration stamps
            // keep the author order of the container.
            Converters.Delom.document delomRoot =
                new Converters.Delom.document
                {
                    filename = containerRoot.document.localName,
                    medoInfo = 
                        new documentMedoInfo
                        {
                            type = medoInfoType.@in,
                            shablonType = 1
                        },
                    registrationStamps = containerRoot.authors.Select(x => MakeRegistrationStamp(x)).ToArray(),
                    signatureStamps = MakeSignStampArray(containerRoot.authors)
                };
            return delomRoot.SerializeToXml();
        }

        public bool IsConvertable(string sourceXml)
        {
            try
            {
                container containerRoot = sourceXml.DeserializeFromXml<container>();
                // A parse that yields null is rejected too; no deeper element is checked here.
                return containerRoot != null;
            }
            catch { return false; }
        }

        private documentRegistrationStamp MakeRegistrationStamp(issuer _issuer)
        {
            // Every registration stamp is emitted visible and not current, whatever the source
            // holds.
            return new documentRegistrationStamp()
            {
                filename = _issuer.registration.registrationStamp.localName,
                visible = true,
                current = false,
                registrationInfo =
                    new documentRegistrationStampRegistrationInfo
                    {
                        organization = _issuer.organization.title,
                        number = _issuer.registration.number,
                        date = _issuer.registration.date
                    },
                position = ConvertPosition(_issuer.registration.registrationStamp.position)
            };
        }

        private documentSignatureStamp[] MakeSignStampArray(issuer[] authors)
        {
            var retVal = new System.Collections.Generic.List<documentSignatureStamp>();

            // The counter runs across all authors, not per author. Two authors with two signers
            // and one signer give indexStamp values 1, 2 and 3, in container order.
            int i = 1;
            foreach (Converters.Container.issuer issuer in authors)
            {
                foreach (Converters.Container.issuerSign signerInfo in issuer.sign)
                {
                    // The container supplies no signing date or certificate id here. So signDate
                    // is set to DateTime.MinValue, and idCertificate carries the signature file's
                    // local name behind a fixed text prefix. signType is the enum member's name,
                    // such as Утверждающая.
                    documentSignatureStamp resultSignInfo =
                        new documentSignatureStamp
                        {
                            filename = signerInfo.documentSignature.signatureStamp.localName,
                            deleted = false,
                            visible = true,
                            indexStamp = i++,
                            signer =
                                new documentSignatureStampSigner
                                {
                                    organization = issuer.organization.title,
                                    name = signerInfo.person.name,
                                    post = signerInfo.person.post
                                },
                            signatureInfo =
                                new documentSignatureStampSignatureInfo
                                {
                                    signType = signerInfo.documentSignature.type.ToString(),
                                    signDate = DateTime.MinValue,
                                    idCertificate = "takeThere: " + signerInfo.documentSignature.localName
                                },
                            position = ConvertPosition(signerInfo.documentSignature.signatureStamp.position)
                        };
                    retVal.Add(resultSignInfo);
                }
            }
            
            return retVal.ToArray();
        }

        private Converters.Delom.position ConvertPosition(Converters.Container.position containerPosition)
        {
            int pageNum;
            // TryParse leaves 0 when the text is null, empty, not a number or out of int range. So
            // a page of "3" becomes 3 and "abc" becomes 0; width and height below follow the same
            // rule.
            int.TryParse(containerPosition.page, out pageNum);

            int wNum;
            int.TryParse(containerPosition.dimension.w, out wNum);

            int hNum;
            int.TryParse(containerPosition.dimension.h, out hNum);

            Converters.Delom.position retVal =
                new Converters.Delom.position
                {
                    page = pageNum,
                    topLeft = 
                        new positionTopLeft
                        {
                            x = containerPosition.topLeft.x,
                            y = containerPosition.topLeft.y
                        },
                    dimension = 
                        new positionDimension
                        {
                            w = wNum,
                            h = hNum
                        }
                };

            return retVal;
        }
    }
}
