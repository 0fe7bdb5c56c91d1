/*
 * Checks that setting the log parameter to a FilePath makes MedoReader write BEGIN and END markers
 * and the full name of the converter it picked.
 */
using System.IO;
using Briraria.Delo.Medo2.Converters;
using Xunit;

namespace Tests.Converters
{
    public class LoggerTests : ConvertersTestBase
    {
        [Fact]
        public void TheLogParameterTurnsFileLoggingOn()
        {
            string log = Path.Combine(Root, "conv.log");
            var msg = new Message();
            msg.AddAttachment(WriteFile(Dir("src"), "passport.xml", Passport("2.7")), "passport.xml");
            var reader = Setup(new MedoReader(), Dir("temp"));

            // The log parameter is set on the reader, not on the message, and before Convert.
            reader.SetParm("log", "FilePath=" + log);
            Assert.Equal("iedms 2.7", reader.Convert(msg).GetParm("format"));

            string text = File.ReadAllText(log);
            Assert.Contains("\tMedoReader.Convert:BEGIN", text);
            // A 2.7 passport leads MedoReader to Medo22ToGuild.
            Assert.Contains("converter.GetType().FullName=Briraria.Delo.Medo2.Converters.Medo22ToGuild", text);
            Assert.Contains("\tMedoReader.Convert:END", text);
        }
    }
}
