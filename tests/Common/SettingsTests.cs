/*
 * Exercises SettingsHelper against the embedded XSD schemas. A settings section is read from a
 * <Configuration> document by its class name, checked against its schema and validated, and then
 * DataDir is used to build the working folders. Sink is the baseline document, and each failure
 * test changes one piece of it with string.Replace so that a single rule breaks. Errors come out
 * as plain Exception, and LoadSettings wraps them with a fixed prefix.
 */
using System;
using System.Collections.Generic;
using Briraria.Delo.Medo2.Common.Resources;
using Briraria.Delo.Medo2.Common.Settings;
using Xunit;

namespace Tests.Common
{
    public class SettingsTests
    {
        const string Sink = @"<Configuration>
  <SortingMachineSettings><SourceUID>S</SourceUID></SortingMachineSettings>
  <MessageSinkSettings>
    <InboxDir>/in</InboxDir><Period>30</Period><LogEnabled>true</LogEnabled><DataDir>/data</DataDir>
    <FormatsConvertToPdf><guid>17dbc324-b1cb-441d-8f1f-8766a83a484a</guid></FormatsConvertToPdf>
    <AutoChangeAddressList><AutoChangeAddress SendMedoAdderss=""1"" RecieveMedoAdderss=""2"" /></AutoChangeAddressList>
  </MessageSinkSettings>
</Configuration>";

        /// <summary>
        /// LoadSettings and ValidateSettings take an array of schema texts; each test passes only
        /// the schema of its section.
        /// </summary>
        static string[] Schema(string schema)
        {
            return new[] { schema };
        }

        [Fact]
        public void LoadSettingsReadsItsSectionAndBuildsPaths()
        {
            var s = SettingsHelper.LoadSettings<MessageSinkSettings>(Sink, Schema(Resource.MessageSinkConfigSchema));
            Assert.Equal("/in", s.InboxDir);
            Assert.Equal(30, s.Period);
            // The guid in FormatsConvertToPdf is expected to be the one given by
            // Constants.CarmaId, read into a Guid list.
            Assert.Equal(new Guid(Briraria.Delo.Medo2.Common.Constants.CarmaId), s.FormatsConvertToPdf[0]);
            Assert.Equal("2", s.AutoChangeAddressList[0].RecieveMedoAdderss);
            // Each Get...Dir result is DataDir with fixed subfolders appended, so "/data" becomes
            // "/data/Archive/OutDocuments". The refused-auto folder and its archive folder are
            // expected to be the same path.
            Assert.Equal("/data/Documents", s.GetDocumentsDir());
            Assert.Equal("/data/Archive/OutDocuments", s.GetArchiveOutDocumentsDir());
            Assert.Equal(s.GetDocumentRefusedAutoDir(), s.GetArchiveDocumentRefusedAutoDir());
            Assert.Equal("/data/Undefined/Undefined_27", s.GetUndefined27Dir());
            Assert.Equal("/data/LOG/Workflow", s.GetWorkflowLogDir());
        }

        /// <summary>
        /// Pairs each settings class with its own schema. A section that holds only LogEnabled and
        /// DataDir has to load for every one of them.
        /// </summary>
        public static IEnumerable<object[]> Sections()
        {
            yield return new object[] { typeof(CliningSettings), Resource.CliningConfigSchema };
            yield return new object[] { typeof(MessageSinkSettings), Resource.MessageSinkConfigSchema };
            yield return new object[] { typeof(VipNetMessageSinkSettings), Resource.VipNetMessageSinkConfigSchema };
            yield return new object[] { typeof(ReportsEventSettings), Resource.ReportsEventConfigSchema };
            yield return new object[] { typeof(ReportsProcessingSettings), Resource.ReportsProcessingConfigSchema };
            yield return new object[] { typeof(ReportsCreationSettings), Resource.ReportsCreationConfigSchema };
            yield return new object[] { typeof(SortingMachineSettings), Resource.SortingMachineConfigSchema };
        }

        [Theory, MemberData(nameof(Sections))]
        public void EachSettingsClassLoadsWithItsSchema(Type type, string schema)
        {
            var xml = string.Format("<Configuration><{0}><LogEnabled>true</LogEnabled><DataDir>/d</DataDir></{0}></Configuration>", type.Name);
            // LoadSettings is generic over the section type. Reflection therefore picks the
            // (string, string[]) overload and closes it over the type from the theory row.
            var load = typeof(SettingsHelper).GetMethod("LoadSettings", new[] { typeof(string), typeof(string[]) }).MakeGenericMethod(type);
            var s = (BaseSettings)load.Invoke(null, new object[] { xml, Schema(schema) });
            Assert.True(s.LogEnabled);
            Assert.Equal("/d", s.DataDir);
        }

        [Fact]
        public void SchemaErrorInSectionFailsLoad()
        {
            // A non-numeric Period breaks the schema type; the message keeps the prefix and names
            // the element. An unknown element before InboxDir is refused by ValidateSettings as
            // well.
            var xml = Sink.Replace("<Period>30</Period>", "<Period>x</Period>");
            var ex = Assert.Throws<Exception>(() => SettingsHelper.LoadSettings<MessageSinkSettings>(xml, Schema(Resource.MessageSinkConfigSchema)));
            Assert.StartsWith("Ошибка при загрузке конфигурации: ", ex.Message);
            Assert.Contains("Period", ex.Message);
            xml = Sink.Replace("<InboxDir>", "<Unknown /><InboxDir>");
            Assert.Throws<Exception>(() => SettingsHelper.ValidateSettings<MessageSinkSettings>(xml, Schema(Resource.MessageSinkConfigSchema)));
        }

        [Fact]
        public void ValidateRequiresDataDirWhenLogging()
        {
            // With logging on and no DataDir, ValidateSettings throws the bare message, and
            // LoadSettings throws the same text behind its prefix. With logging off, the same
            // document validates.
            var xml = Sink.Replace("<DataDir>/data</DataDir>", "");
            var ex = Assert.Throws<Exception>(() => SettingsHelper.ValidateSettings<MessageSinkSettings>(xml, Schema(Resource.MessageSinkConfigSchema)));
            Assert.Equal("Не задана директория хранилища", ex.Message);
            ex = Assert.Throws<Exception>(() => SettingsHelper.LoadSettings<MessageSinkSettings>(xml, Schema(Resource.MessageSinkConfigSchema)));
            Assert.Equal("Ошибка при загрузке конфигурации: Не задана директория хранилища", ex.Message);
            SettingsHelper.ValidateSettings<MessageSinkSettings>(xml.Replace("<LogEnabled>true", "<LogEnabled>false"), Schema(Resource.MessageSinkConfigSchema));
        }

        [Fact]
        public void DeserializeFromXmlNodeReadsSectionByClassName()
        {
            // The section is found by the element whose name equals the class name, so one
            // document yields both settings types.
            var doc = new System.Xml.XmlDocument();
            doc.LoadXml(Sink);
            Assert.Equal("S", doc.DeserializeFromXmlNode<SortingMachineSettings>().SourceUID);
            Assert.Equal("/in", doc.DeserializeFromXmlNode<MessageSinkSettings>().InboxDir);
        }
    }
}
