using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Briraria.Delo.Medo2.Converters.Utils;

namespace Briraria.Delo.Medo2.Converters
{
    /// <summary>
    /// Данные сообщения от системы делопроизводства: технический паспорт (параметр
    /// techpassportxml), delom.xml его единственного файла *.delom и подписи документа из
    /// записей eds технического паспорта. Всё читается при первом обращении.
    /// </summary>
    public class PbTechMessageHelper
    {
        private readonly Message message;
        private readonly Tools tools;
        private root techRoot;
        private Delom.document delomRoot;
        private DirectoryInfo delomUnpackDir;
        private List<SignData> signs;

        private class SignData
        {
            public rootObjectEds Eds;
            public string CertAuthData;
            public DateTime SignDate;
            public Scripting.Dictionary Info;
        }

        public PbTechMessageHelper(Message _message, Tools _tools)
        {
            message = _message;
            tools = _tools;
        }

        public root TechRoot
        {
            get
            {
                // Parsed once, so later changes to the techpassportxml parameter are not seen.
                if (techRoot == null)
                    techRoot = XmlSerializationHelper.DeserializeFromXml<root>(message.GetParm("techpassportxml"));
                return techRoot;
            }
        }

        /// <summary>delom.xml файла *.delom сообщения (распаковывается во временную папку).</summary>
        public Delom.document DelomRoot
        {
            get
            {
                if (delomRoot == null)
                {
                    // Single throws unless the message has exactly one file with the .delom
                    // extension, in any letter case.
                    var delomFile = message.Files.Single(f => Path.GetExtension(f.Name).ToLower() == ".delom");
                    var dir = new DirectoryInfo(tools.TempManager.GetNewTempDirectory());
                    new BrirariaPack().Unpack(new FileInfo(delomFile.Path), dir);
                    delomRoot = XmlSerializationHelper.DeserializeFromFile<Delom.document>(Path.Combine(dir.FullName, "delom.xml"));
                    // Set only after unpacking and parsing succeed. A failed attempt leaves both
                    // fields null, and the next access unpacks into a new temp folder.
                    delomUnpackDir = dir;
                }
                return delomRoot;
            }
        }

        /// <summary>Папка, куда распакован *.delom (там изображения штампов).</summary>
        public DirectoryInfo DelomUnpackDir
        {
            get
            {
                // Reading DelomRoot performs the unpacking that sets delomUnpackDir.
                var delom = DelomRoot;
                return delomUnpackDir;
            }
        }

        /// <summary>
        /// Запись file основного документа: с описанием delom.filename, а если delom ссылается на
        /// документ описанием своего файла ("Комплект." + имя документа) - с этим именем.
        /// </summary>
        public rootObjectFile MainDocTechNode
        {
            get
            {
                var main = TechRoot.GetMain();
                if (main == null || main.file == null)
                    return null;
                // A non-empty delom filename wins, and the link lookup below runs only without it.
                // Either way this unpacks the .delom file.
                if (!string.IsNullOrEmpty(DelomRoot.filename))
                    return main.GetFirstFileByDescription(DelomRoot.filename);
                const string linkPrefix = "Комплект.";
                // Example: a .delom entry described "Комплект.doc1.pdf" points to the file entry
                // named "doc1.pdf", compared ignoring case.
                var delomNode = main.file.FirstOrDefault(f => Path.GetExtension(f.name ?? "").ToLower() == ".delom"
                    && f.description != null && f.description.StartsWith(linkPrefix));
                return delomNode == null ? null
                    : main.file.FirstOrDefault(f => string.Equals(f.name, delomNode.description.Substring(linkPrefix.Length), StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>Организация, в которой зарегистрирован документ: владелец системы (delo_owner).</summary>
        public string OrgRegClassifName
        {
            get
            {
                var owner = TechRoot.getOwnerOrg();
                if (owner != null)
                    return owner.classif_name;
                // Falls back to delo_owner's own name when the classifier lacks it, and gives null
                // without a delo_owner.
                return TechRoot.Items<rootDelo_owner>().Select(x => x.classif_name).FirstOrDefault();
            }
        }

        /// <summary>Тело подписи документа (eds_data) этого сертификата в это время; null, если её нет.</summary>
        public string FindSignBody(string certId, DateTime signDate)
        {
            var sign = FindSign(certId, signDate);
            return sign == null ? null : sign.Eds.eds_data;
        }

        /// <summary>Сведения о той же подписи (GetSignInfo модуля криптографии).</summary>
        public Scripting.Dictionary FindSignInfoDictionary(string certId, DateTime signDate)
        {
            var sign = FindSign(certId, signDate);
            return sign == null ? null : sign.Info;
        }

        /// <summary>
        /// Подпись из записей eds основного объекта: по id_certificate и signing_date записи, или
        /// по описанию сертификата и времени подписания, прочитанным из самой подписи документа.
        /// </summary>
        private SignData FindSign(string certId, DateTime signDate)
        {
            foreach (var sign in GetSigns())
            {
                DateTime edsDate;
                // signing_date is parsed with the invariant culture. An unparseable date leaves
                // only the match by data read from the signature itself.
                bool byFields = sign.Eds.id_certificate == certId
                    && DateTime.TryParse(sign.Eds.signing_date, CultureInfo.InvariantCulture, DateTimeStyles.None, out edsDate)
                    && edsDate == signDate;
                bool bySign = sign.CertAuthData == certId && sign.SignDate == signDate;
                if (byFields || bySign)
                    return sign;
            }
            return null;
        }

        private List<SignData> GetSigns()
        {
            if (signs != null)
                return signs;
            // The list is cached before it is filled, so later calls reuse it and never rebuild
            // it.
            signs = new List<SignData>();
            var main = TechRoot.GetMain();
            var mainDoc = MainDocTechNode;
            // The main document file in the message is matched by name, ignoring case.
            var docFile = mainDoc == null ? null
                : message.Files.Find(f => f.Name.ToLower() == mainDoc.name.ToLower());
            if (main.eds == null || docFile == null)
                return signs;
            string dir = tools.TempManager.GetNewTempDirectory();
            // Counts only entries with eds_data, giving eds0.p7s, eds1.p7s and so on in one temp
            // folder.
            int i = 0;
            foreach (var eds in main.eds.Where(e => !string.IsNullOrEmpty(e.eds_data)))
            {
                var sign = new SignData { Eds = eds };
                string sigPath = Path.Combine(dir, string.Format("eds{0}.p7s", i++));
                tools.CryHelper.SaveEdsBody(eds.eds_data, sigPath);
                try
                {
                    var info = tools.CryHelper.GetSignInfo(docFile.Path, sigPath);
                    tools.CryHelper.GetSignDataForDelom(info, docFile.Path, sigPath, ref sign.CertAuthData, ref sign.SignDate);
                    // Info is set only when both crypto calls succeed.
                    sign.Info = info;
                }
                catch (Exception)
                {
                    // подпись не этого документа (например, приложения)
                }
                // Kept even when reading failed, so a match by id_certificate and signing_date
                // stays possible.
                signs.Add(sign);
            }
            return signs;
        }
    }
}
