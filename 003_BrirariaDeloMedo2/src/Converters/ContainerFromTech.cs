/*
 * Builds two parts of an outgoing container from a parsed tech document: the list of linked
 * documents in the requisites, and the addressees. FillLinksFromTech gets qualifying reply objects
 * from GetObjectsForLinks. It then resolves each one's correspondent record through GetLinkedCor
 * and turns it into a linkedDocument. FillAddresseeFromTech walks the main object's send list,
 * with duplicates of the same organization and contact removed, and adds one addressee per entry
 * through ContainerBuilder. The TechToMedo overloads map organizations and contacts to container
 * types.
 */
using System.Collections.Generic;
using System.Linq;
using Briraria.Delo.Medo2.Converters.Container;
using System;

namespace Briraria.Delo.Medo2.Converters
{
    static class ContainerFromTech
    {
        public static void FillLinksFromTech(container containerRoot, root techRoot, string recipientName)
        {
            // Single requires exactly one object marked main; with none or several it throws.
            var main = techRoot.Items<rootObject>().Single(x=>x.main == "true");

            var linked = GetObjectsForLinks(techRoot, recipientName);

            IList<linkedDocument> links = new List<linkedDocument>();
            foreach (var l in linked)
            {
                var link = new linkedDocument();
                link.uid = l.GetBrirariaGuidRc();

                // Not null here, because GetObjectsForLinks keeps only objects whose record has a
                // non-empty number and date.
                var cor = GetLinkedCor(l, recipientName);
                // The organization is looked up by recipient name, so every link carries the same
                // organization.
                var org = techRoot.getOrgByName(recipientName);
                link.organization = TechToMedo(org);
                link.registration = new registrationData();
                string numberLink = cor.corresp_num;
                // Numbers longer than 31 characters are cut to their first 31; a 40-character
                // number keeps characters 0 to 30.
                link.registration.number = numberLink.Length <= 31
                    ? numberLink
                    : numberLink.Substring(0, 31);

                // Only the first 10 characters are parsed, so any trailing time part is dropped. A
                // value shorter than 10 characters makes Substring throw.
                link.registration.date = DateTime.Parse(cor.corresp_date.Substring(0,10));
                if (cor.corresp_sign != null && cor.corresp_sign.Length > 0)
                {
                    link.signer = new[] { new employee { name = cor.corresp_sign } };
                }
                links.Add(link);
            }
            // When nothing qualifies, requisites.links keeps whatever value it already had.
            if (links.Count > 0)
                containerRoot.requisites.links = links.ToArray();
        }
        
        /// <summary>
        /// Keeps an object only if every check below passes, and returns them in document order.
        /// </summary>
        static IList<rootObject> GetObjectsForLinks(root techRoot, string recipientName)
        {
            IList<rootObject> linked = new List<rootObject>();
            var main = techRoot.Items<rootObject>().Single(x => x.main == "true");
            var techObjects = techRoot.Items<rootObject>();
            var medoIsnDelivery = techRoot.GetMedoIsnDelivery();
            foreach (var o in techObjects)
            {
                // пропускаем основной объект
                if (o.main == "true")
                    continue;

                // проверяем, что объект - текущее входящее письмо или передача
                if (o.kind != "1" && o.kind != "2")
                    continue;

                // проверяем, что есть отпраленное письмо
                if (string.IsNullOrEmpty(o.GetBrirariaGuidRc()))
                    continue;

                // проверяем, что это передача в процессе текущего входящего письма
                if (o.rc[0].isn_delivery != medoIsnDelivery)
                    continue;

                // проверяем, что объект - ответ ведомства
                var cor = GetLinkedCor(o, recipientName);
                if (cor == null)
                    continue;

                // Both fields are needed later, for the registration number and the parsed date.
                if (string.IsNullOrEmpty(cor.corresp_num) || string.IsNullOrEmpty(cor.corresp_date))
                    continue;

                linked.Add(o);
            }
            return linked;
        }

