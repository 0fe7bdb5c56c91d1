/*
 * Checks two helpers of the common library. CertificateStoreAddress.Parse splits a
 * "location:address\name" string into its three parts, and ToMedo2Format cuts a DateTime to whole
 * milliseconds.
 */
using System;
using Briraria.Delo.Medo2.Common;
using Xunit;

namespace Tests.Common
{
    public class AddressAndDateTests
    {
        [Fact]
        public void ParseSplitsLocationAddressAndName()
        {
            // The address keeps its trailing backslash, and the name is what follows the last one.
            var a = CertificateStoreAddress.Parse(@"LM:A\B\C");
            Assert.Equal(new[] { "LM", @"A\B\", "C" }, new[] { a.Location, a.Address, a.Name });
            // With no backslash after the colon the address is empty, not null; an empty string
            // gives an address whose Name is null.
            var b = CertificateStoreAddress.Parse("sslm:My");
            Assert.Equal(new[] { "sslm", "", "My" }, new[] { b.Location, b.Address, b.Name });
            Assert.Null(CertificateStoreAddress.Parse("").Name);
        }

        [Fact]
        public void ParseRefusesAddressWithoutColon()
        {
            var ex = Assert.Throws<Exception>(() => CertificateStoreAddress.Parse(@"LM\My"));
            Assert.Contains("Неверный формат адреса хранилища", ex.Message);
        }

        [Fact]
        public void ToMedo2FormatDropsSubMillisecondTicks()
        {
            // 1234567 ticks is 123.4567 ms, so 123 ms remain and the rest is dropped. The result
            // also loses the Utc kind.
            var d = new DateTime(2020, 1, 2, 10, 0, 0, DateTimeKind.Utc).AddTicks(1234567);
            var r = d.ToMedo2Format();
            Assert.Equal(new DateTime(2020, 1, 2, 10, 0, 0, 123), r);
            Assert.Equal(DateTimeKind.Unspecified, r.Kind);
        }
    }
}
