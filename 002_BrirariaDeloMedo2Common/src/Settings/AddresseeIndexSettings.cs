/*
 * Holds three string settings that XmlSerializer reads and writes as attributes of a single
 * element rather than as child elements.
 */
using System;
using System.Xml.Serialization;

namespace Briraria.Delo.Medo2.Common.Settings
{
    [Serializable]
    public class AddresseeIndexSettings
    {
        private string _OrganizationClassifName;
        private string _DepartmentClassifName;
        /// <summary>
        /// Each property passes straight through to its field, so an attribute missing from the XML
        /// leaves its value null after deserialization.
        /// </summary>
        private string _ID;

        [XmlAttribute]
        public string OrganizationClassifName
        {
            get { return _OrganizationClassifName; }
            set { _OrganizationClassifName = value; }
        }
        [XmlAttribute]
        public string DepartmentClassifName
        {
            get { return _DepartmentClassifName; }
            set { _DepartmentClassifName = value; }
        }
        [XmlAttribute]
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
    }
}