        /// <summary>
        /// Takes the first cor entry whose classif_name equals the recipient. Failing that, it
        /// copies date, number and sign from the first matching accomp entry into a new record.
        /// Returns null if neither list matches.
        /// </summary>
        static rootObjectCor GetLinkedCor(rootObject linked, string recipientName)
        {
            rootObjectCor cor = null;

            if (linked.cor != null)
                cor = linked.cor.FirstOrDefault(c => c.classif_name == recipientName);

            if (cor == null && linked.accomp != null)
            {
                var acc = linked.accomp.FirstOrDefault(c => c.classif_name == recipientName);
                if (acc != null)
                {
                    cor = new rootObjectCor();
                    cor.corresp_date = acc.corresp_date;
                    cor.corresp_num = acc.corresp_num;
                    cor.corresp_sign = acc.corresp_sign;
                }
            }

            return cor;
        }

        public static void FillAddresseeFromTech(ref container containerRoot, root techRoot)
        {
            var main = techRoot.Items<rootObject>().Single(x => x.main == "true");
            // Entries without an organization are dropped. The comparer collapses entries that
            // share both organization and contact into one.
            IEnumerable<rootObjectSnd> techRecipients = 
                main.snd.Where(snd => snd.isn_organiz != null).Distinct(new techSndDistinctComparer());

            // осноной список рассыки
            foreach (rootObjectSnd snd in techRecipients)
            {
                rootOrganiz_cl techOrg = techRoot.getOrgById(snd.isn_organiz);
                // A contact id equal to the organization id means the organization itself is
                // addressed, so no person is added. Otherwise First throws if no contact has that
                // id.
                rootContact techContact = (snd.isn_contact == snd.isn_organiz) 
                    ? null 
                    : techRoot.Items<rootContact>().First(x => x.isn_contact == snd.isn_contact);
                containerAddressee addressee = MakeContainerAddressee(techOrg, techContact);
                // containerRoot is passed by reference, so AddAddressee may replace the caller's
                // container.
                ContainerBuilder.AddAddressee(ref containerRoot, addressee);
            }
        }

        /// <summary>
        /// Department and a one-element person array are set only when a contact is given;
        /// department also needs a non-empty value.
        /// </summary>
        static containerAddressee MakeContainerAddressee(rootOrganiz_cl techOrg, rootContact techContact)
        {
            // создаем ответного адресса
            var containerAddressee = new containerAddressee();

            // заполняем организация
            containerAddressee.organization = TechToMedo(techOrg);

            // заполняем физика
            if (techContact != null)
            {
                // заполянем поле подразделения
                if (!string.IsNullOrEmpty(techContact.department))
                {
                    containerAddressee.department = new qualifiedValue();
                    containerAddressee.department.Value = techContact.department;
                }

                containerAddressee.person = new person[1];
                containerAddressee.person[0] = TechToMedo(techContact);
            }

            return containerAddressee;
        }

        public static organization TechToMedo(rootOrganiz_cl techOrg)
        {
            // Address is left unset when empty, rather than set to an empty string.
            organization temp = new organization();
            temp.title = techOrg.classif_name;
            if (!string.IsNullOrEmpty(techOrg.address))
                temp.address = techOrg.address;
            return temp;
        }

        public static person TechToMedo(rootContact techContact)
        {
            // Post and phone are left unset when empty; name comes from the surname field.
            person temp = new person();
            temp.name = techContact.surname;
            if (!string.IsNullOrEmpty(techContact.duty))
                temp.post = techContact.duty;
            if (!string.IsNullOrEmpty(techContact.phone))
                temp.phone = techContact.phone;
            return temp;
        }
    }

    class techSndDistinctComparer : IEqualityComparer<rootObjectSnd>
    {
        public bool Equals(rootObjectSnd x, rootObjectSnd y)
        {
            return x.isn_organiz == y.isn_organiz && x.isn_contact == y.isn_contact;
        }

        public int GetHashCode(rootObjectSnd obj)
        {
            // Hashes the same two fields that Equals compares, so entries that are equal always
            // share a hash.
            string compareKey = String.Format("isn_organiz={0} isn_contact={1}", obj.isn_organiz, obj.isn_contact);
            return compareKey.GetHashCode();

        }
    }
}
