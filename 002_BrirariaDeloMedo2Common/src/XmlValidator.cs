using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Schema;

namespace Briraria.Delo.Medo2.Common
{
    /// <summary>
    /// Проверка ХМЛ на соответствие схемам
    /// </summary>
    public class XmlValidator
    {
        private readonly string _targetNamespace;
        private readonly List<string> _errors = new List<string>();

        /// <param name="targetNamespace">Пространство имен схем; пустая строка - схемы без пространства имен</param>
        public XmlValidator(string targetNamespace)
        {
            _targetNamespace = targetNamespace;
        }

        /// <summary>
        /// Тексты ошибок последней проверки, по одной в строке
        /// </summary>
        public string ErrorsText
        {
            get { return string.Join(Environment.NewLine, _errors); }
        }

        /// <summary>
        /// Проверяет документ по схемам: каждый элемент, объявленный в схемах (сам корень или
        /// разделы под ним), проверяется строго; необъявленные (например, корневой Configuration)
        /// не проверяются.
        /// </summary>
        /// <returns>true - ошибок нет</returns>
        public bool Validate(string xml, string[] schemas)
        {
            // Errors from the previous call are discarded, so ErrorsText reflects only this call.
            _errors.Clear();
            // With no resolver, neither schemas nor the document load external includes, imports
            // or DTDs.
            var settings = new XmlReaderSettings { ValidationType = ValidationType.Schema, XmlResolver = null };
            foreach (var schema in schemas)
                using (var schemaReader = XmlReader.Create(new StringReader(schema)))
                    settings.Schemas.Add(_targetNamespace, schemaReader);
            // GlobalElements is filled only after compilation, so this must come before the
            // declared check.
            settings.Schemas.Compile();
            settings.ValidationEventHandler += (sender, e) =>
            {
                // Warnings are ignored; only errors affect the result.
                if (e.Severity == XmlSeverityType.Error)
                    _errors.Add(e.Message);
            };
            var doc = new XmlDocument { XmlResolver = null };
            doc.LoadXml(xml);
            // Example: an undeclared root Configuration with declared children A and B validates A
            // and B, each as its own root.
            Func<XmlElement, bool> declared = e => settings.Schemas.GlobalElements.Contains(new XmlQualifiedName(e.LocalName, e.NamespaceURI));
            var elements = declared(doc.DocumentElement)
                ? new[] { doc.DocumentElement }
                : doc.DocumentElement.ChildNodes.OfType<XmlElement>().Where(declared).ToArray();
            foreach (var element in elements)
                using (var reader = XmlReader.Create(new XmlNodeReader(element), settings))
                    while (reader.Read()) { }
            return _errors.Count == 0;
        }
    }
}
