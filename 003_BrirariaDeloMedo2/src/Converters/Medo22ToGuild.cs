using System;
using IBrirariaInteropMessage = ClientNet.Interfaces.IBrirariaInteropMessage;
using Briraria.Delo.Medo2.Converters.Utils;
using System.Xml.Serialization;
using Briraria.Delo.Medo2.Converters.Passport;
using System.Linq;

namespace Briraria.Delo.Medo2.Converters
{
    /// <summary>
    /// Класс конвертирует сообщение МЭДО (IEDMS) в формат Guild,
    /// файл паспорта сообщения переименовывается в document.xml.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class Medo22ToGuild : IMessageConvertor
    {
        private Tools tools;

        public Medo22ToGuild()
        {
            tools = new Tools();
        }

        internal Medo22ToGuild(Tools _tools)
        {
            tools = _tools;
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
               
        /// <summary>
        /// Конвертирует сообщение МЭДО в формат Guild, указывая версию IEDMS в параметре format.
        /// </summary>
        /// <param name="sourceMessage"></param>
        /// <returns></returns>
        public IBrirariaInteropMessage Convert(IBrirariaInteropMessage sourceMessage)
        {
            Message.File passportFile = GetIedmsPassportFile((Message)sourceMessage);

            if (passportFile != null)
            {
                passportFile.Name = "document.xml";                
            }

            var msgFolder = tools.TempManager.GetNewTempDirectory();
            IMessageSerializer msgSerializer = new MedoSerializer();

            //Сохранение файлов сообщения в папку
            msgSerializer.Serialize(sourceMessage, msgFolder);           

            var result = ClientNet.Utils.MessageLoader.Load(msgFolder, tools.TempManager.GetNewTempDirectory(), sourceMessage.GetParm("deloOwnerOrgName"));
            result.SetParm("BrirariaChannelType", sourceMessage.GetParm("BrirariaChannelType"));
            result.DateReceived = sourceMessage.DateReceived;
            result.SenderAddress = sourceMessage.SenderAddress;

            if (passportFile == null)
            {
                result.SetParm("format", "iedms 0.0");
            }
            else
            {
                var msgPassport = XmlSerializationHelper.DeserializeFromFile<communication>(passportFile.Path);
                result.SetParm("format", "iedms " + msgPassport.version);
            }

            return Message.Cast(result);
        }
        
        /// <summary>
        /// Проверяет, можно ли конвертировать в формат Guild.
        /// </summary>
        /// <param name="sourceMessage"></param>
        /// <returns></returns>
        public bool IsConvertable(IBrirariaInteropMessage sourceMessage)
        {
            Message msg = (Message)sourceMessage;

            //Пакеты Guild запрещены
            Message.File zipFile = msg.Files.Find(f => System.Text.RegularExpressions.Regex.IsMatch(f.Name.ToLower(), ".edc.zip$"));
            if (zipFile != null)
                return false;

            Message.File passportFile = GetIedmsPassportFile(msg);

            if (passportFile != null)
                return true;

            Message.File rcFile = msg.Files.Find(f => System.IO.Path.GetExtension(f.Name.ToLower()) == ".rc");
            if (rcFile != null)
                return true;

            return false;
        }

        /// <summary>
        /// Сортируем список .xml файлов сообщения так, 
        /// чтобы проверять по XSD схеме сначала файл "document.xml" потом "passport.xml" и т.д.,
        /// и возвращаем первый файл, прошедший проверку.
        /// </summary>
        /// <param name="msg">сообщение</param>
        /// <returns></returns>
        private Message.File GetIedmsPassportFile(Message msg)
        {
            var xmlFiles = msg.Files.Where(f => System.Text.RegularExpressions.Regex.IsMatch(f.Name.ToLower(), @"\.xml$"));

            xmlFiles = xmlFiles.OrderBy(f =>
            {
                int priority = 9;
                if (f.Name.ToLower() == "document.xml") priority = 0;
                if (f.Name.ToLower() == "passport.xml") priority = 1;

                return priority + "_" + f.Name.ToLower();
            });

            var xvh = new XmlValidateHelper();

            return xmlFiles.FirstOrDefault(f =>
                xvh.ValidateFile(XmlValidateHelper.Schema.IEDMS_2_7, f.Path) || 
                xvh.ValidateFile(XmlValidateHelper.Schema.IEDMS_2_2, f.Path) 
                );
        }
    }
}
