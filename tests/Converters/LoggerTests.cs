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
            var tools = new Tools();
            tools.Logger.WriteLine("before");

            tools.SetParm("log", "FilePath=" + log);
            tools.Logger.WriteLine("Convert:{0}", new[] { "BEGIN" });

            string text = File.ReadAllText(log);
            Assert.Contains("\tConvert:BEGIN", text);
            Assert.DoesNotContain("before", text);
        }
    }
}
