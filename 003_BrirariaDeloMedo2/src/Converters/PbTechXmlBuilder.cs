/*
 * Static helpers that add one entry at a time to the arrays of the XML classes used for the
 * integration. Each public method takes the target object by ref and replaces one of its arrays
 * with a new array one element longer, with the new entry last. Most of them delegate the copying
 * to Append; AddContact, AddSecurity and AddSignKindCl do the same null-to-empty-then-Concat step
 * inline. The mixed Items array on root keeps organizations, departments, contacts, security
 * entries and sign kinds as object, in the order the calls were made.
 */
namespace Briraria.Delo.Medo2.Converters
{
    using System.Linq;

    /// <summary>
    /// Класс содержит методы-помощники для Интеграции c ПТК
    /// Дополняет функционал автогенерированных классов xml-файла
    /// </summary>
    internal static class PbTechXmlBuilder
    {
        public static void AddCor(ref rootObject ro, rootObjectCor cor)
        {
            ro.cor = Append<rootObjectCor>(ro.cor, cor);
        }

        public static void AddSoisp(ref rootObject ro, rootObjectSoisp soisp)
        {
            ro.soisp = Append<rootObjectSoisp>(ro.soisp, soisp);
        }

        public static void AddDocWho(ref rootObject ro, rootObjectDocwho docWho)
        {
            ro.docwho = Append<rootObjectDocwho>(ro.docwho, docWho);
        }

        /// <summary>
        /// Items is typed object[], so entries of different kinds share one array and keep their
        /// relative call order.
        /// </summary>
        public static void AddOrg(ref root r, rootOrganiz_cl org)
        {
            r.Items = Append<object>(r.Items, org);
        }

        public static void AddDepartment(ref root r, rootDepartment department)
        {
            r.Items = Append<object>(r.Items, department);
        }

        public static void AddContact(ref root r, rootContact contact)
        {
            if (r.Items == null) r.Items = new object[0];
            r.Items = r.Items.Concat(new object[] { contact }).ToArray();
        }

        public static void AddSecurity(ref root r, string securlevel, string grif_name)
        {
            var security = new rootSecurity_cl();
            security.grif_name = grif_name;
            security.securlevel = securlevel;
            if (r.Items == null) r.Items = new object[0];
            r.Items = r.Items.Concat(new object[] { security }).ToArray();
        }

        public static void AddSignKindCl(ref root r, string isn_lclassif, string classifName)
        {
            var signKind = new rootSign_kind_cl();
            signKind.classif_name = classifName;
            signKind.isn_lclassif = isn_lclassif;
            if (r.Items == null) r.Items = new object[0];
            r.Items = r.Items.Concat(new object[] { signKind }).ToArray();
        }

        /// <summary>
        /// The file's name and temp_name both come from filePath. For example, a filePath of
        /// C:\docs\a.pdf gives name "a.pdf", while temp_name keeps the full path. The isn_ref_file
        /// value is stored as given.
        /// </summary>
        public static void AddFile(ref rootObject ro, string filePath, string description, string isn_ref_file, bool lock_flag = false, bool dontdel_flag = false, bool is_hidden = false, bool apply_eds = true, bool send_enabled = true)
        {
            if (ro.file == null) ro.file = new rootObjectFile[0];
            var file = new rootObjectFile();
            file.name = System.IO.Path.GetFileName(filePath);
            file.description = description;
            file.temp_name = filePath;
            file.isn_ref_file = isn_ref_file;
            // The generated properties are strings, so each bool is written as "1" or "0".
            file.lock_flag = lock_flag ? "1" : "0";
            file.dontdel_flag = dontdel_flag ? "1" : "0";
            file.is_hidden = is_hidden ? "1" : "0";
            file.apply_eds = apply_eds ? "1" : "0";
            file.send_enabled = send_enabled ? "1" : "0";
            ro.file = Append<rootObjectFile>(ro.file, file);
        }

        /// <summary>
        /// The entry records the isn_ref_file string it is given, next to the signature file name
        /// and the sign kind.
        /// </summary>
        public static void AddEds(ref rootObject ro, string isn_ref_file, string eds_file_name, string isn_sign_kind)
        {
            if (ro.eds == null) ro.eds = new rootObjectEds[0];
            var eds = new rootObjectEds();
            eds.isn_ref_file = isn_ref_file;
            eds.eds_file = eds_file_name;
            eds.isn_sign_kind = isn_sign_kind;
            ro.eds = Append<rootObjectEds>(ro.eds, eds);
        }

        private static void AddItem<T>(ref T[] arr, T item)
        {
            if (arr == null) arr = new T[0];
            arr = arr.Concat(new T[] { item }).ToArray();
        }

        /// <summary>
        /// Builds a fresh array and leaves the input untouched; a null arr counts as empty. For
        /// example, a 2-element arr gives a 3-element result with item at index 2.
        /// </summary>
        private static T[] Append<T>(T[] arr, T item)
        {
            T[] res = new T[0];
            if (arr != null)
            {
                res = res.Concat(arr).ToArray();
            }
            res = res.Concat(new T[] { item }).ToArray();
            return res;
        }
    }
}
