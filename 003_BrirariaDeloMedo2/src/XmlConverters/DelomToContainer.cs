/*
 * Turns a Delom document XML into a container XML document, taking the requisites the Delom format
 * lacks from the settable properties; the constructor assigns their defaults. Convert first builds
 * the container shell. Then MakeAuthorList creates an issuer for the registering organization plus
 * one per other organization named on a visible signature stamp, and fills their registration
 * data. Only after that is each visible signature stamp attached to its issuer as a sign entry.
 * Stamp images and positions are copied through the ConvertStamp overloads and ConvertPosition,
 * and Consists is parsed into page counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Briraria.Delo.Medo2.Converters.Container;
using Briraria.Delo.Medo2.Converters.Delom;
using Briraria.Delo.Medo2.Converters;
using Briraria.Delo.Medo2.Converters.Utils;

namespace Briraria.Delo.Medo2.XmlConverters
{
    public class DelomToContainer : IXmlConverter
    {
        /// <summary>
        /// Title of the registering organization. It is added as an author first, its registration
        /// stamp is the fallback for other authors, and it owns signatures whose stamp names no
        /// organization.
        /// </summary>
        public string OrgRegClassifName { get; set; }
        /// <summary>
        /// Must be text the Guid constructor accepts, otherwise Convert throws. It is written out
        /// in the Guid's default lowercase hyphenated form.
        /// </summary>
        public string DocumentUid { get; set; }
        public string Annotation { get; set; }
        public string DocumentKind { get; set; }
        /// <summary>
        /// Compared case-insensitively with "общий", and any other value is written as the
        /// classification. It must not be null, because Convert lower-cases it.
        /// </summary>
        public string SecurLevel { get; set; }
        public string Consists { get; set; }

        public DelomToContainer()
        {
            this.OrgRegClassifName = "НЕТ ДАННЫХ";
            this.DocumentUid = "00000000-0000-0000-0000-000000000000";
            this.Annotation = "НЕТ ДАННЫХ";
            this.DocumentKind = "НЕТ ДАННЫХ";
            this.SecurLevel = "Общий";
            this.Consists = "НЕТ ДАННЫХ";
        }

        public string Convert(string sourceXml)
        {
            Converters.Delom.document delomRoot = sourceXml.DeserializeFromXml<Converters.Delom.document>();

            int pagesNum = 0, enclosurePagesNum = 0;
            ParseConsists(Consists, out pagesNum, out enclosurePagesNum);

            // A page count of zero, which includes unparseable Consists text, leaves pagesQuantity
            // or enclosurePagesQuantity null. An empty Annotation is replaced by the same
            // placeholder the constructor uses.
            container containerRoot =
                new container
                {
                    version = "1.0",
                    uid = new Guid(DocumentUid).ToString(),
                    requisites =
                        new containerRequisites
                        {
                            documentKind =
                                new qualifiedValue
                                {
                                    Value = DocumentKind
                                },
                            annotation = String.IsNullOrEmpty(Annotation) ? "НЕТ ДАННЫХ" : Annotation,
                            classification =
                                (SecurLevel.ToLower() != "общий")
                                ? new qualifiedValue
                                {
                                    Value = SecurLevel 
                                }
                                : null
                        },
                    document =
                        new Converters.Container.document
                        {
                            description = delomRoot.filename,
                            pagesQuantity =
                                (pagesNum > 0) ?
                                pagesNum.ToString() :
                                null,
                            enclosurePagesQuantity =
                                (enclosurePagesNum > 0) ?
                                enclosurePagesNum.ToString() :
                                null
                        }
                };

            // Authors are created and given registration data before signatures are attached.
            // AddSignStampFromDelom looks an issuer up by organization title and appends a new
            // bare one only when none matches.
            MakeAuthorList(ref containerRoot, delomRoot);
            // Hidden signature stamps are dropped, just as MakeAuthorList ignores them when
            // collecting organizations.
            foreach (documentSignatureStamp delomStampSign in delomRoot.signatureStamps.Where(s => s.visible))
            {
                AddSignStampFromDelom(ref containerRoot, delomStampSign);
            }
            return containerRoot.SerializeToXml();
        }

        public bool IsConvertable(string sourceXml)
        {
            try
            {
                Converters.Delom.document delomRoot = sourceXml.DeserializeFromXml<Converters.Delom.document>();
                // Any XML that deserializes without an exception counts as convertible. The result
                // is not checked for null, and no content is validated.
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void ParseConsists(string consists, out int pages, out int enclosurePages)
        { // "2 + 2" or "3" or errorInfo for example
            pages = 0; enclosurePages = 0;
            if (consists == null || consists.Length == 0)
                return;

            char[] separators = new char[] {'+'};
            // Only the first two '+' parts are read. "2 + 3 + 1" gives 2 pages and 3 enclosure
            // pages, and the third part is ignored.
            string[] splitConsists = consists.Split(separators);
            pages = GetNumber(splitConsists[0]);
            if (splitConsists.Length > 1)
                enclosurePages = GetNumber(splitConsists[1]);
            return;
        }

        private int GetNumber(string inpString)
        {
            // Only the leading run of digits after trimming is read. " 12 стр" gives 12, and "abc"
            // gives an empty string and so 0. A digit run too long for int also fails TryParse and
            // gives 0.
            inpString = inpString.Trim();
            string result = "";
            foreach (char item in inpString.ToCharArray())
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(item.ToString(), @"[0-9]"))
                {
                    result += item.ToString();
                }
                else
                {
                    break;
                }
            }
            int rInt ;
            int.TryParse(result, out rInt);
            return rInt;
        }

        private void MakeAuthorList(ref container containerRoot, Converters.Delom.document delomRoot)
        {
            //adding orgRegNameFirst
            ContainerBuilder.AddAuthor(ref containerRoot, this.OrgRegClassifName);
            //if exist and other - adding;
            foreach (documentSignatureStamp delomSignStamp in delomRoot.signatureStamps.Where(s => (s.signer.organization != null) && (s.visible == true)))
            {
                // Organizations already present are skipped, so several signers from one
                // organization share one issuer.
                if (!ContainerHelper.AuthorExists(containerRoot, delomSignStamp.signer.organization))
                {
                    ContainerBuilder.AddAuthor(ref containerRoot, delomSignStamp.signer.organization);
                }
            }

            // Fallback registration stamp: an author whose organization has no stamp of its own
            // takes the registering organization's number, date and image. When neither exists,
            // FillRegInfo is not called for that author.
            documentRegistrationStamp firstRegStamp = delomRoot.GetRegistrationStampByOrgName(this.OrgRegClassifName);

            for (int i = 0; i < containerRoot.authors.Length; i++)
            {
                issuer issuer = containerRoot.authors[i];
                documentRegistrationStamp regStamp = delomRoot.GetRegistrationStampByOrgName(issuer.organization.title);

                if (regStamp == null)
                    regStamp = firstRegStamp;

                if (regStamp != null)
                {
                    FillRegInfo(ref issuer, regStamp);
                }

                // A hidden stamp still supplies the number and date, but its image is replaced by
                // the first registration organization's stamp, when that organization has one.
                if (regStamp != null && !regStamp.visible && firstRegStamp != null)
                {
                    issuer.registration.registrationStamp = ConvertStamp(firstRegStamp);
                }
            }
        }

        private void AddSignStampFromDelom(ref container containerRoot, documentSignatureStamp delomStamp)
        {
            // A stamp with no organization is attached to the registering organization's issuer.
            string organization = delomStamp.signer.organization ?? this.OrgRegClassifName;
            issuer containerAuthor = GetAuthor(containerRoot, organization);
            AddSignInfo(ref containerAuthor, delomStamp);
        }

        private issuer GetAuthor(container containerRoot, string organization)
        {
            issuer retVal;
            // Titles are matched case-insensitively, so a stamp for "abc" joins an existing "ABC"
            // issuer. A new issuer created below has only its organization title and no
            // registration data.
            if (containerRoot.authors != null && containerRoot.authors.Any(author => author.organization.title.ToLower() == organization.ToLower()))
            {
                retVal = containerRoot.authors.First(author => author.organization.title.ToLower() == organization.ToLower());
            }
            else
            {
                retVal = new issuer()
                {
                    organization = new Converters.Container.organization()
                };
                retVal.organization.title = organization;

                if (containerRoot.authors == null)
                    containerRoot.authors = new issuer[0];

                // The authors array has a fixed size. To append, it is copied into a list and a
                // new array is assigned back to containerRoot.authors.
                List<issuer> workAroundList = containerRoot.authors.ToList();
                workAroundList.Add(retVal);
                containerRoot.authors = workAroundList.ToArray();
            }

            return retVal;
        }

        private void FillRegInfo(ref issuer containerAuthor, documentRegistrationStamp delomStamp)
        {
            if (containerAuthor.registration == null)
                containerAuthor.registration = new registration();
            string number = delomStamp.registrationInfo.number;
            // The number is cut to its first 31 characters, so a 40-character number keeps only
            // its first 31. The number must not be null.
            containerAuthor.registration.number = number.Length <= 31 ? number : number.Substring(0, 31);
            // Only the date part is kept; the time of day is dropped.
            containerAuthor.registration.date = delomStamp.registrationInfo.date.Date;
            containerAuthor.registration.registrationStamp = ConvertStamp(delomStamp);
        }

        private void AddSignInfo(ref issuer containerAuthor, documentSignatureStamp delomStamp)
        {
            List<issuerSign> issuerSignWorkAroundList;
            if (containerAuthor.sign == null)
            {
                issuerSignWorkAroundList = new List<issuerSign>();
            }
            else
            {
                issuerSignWorkAroundList = containerAuthor.sign.ToList();
            }

            issuerSign signPartOfAuthor = new issuerSign();
            signPartOfAuthor.person = new signer();
            // An empty or missing post becomes the placeholder text, while the name is copied as
            // is.
            signPartOfAuthor.person.post = String.IsNullOrEmpty(delomStamp.signer.post) ? "НЕТ ДАННЫХ" : delomStamp.signer.post;
            signPartOfAuthor.person.name = delomStamp.signer.name;
            signPartOfAuthor.documentSignature = new signatureInfo();
            // The certificate id and signing date have no element of their own. They are packed as
            // named parameters into the signature's localName, starting from "{}", and the date
            // uses the 24-hour yyyy-MM-ddTHH:mm:ss format.
            string localName = "{}";
            localName = ParamPack.SetParam(localName, "certId", delomStamp.signatureInfo.idCertificate);
            localName = ParamPack.SetParam(localName, "signDate", delomStamp.signatureInfo.signDate.ToString("yyyy-MM-ddTHH:mm:ss"));
            signPartOfAuthor.documentSignature.localName = localName;
            signPartOfAuthor.documentSignature.signatureStamp = ConvertStamp(delomStamp);
            signatureInfoType signatureType;
            // A null or unrecognized signature kind leaves type unassigned.
            if (TryToConvertSignInfo(delomStamp.signatureInfo.signType, out signatureType))
            {
                signPartOfAuthor.documentSignature.type = signatureType;
            }

            if (containerAuthor.sign == null)
                containerAuthor.sign = new issuerSign[] { };

            // The new sign is appended after any the issuer already has, so signs keep the order
            // of the stamps.
            List<issuerSign> workAroundList = containerAuthor.sign.ToList();
            workAroundList.Add(signPartOfAuthor);
            containerAuthor.sign = workAroundList.ToArray();
        }

        private Converters.Container.stamp ConvertStamp(documentRegistrationStamp delomStamp)
        {
            return new Converters.Container.stamp
            {
                localName = delomStamp.filename,
                position = ConvertPosition(delomStamp.position)
            };
        }

        private Converters.Container.stamp ConvertStamp(documentSignatureStamp delomStamp)
        {
            return new Converters.Container.stamp
            {
                localName = delomStamp.filename,
                position = ConvertPosition(delomStamp.position)
            };
        }
        
        private Converters.Container.position ConvertPosition(Converters.Delom.position delomPosition)
        {
            Converters.Container.position retVal = new Converters.Container.position();

            // Page, width and height become text, while the coordinates are narrowed to Int16. In
            // the default unchecked context a value outside -32768..32767 wraps, so 40000 becomes
            // -25536.
            retVal.page = delomPosition.page.ToString();
            retVal.topLeft = new coordinate();
            retVal.topLeft.x = (Int16)delomPosition.topLeft.x;
            retVal.topLeft.y = (Int16)delomPosition.topLeft.y;
            retVal.dimension = new dimension();
            retVal.dimension.w = delomPosition.dimension.w.ToString();
            retVal.dimension.h = delomPosition.dimension.h.ToString();
            return retVal;
        }

        private bool TryToConvertSignInfo(string stringSignInfo, out signatureInfoType signInfo)
        {
            bool retVal = false;
            signInfo = signatureInfoType.Визирующая;
            if (stringSignInfo != null)
            {
                // Matching is case-insensitive: "утверждающая" maps to Утверждающая and
                // "согласующая" maps to Визирующая. Any other text returns false with signInfo
                // left at Визирующая.
                switch (stringSignInfo.ToLower())
                {
                    case "утверждающая":
                        signInfo = signatureInfoType.Утверждающая;
                        retVal = true;
                        break;
                    case "согласующая":
                        signInfo = signatureInfoType.Визирующая;
                        retVal = true;
                        break;
                }
            }
            return retVal;
        }
    }
}
