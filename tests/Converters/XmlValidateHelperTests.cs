/*
 * Checks the passport validator on a written file and on an in-memory string: a passport passes
 * the schema of its own version, fails another version's schema with a report that names the
 * version, and a wrong body or a foreign root element fails with a non-empty report.
 */
using Briraria.Delo.Medo2.Converters.Utils;
using Xunit;

namespace Tests.Converters
{
    public class XmlValidateHelperTests : ConvertersTestBase
    {
        [Fact]
        public void ValidatesPassportsAgainstTheirVersion()
        {
            var helper = new XmlValidateHelper();
            string report = "";

            Assert.True(helper.ValidateFile(XmlValidateHelper.Schema.IEDMS_2_7, WriteFile(Root, "p27.xml", Passport("2.7")), ref report));
            // A passing validation leaves the report empty.
            Assert.Equal("", report);
            Assert.True(helper.ValidateXml(XmlValidateHelper.Schema.IEDMS_2_2, Passport("2.2"), ref report));

            Assert.False(helper.ValidateXml(XmlValidateHelper.Schema.IEDMS_2_2, Passport("2.7"), ref report));
            Assert.Contains("version", report);
        }

        [Fact]
        public void RefusesWhatIsNotAPassport()
        {
            var helper = new XmlValidateHelper();
            string report = "";

            Assert.False(helper.ValidateXml(XmlValidateHelper.Schema.IEDMS_2_7, Passport("2.7", "<xdms:body/>"), ref report));
            Assert.NotEqual("", report);
            // The report is reset so the second refusal is shown to write its own text rather than
            // keep the first.
            report = "";
            Assert.False(helper.ValidateXml(XmlValidateHelper.Schema.IEDMS_2_7, "<envelope xmlns=\"urn:other\"/>", ref report));
            Assert.NotEqual("", report);
        }
    }
}
