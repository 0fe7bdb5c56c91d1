using System.Collections.Generic;
using System.Linq;

namespace Briraria.Delo.Medo2.Converters
{
    public static class PbTechExtension
    {
        /// <summary>
        /// Matches the exact runtime type, so instances of types derived from T are skipped.
        /// </summary>
        public static IEnumerable<T> Items<T>(this root pbTechRoot)
        {
            return pbTechRoot
                .Items
                .Where(x => x.GetType() == typeof(T))
                .Select(x => (T)x);
        }
    }
}
