using System;
using System.Linq;

namespace Briraria.Delo.Medo2.Converters
{
    /// <summary>
    /// Поиск данных в техническом паспорте (root). Методы - расширения, поэтому вызываются
    /// и как PbTechHelper.GetMain(techRoot), и как techRoot.GetMain().
    /// </summary>
    public static class PbTechHelper
    {
        /// <summary>Основной объект (main="true"); null, если его нет.</summary>
        public static rootObject GetMain(this root techRoot)
        {
            // Compares the attribute text exactly, so "True" or "1" does not mark the main object.
            return techRoot.Items<rootObject>().FirstOrDefault(x => x.main == "true");
        }

        public static rootObjectEds GetEdsByFileName(this rootObject techObject, string edsFileName)
        {
            // The file name is matched ignoring case. Returns null when the object has no eds rows
            // or none match.
            return techObject.eds == null ? null
                : techObject.eds.FirstOrDefault(x => string.Equals(x.eds_file, edsFileName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Наименование грифа первой РК основного объекта по классификатору security_cl;
        /// без грифа - "Общий".
        /// </summary>
        public static string GetMainRcSecurlevelName(this root techRoot)
        {
            var main = techRoot.GetMain();
            // Only the first rc counts. No rc rows, or an empty securlevel, give the default.
            var securlevel = (main.rc != null && main.rc.Length > 0) ? main.rc[0].securlevel : null;
            if (string.IsNullOrEmpty(securlevel))
                return "Общий";
            var security = techRoot.Items<rootSecurity_cl>().FirstOrDefault(x => x.securlevel == securlevel);
            // A level missing from security_cl is returned as its raw code.
            return security != null ? security.grif_name : securlevel;
        }

        public static rootObjectFile GetFirstFileByDescription(this rootObject techObject, string description)
        {
            // The description is compared exactly and case-sensitively, and the first match wins.
            return techObject.file == null ? null : techObject.file.FirstOrDefault(x => x.description == description);
        }

        public static rootDepartment getDepBySurname(this root techRoot, string surname)
        {
            return techRoot.Items<rootDepartment>().FirstOrDefault(x => x.surname == surname);
        }

        public static rootOrganiz_cl getOrgByName(this root techRoot, string name)
        {
            return techRoot.Items<rootOrganiz_cl>().FirstOrDefault(x => string.Equals(x.classif_name, name, StringComparison.OrdinalIgnoreCase));
        }

        public static rootOrganiz_cl getOrgById(this root techRoot, string isnOrganiz)
        {
            return techRoot.Items<rootOrganiz_cl>().FirstOrDefault(x => x.isn_node == isnOrganiz);
        }

        /// <summary>
        /// Организация - владелец системы (delo_owner) из классификатора организаций: по due, а
        /// без него - по наименованию.
        /// </summary>
        public static rootOrganiz_cl getOwnerOrg(this root techRoot)
        {
            var owner = techRoot.Items<rootDelo_owner>().FirstOrDefault();
            if (owner == null)
                return null;
            // The due test is skipped when due_organiz is empty, so classifier rows without due
            // cannot match. The lookup then falls back to a case-insensitive name match. Only the
            // first delo_owner is used.
            return techRoot.Items<rootOrganiz_cl>().FirstOrDefault(x => !string.IsNullOrEmpty(owner.due_organiz) && x.due == owner.due_organiz)
                ?? techRoot.getOrgByName(owner.classif_name);
        }

        public static rootDepartment getDepById(this root techRoot, string due)
        {
            return techRoot.Items<rootDepartment>().FirstOrDefault(x => x.due == due);
        }

        /// <summary>Вид доставки основной РК (МЭДО), с которым сверяются связанные РК.</summary>
        public static string GetMedoIsnDelivery(this root techRoot)
        {
            var main = techRoot.GetMain();
            return (main.rc != null && main.rc.Length > 0) ? main.rc[0].isn_delivery : null;
        }

        /// <summary>Глобальный идентификатор РК объекта (ar_rc); null, если его нет.</summary>
        public static string GetBrirariaGuidRc(this rootObject techObject)
        {
            // Empty briraria_guid_rc values are skipped, and the first non-empty one in row order
            // wins.
            return techObject.ar_rc == null ? null
                : techObject.ar_rc.Select(x => x.briraria_guid_rc).FirstOrDefault(x => !string.IsNullOrEmpty(x));
        }
    }
}
