using System;
using System.Collections.Generic;
using System.IO;
using ClientNet.Interfaces;

namespace Briraria.Delo.Medo2.Converters
{
	/// <summary>
	/// Интерфейс преобразования сообщений ЕОС МСВ в другие (ЕОС УО, ЕОС ЧДО 2 и т.д.)
	/// </summary>
	
	public interface IMessageConvertor
	{
		/// <summary>
		/// Преобразует сообщение в формат MCVP сообщения 
		/// </summary>
		/// <param name="sourceMessage">Исходное сообщение (ЕОС) должен быть определен IsConvertable</param>
		/// <returns>сообщение ЕОС УО</returns>
		IBrirariaInteropMessage Convert(IBrirariaInteropMessage sourceMessage);
	
		/// <summary>
		/// Проверяет, возможно ли преобразование исходного сообщения (ЕОС) в MCVP сообщение
		/// </summary>
		/// <param name="sourceMessage">Исходное сообщение (ЕОС)</param>
		/// <returns>Bool - true возможно</returns>
		bool IsConvertable(IBrirariaInteropMessage sourceMessage);
		
		/// <summary>
		/// Системная функция создания временной директории для хранения временных файлов во время операций сериализации и десериализации
		/// </summary>
		/// <param name="tempDirectoryPath">Путь к временной директории для хранения распакованных контейнеров</param>
		/// <param name="autoClear">Очищать ли временную директорию после выполнения операции</param>
		void SetTempConfig(string tempDirectoryPath, bool autoClear);
		
		/// <summary>
		/// Системная функция установки внутренних параметров конвертера
		/// </summary>
		/// <param name="parmName">Имя параметра</param>
		/// <param name="parmValue">Значение параметра</param>
		void SetParm(string parmName, string parmValue);
	}

	/// <summary>
	/// Интерфейс конвертации контейнера поставки в формат сообщения и обратно. 
	/// </summary>
	public interface IMessageSerializer
	{

		/// <summary>
		/// Конвертирует сообщение поставки в контейнер поставки, расположенный в папке по пути folderPath.
		/// В folderPath будут расположены:
		/// - manifest.xml - паспорт контейнера сообщения
		/// - message.xml - манифест сообщения
		/// - папка attach и файлы во вложениях
		/// </summary>
		/// <param name="msg">Сообщение</param>
		/// <param name="folderPath">Папка контейнера поставки</param>
		void Serialize(IBrirariaInteropMessage msg, string folderPath);

		/// <summary>
		/// Конвертирует контейнер поставки в сообщение из файлов, расположенных в пути folderPath
		/// В folderPath должны быть расположены:
		/// - manifest.xml - паспорт контейнера сообщения
		/// - message.xml - манифест сообщения
		/// - папка attach и файлы во вложениях
		/// </summary>
		/// <param name="folderPath">Папка контейнера поставки</param>
		/// <returns>Сообщение</returns>
		IBrirariaInteropMessage Deserialize(string folderPath);

		/// <summary>
		/// Проверяет, можно ли получить сообщение из контейнера поставки.
		/// </summary>
		/// <param name="folderPath">Папка контейнера поставки</param>
		/// <returns>true, если преобразование возможно</returns>
		bool CanDeserialize(string folderPath);
	}
	/// <summary>
	/// Интерфейс упаковки директории в контейнер (или zip-архив) и распаковки.
	/// </summary>
	public interface IPackager
	{
		/// <summary>
		/// Упаковывает список файлов в один zip архив, на выходе файл target.
		/// </summary>
		/// <param name="source">Список упаковываемых файлов</param>
		/// <param name="target">Файл архива</param>
		void Pack(List<FileInfo> source, FileInfo target);

		/// <summary>
		/// Распаковывает архив в директорию.
		/// </summary>
		/// <param name="source">Файл архива</param>
		/// <param name="target">Директория для распаковки</param>
		void Unpack(FileInfo source, DirectoryInfo target);
	}
}
