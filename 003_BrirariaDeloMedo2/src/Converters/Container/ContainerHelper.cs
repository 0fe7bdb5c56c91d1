using Briraria.Delo.Medo2.Converters.Container;
using System.Collections.Generic;
using System.Linq;

namespace Briraria.Delo.Medo2.Converters.Container
{
    public static class ContainerHelper
    {
        public static issuerSign GetFirstAuthorSignBySignLocalName(container containerRoot, string signLocalName)
        {
            var signList = GetAuthorSignList(containerRoot);

            if (signList.Any(sign => sign.documentSignature.localName == signLocalName))
                return signList.First(sign => sign.documentSignature.localName == signLocalName);

            return null;            
        }

        //получить получателя по Орг.имени
        public static containerAddressee GetAddresseeByOrgName(container containerRoot, string orgName)
        {
            containerAddressee result = null;

            foreach (var adr in containerRoot.addressees)
            {
                if (adr.organization.title.ToLower() == orgName.ToLower())
                {
                    result = adr;

                    break;
                }
            }

            return result;
        }

        public static IList<issuerSign> GetAuthorSignList(container containerRoot)
        {
            IList<issuerSign> result = new List<issuerSign>();

            foreach (var author in containerRoot.authors)
            {
                if (author.sign != null)
                    result = result.Concat(author.sign).ToList();
            }

            return result;
        }

        public static IList<containerAttachmentSignature> GetAttachSignList(container containerRoot)
        {
            IList<containerAttachmentSignature> result = new List<containerAttachmentSignature>();

            if (containerRoot.attachments != null)
            {
                foreach (var attachment in containerRoot.attachments)
                {
                    if (attachment.signature != null)
                        result = result.Concat(attachment.signature).ToList();
                } 
            }

            return result;
        }

        /// <summary>
        /// Получить все штампы (под.,рег.) содержащиеся внутри контейнера, в том числе вложенные под.штампы. 
        /// </summary>
        /// <param name="containerRoot"></param>
        /// <returns></returns>
        public static IList<stamp> GetStampList(container containerRoot)
        {
            IList<stamp> result = new List<stamp>();

            //регистрационные штампы
            foreach (var author in containerRoot.authors)
            {
                result.Add(author.registration.registrationStamp);
            }

            var authSigns = GetAuthorSignList(containerRoot);
            //подписные штампы
            foreach (var authSign in authSigns)
            {
                result.Add(authSign.documentSignature.signatureStamp);
            }

            return result;
        }

        //получить только имена файлов штампов (без дубликатов)
        public static IList<string> GetStampFileNameList(container containerRoot)
        {
            var stampList = GetStampList(containerRoot);
            IList<string> fileNameList = new List<string>();

            foreach (var st in stampList)
            {
                //если файла штампа нет в списке, то добавляем
                if (!fileNameList.Any(fileName => fileName == st.localName))
                    fileNameList.Add(st.localName);
            }

            return fileNameList;
        }

        public static bool AuthorExists(container containerRoot, string authorOrgName)
        {
            return containerRoot.authors.Any(containerAuthor => 
                        containerAuthor.organization.title.ToLower() == authorOrgName.ToLower());
        }
    }
}
