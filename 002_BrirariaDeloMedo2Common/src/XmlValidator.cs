using System;
using System.Collections.Generic;
using System.IO;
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
        /// Проверяет весь документ по схемам. Элементы, которых схемы не объявляют (например,
        /// корневой Configuration), проверяются нестрого, объявленные в них - строго.
        /// </summary>
        /// <returns>true - ошибок нет</returns>
        public bool Validate(string xml, string[] schemas)
        {
            _errors.Clear();
            var settings = new XmlReaderSettings { ValidationType = ValidationType.Schema, XmlResolver = null };
            foreach (var schema in schemas)
                using (var schemaReader = XmlReader.Create(new StringReader(schema)))
                    settings.Schemas.Add(_targetNamespace, schemaReader);
            settings.ValidationEventHandler += (sender, e) =>
            {
                if (e.Severity == XmlSeverityType.Error)
                    _errors.Add(e.Message);
            };
            using (var reader = XmlReader.Create(new StringReader(xml), settings))
                while (reader.Read()) { }
            return _errors.Count == 0;
        }
    }
}
