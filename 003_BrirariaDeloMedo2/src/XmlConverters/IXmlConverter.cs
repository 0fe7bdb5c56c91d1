using System;

namespace Briraria.Delo.Medo2.XmlConverters
{
	/// <summary>
	/// Интерфейс преобразования xml в другой xml
	/// </summary>
	
	public interface IXmlConverter
	{
		/// <summary>
		/// Преобразование xml из входного в результирующий
		/// </summary>
		/// <param name="sourceXml">Входной xml</param>
		/// <returns>Результирующий xml</returns>
		string Convert(string sourceXml);
		
		/// <summary>
		/// Проверка возможности преобразования xml из входного в результирующий
		/// </summary>
		/// <param name="sourceXml">Входной xml</param>
		/// <returns>Получается ли преобразовать</returns>
		bool IsConvertable(string sourceXml);
	}
}
