/*
 * Checks which messages Medo22ToGuild accepts: one with an IEDMS passport or one holding only an
 * .rc card. It rejects a packed guild package and a message with no passport. For an accepted
 * message it checks that sender, receipt date, channel type and owner organization carry over into
 * the result.
 */
using System;
using System.Linq;
using Briraria.Delo.Medo2.Converters;
using Xunit;

namespace Tests.Converters
{
    public class Medo22ToGuildTests : ConvertersTestBase
    {
        [Fact]
        public void ConvertsAnIedms27MessageToGuild()
        {
            string src = Dir("src");
            var msg = new Message { SenderAddress = "medo@org", DateReceived = new DateTime(2026, 2, 3) };
            msg.AddAttachment(WriteFile(src, "passport_x.xml", Passport("2.7")), "passport_x.xml");
            msg.AddAttachment(WriteFile(src, "letter.pdf", "pdf"), "letter.pdf");
            msg.SetParm("deloOwnerOrgName", "Ведомство");
            msg.SetParm("BrirariaChannelType", "MEDO");
            var converter = Setup(new Medo22ToGuild(), Dir("temp"));

            Assert.True(converter.IsConvertable(msg));
            var result = (Message)converter.Convert(msg);

            // The passport comes out as document.xml next to the unchanged letter.
            Assert.Equal(new[] { "document.xml", "letter.pdf" }, result.Files.Select(f => f.Name).OrderBy(n => n));
            Assert.Equal("iedms 2.7", result.GetParm("format"));
            Assert.Equal("MEDO", result.GetParm("BrirariaChannelType"));
            // The owner goes in as deloOwnerOrgName and is asserted under the name
            // DeloOwnerOrgName.
            Assert.Equal("Ведомство", result.GetParm("DeloOwnerOrgName"));
            Assert.Equal(new DateTime(2026, 2, 3), result.DateReceived);
            Assert.Equal("medo@org", result.SenderAddress);
        }

        [Fact]
        public void AMessageWithOnlyAnRcFileIsOfTheOldFormat()
        {
            var msg = new Message();
            msg.AddAttachment(WriteFile(Dir("src"), "card.rc", "rc"), "card.rc");
            var converter = Setup(new Medo22ToGuild(), Dir("temp"));

            Assert.True(converter.IsConvertable(msg));
            Assert.Equal("iedms 0.0", converter.Convert(msg).GetParm("format"));
        }

        [Fact]
        public void RefusesGuildPackagesAndMessagesWithoutPassport()
        {
            string src = Dir("src");
            var package = new Message();
            package.AddAttachment(WriteFile(src, "document.xml", Passport("2.7")), "document.xml");
            package.AddAttachment(WriteFile(src, "container.edc.zip", "zip"), "container.edc.zip");
            var noPassport = new Message();
            noPassport.AddAttachment(WriteFile(src, "other.xml", "<a/>"), "other.xml");

            Assert.False(new Medo22ToGuild().IsConvertable(package));
            Assert.False(new Medo22ToGuild().IsConvertable(noPassport));
        }
    }
}
