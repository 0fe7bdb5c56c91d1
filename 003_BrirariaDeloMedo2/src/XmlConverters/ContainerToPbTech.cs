/*
 * Converts a container passport XML into the technical passport XML of an incoming document.
 * Convert deserializes the source and builds one main object with a registration card. It then
 * adds the owner organization, the organization classifier, correspondents, recipients, files and
 * signatures, and serializes the root. The PbTechXmlBuilder calls take the root or the main object
 * by ref and add to it, while AddOrg reuses classifier entries by title. IsConvertable only checks
 * that the text deserializes as a container.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Briraria.Delo.Medo2.Converters;
using Briraria.Delo.Medo2.Converters.Container;
using Briraria.Delo.Medo2.Converters.Utils;

namespace Briraria.Delo.Medo2.XmlConverters
{
    /// <summary>
    /// Паспорт контейнера -> технический паспорт входящего документа: основной объект с РК,
    /// корреспондентами (авторы), адресатами организации-владельца, файлами и их ЭП, и
    /// классификатор организаций.
    /// </summary>
    public class ContainerToPbTech : IXmlConverter
    {
        /// <summary>
        /// When set, it is emitted as delo_owner and limits recipients to persons of the addressee
        /// whose organization title equals it.
        /// </summary>
        public string DeloOwnerOrgName { get; set; }
        /// <summary>
        /// Written as the e-mail of the first author's organization entry only.
        /// </summary>
        public string SenderAddress { get; set; }

        public string Convert(string sourceXml)
        {
            container containerRoot = sourceXml.DeserializeFromXml<container>();

            var techRoot = new root();
            var main = new rootObject { main = "true", kind = "1" };

            var rc = new rootObjectRc
            {
                docgroup_name = containerRoot.requisites.documentKind.Value,
                annotat = containerRoot.requisites.annotation,
                consists = MakeConsists(containerRoot.document)
            };
            main.rc = new[] { rc };
            techRoot.Items = new object[] { main };
            // Security is added only when the container has a classification, with the same value
            // passed as both arguments.
            if (containerRoot.requisites.classification != null)
            {
                rc.securlevel = containerRoot.requisites.classification.Value;
                PbTechXmlBuilder.AddSecurity(ref techRoot, rc.securlevel, rc.securlevel);
            }

            if (!string.IsNullOrEmpty(DeloOwnerOrgName))
                techRoot.Items = techRoot.Items.Concat(new object[] { new rootDelo_owner { classif_name = DeloOwnerOrgName } }).ToArray();

            // авторы - корреспонденты; адрес отправителя - у первого автора
            foreach (issuer author in containerRoot.authors)
            {
                var org = AddOrg(ref techRoot, author.organization);
                // A reference comparison with authors[0], so only the first iteration sets the
                // address, even if a later author resolves to the same organization entry.
                if (author == containerRoot.authors[0] && !string.IsNullOrEmpty(SenderAddress))
                    org.e_mail = SenderAddress;
                var cor = new rootObjectCor { classif_name = author.organization.title };
                if (author.registration != null)
                {
                    cor.corresp_num = author.registration.number;
                    // The registration date is written in yyyy-MM-dd form regardless of culture.
                    cor.corresp_date = author.registration.date.ToString("yyyy-MM-dd");
                }
                // Only the first signer's name becomes corresp_sign; any further signers are
                // ignored here.
                if (author.sign != null && author.sign.Length > 0)
                    cor.corresp_sign = author.sign[0].person.name;
                PbTechXmlBuilder.AddCor(ref main, cor);
            }

            // адресаты организации-владельца (без неё - все) - кому адресован документ
            if (containerRoot.addressees != null)
            {
                foreach (containerAddressee addressee in containerRoot.addressees)
                {
                    // The organization enters the classifier before the filters below, so skipped
                    // addressees still appear in it.
                    AddOrg(ref techRoot, addressee.organization);
                    if (addressee.person == null)
                        continue;
                    // With no owner name, every addressee with persons contributes recipients.
                    if (!string.IsNullOrEmpty(DeloOwnerOrgName) && addressee.organization.title != DeloOwnerOrgName)
                        continue;
                    foreach (person p in addressee.person)
                        PbTechXmlBuilder.AddDocWho(ref main, new rootObjectDocwho { classif_name = p.name });
                }
            }

            // файлы и подписи: eds_file - имя файла подписи в сообщении
            string docRef = "1";
            // The main document takes file reference "1" and falls back to its local name when
            // there is no description; attachments number from 2, so references stay unique.
            PbTechXmlBuilder.AddFile(ref main, containerRoot.document.localName,
                containerRoot.document.description ?? containerRoot.document.localName, docRef);
            foreach (issuer author in containerRoot.authors.Where(a => a.sign != null))
            {
                foreach (issuerSign sign in author.sign)
                {
                    // The kind is the numeric value of the signature type, and its classifier
                    // entry is added once, with the enum name as its text.
                    string kind = ((int)sign.documentSignature.type).ToString();
                    if (!techRoot.Items<rootSign_kind_cl>().Any(x => x.isn_lclassif == kind))
                        PbTechXmlBuilder.AddSignKindCl(ref techRoot, kind, sign.documentSignature.type.ToString());
                    // Every author signature is linked to the main document's reference "1".
                    PbTechXmlBuilder.AddEds(ref main, docRef, sign.documentSignature.localName, kind);
                }
            }
            if (containerRoot.attachments != null)
            {
                // Numbering continues after the main document, e.g. the third attachment gets "4".
                int i = 2;
                foreach (containerAttachment attachment in containerRoot.attachments)
                {
                    string attRef = (i++).ToString();
                    PbTechXmlBuilder.AddFile(ref main, attachment.localName, attachment.description ?? attachment.localName, attRef);
                    if (attachment.signature == null)
                        continue;
                    foreach (containerAttachmentSignature signature in attachment.signature)
                        PbTechXmlBuilder.AddEds(ref main, attRef, signature.localName, null);
                }
            }

            return techRoot.SerializeToXml();
        }

        public bool IsConvertable(string sourceXml)
        {
            try
            {
                // Any exception during deserialization makes this return false.
                return sourceXml.DeserializeFromXml<container>() != null;
            }
            catch { return false; }
        }

        /// <summary>"2 + 1" - листов документа и приложений, как читает DelomToContainer.</summary>
        private static string MakeConsists(Converters.Container.document doc)
        {
            // The result is null when the page count is missing, even if enclosure pages are
            // given; "3" and "2" yield "3 + 2".
            if (string.IsNullOrEmpty(doc.pagesQuantity))
                return null;
            return string.IsNullOrEmpty(doc.enclosurePagesQuantity)
                ? doc.pagesQuantity
                : doc.pagesQuantity + " + " + doc.enclosurePagesQuantity;
        }

        /// <summary>Организация классификатора по наименованию; новая добавляется один раз.</summary>
        private static rootOrganiz_cl AddOrg(ref root techRoot, organization org)
        {
            var techOrg = techRoot.getOrgByName(org.title);
            if (techOrg == null)
            {
                techOrg = new rootOrganiz_cl
                {
                    isn_node = (techRoot.Items<rootOrganiz_cl>().Count() + 1).ToString(),
                    classif_name = org.title,
                    address = org.address
                };
                PbTechXmlBuilder.AddOrg(ref techRoot, techOrg);
            }
            return techOrg;
        }
    }
}
