using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.IO;
using Briraria.Delo.Medo2.Common.Resources;

namespace Briraria.Delo.Medo2.Converters.Utils
{
    /// <summary>
    /// Помощник по проверке ХМЛ на соответствие схеме
    /// </summary>
    public class XmlValidateHelper
    {
        /// <summary>
        /// The resource holding each schema is looked up by the member's name, so renaming a member
        /// also means renaming its resource key.
        /// </summary>
        public enum Schema
        { 
            IEDMS_2_2,
            IEDMS_2_2_ORIGINAL,
            IEDMS_2_7
            ,
            IEDMS_2_7_ORIGINAL,
            IEDMS_Container_1_0
        }

        /// <summary>
        /// Filled by the event handler during one ValidateXml call and replaced at the start of the
        /// next one.
        /// </summary>
        List<ValidationEventArgs> validationEventResult;

        /// <summary>
        /// Проверяем ХМЛ на соответствие схеме из ресурсов
        /// </summary>
        /// <param name="schema">Проверяемая схема</param>
        /// <param name="path">Файл с ХМЛ</param>
        /// <param name="report">Отчет о проверке</param>
        /// <returns>Соответствует шему или нет</returns>
        public bool ValidateFile(Schema schema, string path, ref string report)
        {
            XmlDocument doc = new XmlDocument();
            // Clearing the resolver stops external DTDs and entities from being fetched while the
            // document loads.
            doc.XmlResolver = null;
            doc.Load(path);
            return ValidateXml(schema, doc.OuterXml, ref report);
        }

        /// <summary>
        /// Проверяем ХМЛ на соответствие схеме из ресурсов
        /// </summary>
        /// <param name="schema">Проверяемая схема</param>
        /// <param name="path">Файл с ХМЛ</param>
        /// <returns>Соответствует шему или нет</returns>
        public bool ValidateFile(Schema schema, string path)
        {
            string report = "";
            return ValidateFile(schema, path, ref report);
        }

        /// <summary>
        /// Проверяем ХМЛ на соответствие схеме из ресурсов
        /// </summary>
        /// <param name="schema">Проверяемая схема</param>
        /// <param name="xml">ХМЛ</param>
        /// <param name="report">Отчет о проверке</param>
        /// <returns>Соответствует шему или нет</returns>
        public bool ValidateXml(Schema schema, string xml, ref string report)
        {
            string schemaXml = getSchemaXml(schema);
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            XmlReader schemaReader = new XmlTextReader(new StringReader(schemaXml));
            try
            {
                // The schema is registered under the root element's namespace. A schema that does
                // not load becomes the report, and the result is false.
                doc.Schemas.Add(doc.DocumentElement.NamespaceURI, schemaReader);
            }
            catch (Exception e) 
            {
                report = e.Message;
                return false;
            }

            validationEventResult = new List<ValidationEventArgs>();
            // With a handler, Validate collects every error and warning instead of throwing on the
            // first one.
            doc.Validate(ValidationEventHandler);

            report = "";
            foreach (ValidationEventArgs eventItem in validationEventResult)
            {
                if (report != "") report += "\r\n";
                report += eventItem.Message;
            }

            // Warnings are collected as well, so any event at all counts as a failure.
            return validationEventResult.Count()==0;
        }

        private void ValidationEventHandler(object sender, ValidationEventArgs e)
        {
            validationEventResult.Add(e);
        }

        private string getSchemaXml(Schema schema)
        {
            string resName = schema.ToString();
            return Resource.ResourceManager.GetString(resName);
        }
        
    }
}
