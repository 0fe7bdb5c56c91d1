namespace Briraria.Delo.Medo2.Converters.Container
{
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://minsvyaz.ru/container")]
	public enum signatureInfoType
	{
		/// <remarks/>
		НЕТ_ДАННЫХ,
		
		/// <remarks/>
		Визирующая,
		
		/// <remarks/>
		Утверждающая,
	}
}
