namespace Briraria.Delo.Medo2.Converters.Passport
{
	/// <summary>
	/// Паспорт сообщения IEDMS (xdms:communication). Элементы и атрибуты, которых классы не описывают,
	/// сохраняются в Any/AnyAttr и записываются обратно.
	/// </summary>
	[System.Serializable()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.infpres.com/IEDMS")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.infpres.com/IEDMS", IsNullable=false)]
	public partial class communication
	{
		/// <remarks/>
		public communicationHeader header;

		/// <remarks/>
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string version;

		/// <remarks/>
		[System.Xml.Serialization.XmlAnyAttributeAttribute()]
		public System.Xml.XmlAttribute[] AnyAttr;
	}

	[System.Serializable()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.infpres.com/IEDMS")]
	public partial class communicationHeader
	{
		/// <remarks/>
		public communicationPartner source;

		/// <remarks/>
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public messageType type;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string uid;

		/// <remarks/>
		[System.Xml.Serialization.XmlAnyAttributeAttribute()]
		public System.Xml.XmlAttribute[] AnyAttr;
	}

	[System.Serializable()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.infpres.com/IEDMS")]
	public partial class communicationPartner
	{
		/// <remarks/>
		public string organization;

		/// <remarks/>
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string uid;

		/// <remarks/>
		[System.Xml.Serialization.XmlAnyAttributeAttribute()]
		public System.Xml.XmlAttribute[] AnyAttr;
	}
}
