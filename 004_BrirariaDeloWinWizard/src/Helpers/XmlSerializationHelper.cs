using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;

namespace Briraria.Delo.WinWizard.Helpers
{
    /// <summary>
    /// Serialization helpers written as extension methods. Building an XmlSerializer is costly, so
    /// one instance per type is kept for the life of the process.
    /// </summary>
    internal static class XmlSerializationHelper
    {
        private static readonly Dictionary<Type, XmlSerializer> _serializerCache;

        static XmlSerializationHelper()
        {
            _serializerCache = new Dictionary<Type, XmlSerializer>();
        }

        /// <summary>
        /// Synchronized takes a lock on the class for a static method, so two first calls for one
        /// type cannot both add to the Dictionary.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        private static XmlSerializer GetSerializer(Type t)
        {
            XmlSerializer output;
            if (!_serializerCache.TryGetValue(t, out output))
            {
                output = new XmlSerializer(t);
                _serializerCache.Add(t, output);
            }
            return output;
        }

        /// <summary>
        /// Сериализовать объект в строку Xml-текста
        /// </summary>
        /// <param name="o"> Объект для сериализации </param>
        /// <returns> Строку Xml-текста в кодировке UTF-8 </returns>
        public static string SerializeToXml(this object o)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                // The default writer encoding is UTF-8 with a byte-order mark, and the
                // StreamReader below detects and drops that mark from the string.
                XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true, NewLineOnAttributes = true });
                try
                {
                    GetSerializer(o.GetType()).Serialize(writer, o);
                    stream.Seek(0L, System.IO.SeekOrigin.Begin);
                    StreamReader reader = new StreamReader(stream);
                    return reader.ReadToEnd();
                }
                finally
                {
                    if (writer != null)
                        writer.Dispose();
                }
            }
        }

        /// <summary>
        /// Сериализовать объект в массив байт
        /// </summary>
        /// <param name="o"> Объект для сериализации </param>
        /// <returns> Массив байт Xml-текста в кодировке UTF-8 </returns>
        public static byte[] SerializeToArray(this object o)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                // UTF8Encoding created this way writes no byte-order mark, so the array starts
                // with the XML declaration.
                XmlWriter writer = new XmlTextWriter(stream, new UTF8Encoding());
                GetSerializer(o.GetType()).Serialize(writer, o);
                stream.Seek(0L, System.IO.SeekOrigin.Begin);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Сериализовать объект в поток
        /// </summary>
        /// <param name="o"> Объект для сериализации </param>
        /// <returns> Поток Xml-текста в кодировке UTF-8 </returns>
        public static Stream SerializeToStream(this object o)
        {
            // The caller owns the returned stream and must dispose it. The writer is not disposed
            // because closing it would close the stream. The position is reset to 0 so the stream
            // can be read at once.
            MemoryStream stream = new MemoryStream();
            XmlWriter writer = new XmlTextWriter(stream, new UTF8Encoding());
            GetSerializer(o.GetType()).Serialize(writer, o);
            stream.Seek(0L, System.IO.SeekOrigin.Begin);
            return stream;
        }

        /// <summary>
        /// Десериализовать объект из Xml-текста
        /// </summary>
        /// <typeparam name="T"> Тип десериализуемого объекта </typeparam>
        /// <param name="xml"> Строка Xml-текста </param>
        /// <returns> Десериализованный объект </returns>
        public static T DeserializeFromXml<T>(string xml)
        {
            // With XmlResolver null, no external DTD or entity is fetched while reading.
            // Normalization false leaves the text as written.
            XmlTextReader reader = new XmlTextReader(new StringReader(xml));
            reader.Normalization = false;
            reader.XmlResolver = null;
            return (T)GetSerializer(typeof(T)).Deserialize(reader);
        }

        /// <summary>
        /// Сериализовать объект в файл
        /// </summary>
        /// <param name="o"> Объект для сериализации </param>
        /// <param name="filename"> Имя Xml-файла </param>
        public static void SerializeToFile(this object o, string filename)
        {
            XmlWriter writer = XmlWriter.Create(filename, new XmlWriterSettings { Indent = true, NewLineOnAttributes = true });
            try
            {
                GetSerializer(o.GetType()).Serialize(writer, o);
                writer.Close();
            }
            finally
            {
                if (writer != null)
                    writer.Dispose();
            }
        }

        /// <summary>
        /// Десериализовать объект из файла
        /// </summary>
        /// <typeparam name="T"> Тип десериализуемого объекта. </typeparam>
        /// <param name="filename"> Имя Xml-файла </param>
        /// <returns> Десериализованный объект </returns>
        public static T DeserializeFromFile<T>(string filename)
        {
            T result;
            // XmlSerializer reads the encoding from the file's XML declaration.
            using (XmlTextReader reader = new XmlTextReader(filename))
            {
                reader.Normalization = false;
                reader.XmlResolver = null;
                result = (T)GetSerializer(typeof(T)).Deserialize(reader);
                reader.Close();
            }
            return result;
        }

        /// <summary>
        /// Десериализовать объект из потока
        /// </summary>
        /// <typeparam name="T"> Тип десериализуемого объекта. </typeparam>
        /// <param name="data"> Поток Xml-текста </param>
        /// <returns> Десериализованный объект </returns>
        public static T DeserializeFromStream<T>(Stream data)
        {
            // The stream must be seekable. It is rewound so a stream already read, or one from
            // SerializeToStream, can be passed as is. Closing an XmlTextReader built on a stream
            // also closes that stream, so the caller's stream is closed afterwards.
            data.Seek(0L, SeekOrigin.Begin);
            T result;
            using (XmlTextReader reader = new XmlTextReader(data))
            {
                reader.Normalization = false;
                reader.XmlResolver = null;
                result = (T)GetSerializer(typeof(T)).Deserialize(reader);
                reader.Close();
            }
            return result;
        }

        /// <summary>
        /// Сериализовать объект в XmlElement
        /// </summary>
        /// <param name="o"> Объект для сериализации </param>
        /// <returns> XmlElement-текст </returns>
        public static XmlElement ToXmlElement(this object o)
        {
            // The element belongs to a new XmlDocument, so it must be passed through ImportNode
            // before it can be added to another document.
            var doc = new XmlDocument();
            doc.LoadXml(o.SerializeToXml());
            return doc.DocumentElement;
        }
    }
}
