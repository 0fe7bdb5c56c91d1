using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace Briraria.Delo.Medo2.Converters.Utils
{
    /// <summary>
    /// Класс, предназначенный для сериализации и десериализации объектов 
    /// </summary>
    /// <remarks>
    /// Реализован на базе XmlSerializer с поддержкой кеширования в памяти
    /// </remarks>
    public static class XmlSerializationHelper
    {
        /// <summary>
        /// Кеш сериализаторов
        /// </summary>
        private static readonly Dictionary<Type, XmlSerializer> _serializerCache = new Dictionary<Type, XmlSerializer>();

        /// <summary>
        /// Получает сериализатор из кеша
        /// </summary>
        /// <param name="t">Тип, который обрабатывает сериализатор</param>
        /// <returns>XmlSerializer</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        private static XmlSerializer GetSerializer(Type t)
        {
            XmlSerializer serializer;

            if (!XmlSerializationHelper._serializerCache.TryGetValue(t, out serializer))
            {
                serializer = new XmlSerializer(t);
                XmlSerializationHelper._serializerCache.Add(t, serializer);
            }
            return serializer;
        }

        public static string SerializeToXml(object o, XmlSerializerNamespaces xsn, Encoding encoding) 
        {
            using (MemoryStream ms = new MemoryStream())
            {
                XmlSerializationHelper.SerializeToStream(o, ms, xsn, encoding);
                // Rewinds to the start, because reading from the write position would return an
                // empty string.
                ms.Seek(0, SeekOrigin.Begin);
                // Decodes the bytes in the encoding they were written in, UTF-8 when none was chosen.
                StreamReader streamReader = new StreamReader(ms, encoding ?? new UTF8Encoding());
                return streamReader.ReadToEnd();
            }
        }

        public static string SerializeToXml(object o, XmlSerializerNamespaces xsn)
        {
            return XmlSerializationHelper.SerializeToXml(o, xsn, null);
        }

        public static string SerializeToXml(object o, Encoding encoding)
        {
            return XmlSerializationHelper.SerializeToXml(o, null, encoding);
        }

        public static string SerializeToXml(this object o)
        {
            return XmlSerializationHelper.SerializeToXml(o, null, null);
        }
        
        /// <summary>
        /// Десериализует XML, считанный из XmlReader
        /// </summary>
        /// <typeparam name="T">Тип, в который требуется десериализовать</typeparam>
        /// <param name="reader">XmlReader, из которого загружается XML</param>
        /// <returns><typeparamref name="T"/></returns>
        public static T Deserialize<T>(XmlReader reader)
        {
            XmlSerializer serializer = GetSerializer(typeof(T));
            return (T)serializer.Deserialize(reader);
        }

        /// <summary>
        /// Десериализует объект из XML
        /// </summary>
        /// <typeparam name="T">Тип, в который требуется десериализовать</typeparam>
        /// <param name="xml">XML-представление объекта</param>
        /// <returns>Объект</returns>
        public static T DeserializeFromXml<T>(this string xml)
        {
            // With normalization off, whitespace and line breaks in attribute values stay as
            // written and the character range is not checked. A null resolver means no external
            // resources are fetched.
            XmlReader reader = new XmlTextReader(new StringReader(xml)) { Normalization = false, XmlResolver = null };
            return XmlSerializationHelper.Deserialize<T>(reader);
        }

        /// <summary>
        /// Десериализует объект из потока XML
        /// </summary>
        /// <typeparam name="T">Тип, в который требуется десериализовать</typeparam>
        /// <param name="stream">Поток, содержащий XML-представление объекта</param>
        /// <returns>Объект</returns>
        public static T DeserializeFromStream<T>(Stream stream)
        {
            // Disposing this reader also closes the caller's stream.
            using (XmlTextReader reader = new XmlTextReader(stream))
            {
                reader.Normalization = false;
                reader.XmlResolver = null;
                T result = Deserialize<T>(reader);
                reader.Close();
                return result;
            }
        }

        /// <summary>
        /// Производит сериализацию объекта в поток XML
        /// </summary>
        public static void SerializeToStream(object o, Stream stream, XmlSerializerNamespaces xsn, Encoding encoding)
        {
            // A null encoding means UTF-8 without a byte order mark, and the chosen encoding is
            // written into the XML declaration. The caller's stream is left open, so
            // SerializeToXml can rewind and read it.
            using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = encoding ?? new UTF8Encoding() }))
            {
                // Without namespaces, XmlSerializer adds its default xsi and xsd namespace
                // declarations to the root element.
                if (xsn == null) XmlSerializationHelper.GetSerializer(o.GetType()).Serialize(writer, o);
                else XmlSerializationHelper.GetSerializer(o.GetType()).Serialize(writer, o, xsn);
                // Closing flushes the buffered output into the stream before the caller reads it.
                writer.Close();
            }           
        }

        /// <summary>
        /// Производит сериализацию объекта в файл 
        /// </summary>
        public static void SerializeToFile(object o, string filename, XmlSerializerNamespaces xsn, Encoding encoding)
        {
            // Any existing file is overwritten, and no one else can open it until writing
            // finishes.
            using (FileStream fileStream = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                XmlSerializationHelper.SerializeToStream(o, fileStream, xsn, encoding);
            }
        }

        public static void SerializeToFile(object o, string filename, XmlSerializerNamespaces xsn)
        {
            XmlSerializationHelper.SerializeToFile(o, filename, xsn, null);
        }

        public static void SerializeToFile(object o, string filename, Encoding encoding)
        {
            XmlSerializationHelper.SerializeToFile(o, filename, null, encoding);
        }

        public static void SerializeToFile(object o, string filename)
        {
            XmlSerializationHelper.SerializeToFile(o, filename, null, null);
        }

        /// <summary>
        /// Производит десериализацию объекта из файла
        /// </summary>
        public static T DeserializeFromFile<T>(string filename)
        {
            T result;
            using (XmlTextReader reader = new XmlTextReader(filename))
            {
                reader.Normalization = false;
                reader.XmlResolver = null;
                result = (T)XmlSerializationHelper.GetSerializer(typeof(T)).Deserialize(reader);
                reader.Close();
            }
            return result;
        }
    }
}
