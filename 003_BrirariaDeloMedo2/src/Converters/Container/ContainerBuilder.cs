/*
 * Appends entries to a container's addressees or authors array. The container is taken by ref, and
 * each array is replaced by a copy one element longer. A null array is first set to an empty one.
 */
using System.Linq;

namespace Briraria.Delo.Medo2.Converters.Container {
    internal static class ContainerBuilder {
        public static void AddAddressee(ref container con, containerAddressee addressee) {
            if (con.addressees == null) con.addressees = new containerAddressee[] { };
            con.addressees =
                con.addressees.Concat(new[] { addressee }).ToArray();
        }

        public static void AddAuthor(ref container con, issuer author) {
            if (con.authors == null) con.authors = new issuer[] { };
            con.authors =
                con.authors.Concat(new[] { author }).ToArray();
        }

        /// <summary>
        /// Wraps the name as the organization title of a new issuer, leaving its other fields
        /// unset, and appends it through the overload above.
        /// </summary>
        public static void AddAuthor(ref container con, string authorOrgName) {
            var author = new issuer();
            author.organization = new organization();
            author.organization.title = authorOrgName;
            AddAuthor(ref con, author);
        }
    }
}
