using System;
using System.Collections.Generic;
using System.Linq;

namespace Briraria.Delo.Medo2.Converters.Utils
{
    /// <summary>
    /// Небольшой набор параметров в одной строке вида "{key=value;key2=value2}", который
    /// передаётся внутри атрибутов localName паспорта контейнера. Пустой набор - "{}".
    /// Значения экранируются, поэтому могут содержать любые символы.
    /// </summary>
    public static class ParamPack
    {
        public static string SetParam(string packed, string key, string value)
        {
            var pars = Unpack(packed);
            pars[key] = value;
            // Keys and values are escaped, so ';', '=' and braces cannot break parsing. A null
            // value is written as empty. Example: SetParam("{}", "a", "x;y") gives "{a=x%3By}".
            return "{" + string.Join(";", pars.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? "")).ToArray()) + "}";
        }

        /// <summary>
        /// Значение параметра или null, если его нет (или строка - не набор параметров).
        /// </summary>
        public static string GetParam(string packed, string key)
        {
            string value;
            return Unpack(packed).TryGetValue(key, out value) ? value : null;
        }

        private static Dictionary<string, string> Unpack(string packed)
        {
            var pars = new Dictionary<string, string>();
            // A string without braces counts as an empty set, so SetParam discards it.
            if (packed == null || !packed.StartsWith("{") || !packed.EndsWith("}"))
                return pars;
            // Empty entries are skipped, so "{}" and ";;" add no keys.
            foreach (var pair in packed.Substring(1, packed.Length - 2).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // The split is at the first '=' only. A pair without '=' gets an empty value.
                var kv = pair.Split(new[] { '=' }, 2);
                pars[Uri.UnescapeDataString(kv[0])] = kv.Length > 1 ? Uri.UnescapeDataString(kv[1]) : "";
            }
            return pars;
        }
    }
}
