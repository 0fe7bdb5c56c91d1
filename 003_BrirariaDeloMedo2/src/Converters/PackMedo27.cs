using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using Briraria.Delo.Medo2.Converters.Passport;
using Briraria.Delo.Medo2.Converters.Utils;
using ClientNet.Interfaces;

namespace Briraria.Delo.Medo2.Converters
{
    /// <summary>
    /// Outgoing converter that packs all message files into container.edc.zip and adds a generated
    /// document.xml passport.
    /// </summary>
    public class PackMedo27 : IMessageConvertor
    {
        #region IMessageConvertor Members

        private Tools tools = new Tools();
        public void SetParm(string parmName, string parmValue)
        {
            tools.SetParm(parmName, parmValue);
        }
        

        public void SetTempConfig(string tempDirectoryPath, bool autoClear) {
            tools.SetParm("temp_directory", tempDirectoryPath);
            tools.SetParm("temp_auto_clear", autoClear.ToString());        	
        }

		/// <summary>
		/// Преобразование пришедшего из 2.7 сообщения (Message)
		/// Нужно, чтобы вложения(файлы) были запакованы в ZIP
		/// Формируется документ паспорт и добавлен в сообщение
		/// В сообщении должно остаться только 2 файла - контейнер и паспорт
		/// </summary>
		/// <param name="sourceMessage"></param>
		/// <returns></returns>
		public IBrirariaInteropMessage Convert(IBrirariaInteropMessage sourceMessage)
        {
            // Working on a clone leaves the caller's file list untouched.
            Message outMessage = ((Message)sourceMessage).Clone();

            //создаем папку - место для создания zip-файла
            string outputFileDir = tools.TempManager.GetNewTempDirectory();
            //формируем выходной файл - названание взято из спецификации IEDMS
            FileInfo outputFilePath = new FileInfo(Path.Combine(outputFileDir, "container.edc.zip"));

			//формируем список файлов для добавления в архив
			List<FileInfo> filesPath = new List<FileInfo>();
            // Paths are collected here because the Files.Clear below would otherwise lose them.
            foreach (Message.File file in outMessage.Files)
            {
                filesPath.Add(new FileInfo(file.Path));
            }
            
			//очищаем список файлов в сообщении, т.к. файлы  должны быть заархивированы в единый файл контейнер
			outMessage.Files.Clear();

            //упаковывает файлы сообщения в container.edc.zip
			IPackager packager = new BrirariaPack();
            // Every message file goes into the archive, passport.xml included.
            packager.Pack(filesPath, outputFilePath);

			//добавляем в сообщение контейнер
            outMessage.Files.Add(new Message.File(outputFilePath.FullName, outputFilePath.Name));

			//создаем файл паспорта
			string passportText = MakePassport(outMessage);
            // The passport is written to the same temp folder as the archive.
            FileInfo passportFilePath = new FileInfo(Path.Combine(outputFileDir, "document.xml"));
            File.WriteAllText(passportFilePath.FullName, passportText, Encoding.UTF8);
            outMessage.Files.Add(new Message.File(passportFilePath.FullName, passportFilePath.Name));

			return outMessage;
        }

        /// <summary>
        /// Only messages containing passport.xml, with the name compared ignoring case, are packed.
        /// </summary>
        public bool IsConvertable(IBrirariaInteropMessage sourceMessage) {
        	Message.File passportFile = ((Message)sourceMessage).Files.Find(f => f.Name.ToLower() == "passport.xml");
        	
        	return passportFile != null;
        }

        #endregion

        /// <summary>
        /// Формирует текст XML-паспорта
        /// </summary>
        /// <param name="message">сообщение</param>
        private string MakePassport(Message message)
        {
            communication brirariaCom = new communication();
            brirariaCom.header = new communicationHeader();
            brirariaCom.header.type = messageType.Документ;

			// The messageId param, when present, becomes the header uid.
			string messageUid = "00000000-0000-0000-0000-000000000000";
			if (message.Params.ContainsKey("messageId"))
			{
				messageUid = message.GetParm("messageId");
			}
			brirariaCom.header.uid = messageUid;

            brirariaCom.header.source = new communicationPartner();
            brirariaCom.header.source.uid = "00000000-0000-0000-0000-000000000000";
            brirariaCom.header.source.organization = "Это организация отправитель";


            return XmlSerializationHelper.SerializeToXml(brirariaCom);
        }
    }
}
