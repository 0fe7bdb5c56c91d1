using Briraria.Delo.Medo2.Converters.Passport;
using Briraria.Delo.Medo2.Converters.Utils;
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using IBrirariaInteropMessage = ClientNet.Interfaces.IBrirariaInteropMessage;

namespace Briraria.Delo.Medo2.Converters
{
    /// <summary>
    /// Класс конвертирует сообщение формата Guild в формат МЭДО,
    /// парсит входящий параметр "format" содержащий версию IEDMS и флаг refuse,
    /// сохраняет сообщение во временную папку и загружает его в Message, при необходимости
    /// проверяет по XSD схеме и устанавливает версию IEDMS.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class GuildToMedo22 : IMessageConvertor
    {
        private Tools tools = new Tools();

        public bool IsConvertable(IBrirariaInteropMessage sourceMessage)
        {
            return true;
        }

        public void SetParm(string parmName, string parmValue)
        {
            tools.SetParm(parmName, parmValue);
        }

        public void SetTempConfig(string tempDirectoryPath, bool autoClear)
        {
            tools.SetParm("temp_directory", tempDirectoryPath);
            tools.SetParm("temp_auto_clear", autoClear.ToString());
        }

        public IBrirariaInteropMessage Convert(IBrirariaInteropMessage sourceMessage)
        {
            string format = sourceMessage.GetParm("format");
            string iedmsCode = "";
            string iedmsVersion = "";
            bool withValidate = false;

            if (!String.IsNullOrEmpty(format)) //разбираем параметр формата, если он указан
            {
                iedmsCode = format.Split(' ')[0]; //IEDMS или разновидность МЭДО
                iedmsVersion = format.Split(' ')[1]; //версия формата
                withValidate = Regex.IsMatch(format, @"refuse$"); //проверять ли формат по XSD схеме
            }
            
            string messageDir = tools.TempManager.GetNewTempDirectory();
            
            sourceMessage.SetParm("format", DecodeFormatName(format));
            ClientNet.Utils.MessageLoader.Save(sourceMessage, messageDir);
            sourceMessage.SetParm("format", format);

            //формируем конверт, т.к. его нет в пакете полученном от Guild
            if (format?.ToLower() == "iedms 0.0")
            {
                MedoEnvelopeMaker.CreateEnvelopeFile((Message)sourceMessage, Path.Combine(messageDir, "envelope.ini"));
            }

            IMessageSerializer serializer = new MedoSerializer();            
            var msg = (Message)serializer.Deserialize(messageDir);            

            if (withValidate)
                Validate(ref msg, iedmsVersion);

            if (!String.IsNullOrEmpty(iedmsVersion) && iedmsVersion != "0.0")
            CorrectIedmsVersion(ref msg, iedmsVersion);
            
            return msg;
        }

        //устанавливаем версию IEDMS в паспорте document.xml
        private void CorrectIedmsVersion(ref Message msg, string iedmsVersion)
        {
            var mainFile = msg.Files.Find(f => f.Name == "document.xml");
            if (mainFile != null)
            {
                var passport = XmlSerializationHelper.DeserializeFromFile<communication>(mainFile.Path); //version="2.7"
                passport.version = iedmsVersion;
                XmlSerializationHelper.SerializeToFile(passport, mainFile.Path, new XmlSerializerNamespaces(new[] 
                    { new System.Xml.XmlQualifiedName("xdms", "http://www.infpres.com/IEDMS") } ));
            }
        }

        /// <summary>
        /// Проверяет XML паспорт сообщения по XSD схеме IEDMS нужной версии.
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="iedmsVersion"></param>
        private void Validate(ref Message msg, string iedmsVersion)
        {
            var mainFile = msg.Files.Find(f => f.Name == "document.xml");            
            if (mainFile == null)
                throw new Exception("В сообщении нет паспорта document.xml");

            //проверяем формат        
            var xmlh = new XmlValidateHelper();
            var schema = iedmsVersion == "2.7" ? XmlValidateHelper.Schema.IEDMS_2_7 : XmlValidateHelper.Schema.IEDMS_2_2;

            string msgRes = "";
            if (!xmlh.ValidateFile(schema, mainFile.Path, ref msgRes))
            {
                throw new Exception(msgRes);
            }
        }

        /// <summary>
        /// Принимает формат IEDMS [iedms 2.x], парсит значение и параметр refuse,
        /// также парсит версию и возвращает код формата.
        /// </summary>
        /// <param name="format"></param>
        /// <returns></returns>
        private string DecodeFormatName(string format)
        {
            if (String.IsNullOrEmpty(format)) return format; //формат не указан - декодировать нечего
            string iedmsCode = format.Split(' ')[0]; //iedms или легаси
            string iedmsVersion = format.Split(' ')[1]; //версия формата iedms
            bool isRefuse = Regex.IsMatch(format, @"refuse$");

            if (isRefuse)
            {
                return "refuse";

            }
            else if (iedmsCode == "iedms" && iedmsVersion == "0.0")
            {
                return "medo.old";

            }
            else if (iedmsCode == "iedms" && iedmsVersion != "0.0")
            {
                return "medo.iedms2";

            } else throw new Exception("Неизвестный формат " + format);
        }
    }
}
