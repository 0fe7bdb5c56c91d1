/*
 * XML shapes for saving session parameters: a Session root holds one add element per list item,
 * each with a key attribute and a value child element.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Briraria.Delo.WinWizard.Helpers;
using System.Collections.Generic;

namespace Briraria.Delo.WinWizard
{
    /// <summary> Параметры сессии </summary>
    [Serializable]
    public class SessionParam
    {
        [XmlAttribute]
        public string key { get; set; }
        public string value { get; set; }
    }

    /// <summary> Параметры сессии (для сериализации) </summary>
    [Serializable]
    [XmlRoot("Session")]
    public class SessionParams
    {
        [XmlElement("add")]
        public List<SessionParam> Values { get; set; }
    }
}
