using Briraria.Delo.Medo2.Converters.Delom;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using System;
using Briraria.Delo.Medo2.Converters.Utils;
using Briraria.Delo.Medo2.Converters.Container;
using Briraria.Delo.Medo2.XmlConverters;
using System.Xml;

namespace Briraria.Delo.Medo2.Converters
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DelomMaker : IMessageConvertor
    {
        private Tools tools = new Tools();       

        public DelomMaker()
        { }

        public void SetParm(string parmName, string parmValue)
        {
            tools.SetParm(parmName, parmValue);
        }        

        public void SetTempConfig(string tempDirectoryPath, bool autoClear)
        {
            tools.SetParm("temp_directory", tempDirectoryPath);
            tools.SetParm("temp_auto_clear", autoClear.ToString());
        }

        public ClientNet.Interfaces.IBrirariaInteropMessage Convert(ClientNet.Interfaces.IBrirariaInteropMessage sourceMessage)
        {
            if (!tools.CryHelper.canUseCrypto) throw new Exception("Невозможно выполнить конвертацию. Отсутствует модуль CARMA.");

            Message msg = (Message)sourceMessage;
            
            Message.File passportFile = ContainerTool.GetPassportFile(msg);

            //конвертируем в delom
            var delomMaker = new XmlConverters.ContainerToDelom();                                   

            var xmlDoc = new XmlDocument();
            xmlDoc.Load(passportFile.Path);

            var delomXml = delomMaker.Convert(xmlDoc.OuterXml);
            var containerRoot = XmlSerializationHelper.DeserializeFromXml<container>(xmlDoc.OuterXml);

            //заполняем delom информацией из сообщения (регистр.штамп и визуализация шт.подписи).
            delomXml = RefillDelomFromMessage(delomXml, msg);

            var documentDelomRoot = XmlSerializationHelper.DeserializeFromXml<Delom.document>(delomXml);

            string archiveTempDir = tools.TempManager.GetNewTempDirectory();
            List<FileInfo> allArchivedFiles = new List<FileInfo>();

            //сохраняем delom во временную папку
            string delomPath = Path.Combine(archiveTempDir, "delom.xml");
            XmlSerializationHelper.SerializeToFile(documentDelomRoot, delomPath);
            allArchivedFiles.Add(new FileInfo(delomPath));

            //сохраняем все файлы изображений штампов во временную папку архива
            var stampFileNameList = DelomHelper.GetStampFileNameDistinctList(documentDelomRoot);
            
            foreach (string stampFileName in stampFileNameList)
            {
                var stampFile = msg.Files.Find(f => f.Name.ToLower() == stampFileName);

                var stampFileInfo = new FileInfo(CombineInsideDirectory(archiveTempDir, stampFileName));
                File.Copy(stampFile.Path, stampFileInfo.FullName);

                allArchivedFiles.Add(stampFileInfo);

                msg.Files.Remove(stampFile);
            }

            BrirariaPack pack = new BrirariaPack();

            string path = Path.Combine(archiveTempDir, "delom.delom");
            pack.Pack(allArchivedFiles, new FileInfo(path));

            msg.Files.Add(new Message.File(path, "delom.delom"));

            root techRoot = XmlSerializationHelper.DeserializeFromXml<root>(msg.GetParm("techpassportxml"));

            var mainObject = PbTechHelper.GetMain(techRoot);
            bool isHiddenDelom = tools.GetParm("hide_delom") == "true";
            
            string descriptionOfLinkFile = (tools.GetParm("delom_link_by_desc") == "true")
                ? "Комплект." + containerRoot.document.localName
                : "Контейнер для элементов визуализации документов.delom";

            PbTechXmlBuilder.AddFile(ref mainObject, path, descriptionOfLinkFile, "delom.delom", true, true, isHiddenDelom, false, false);
            msg.SetParm("techpassportxml", XmlSerializationHelper.SerializeToXml(techRoot));

            return msg;            
        }

        public bool IsConvertable(ClientNet.Interfaces.IBrirariaInteropMessage sourceMessage)
        {
            tools.Logger.WriteLine("DelomMaker.IsConvertable:BEGIN");
            container containerRoot = null;

            try
            {
                Message msg = (Message)sourceMessage;
                Message.File passportFile = ContainerTool.GetPassportFile(msg);

                tools.Logger.WriteLine("containerFile is found: " + (passportFile != null).ToString());

                if(passportFile != null)
                {
                    tools.Logger.WriteLine("Try to parse containerFilе...");
                    containerRoot = XmlSerializationHelper.DeserializeFromFile<container>(passportFile.Path);

                    tools.Logger.WriteLine("containerRoot is ok: " + (containerRoot != null).ToString());
                }
            }
            catch (Exception ex)
            {
                tools.Logger.WriteLine("Have exception: " + ex.Message);
            }

            tools.Logger.WriteLine("DelomMaker.IsConvertable:END");
            return containerRoot != null;
        }

        private string RefillDelomFromMessage(string delomXml, Message msg)
        {
            var delomRoot = XmlSerializationHelper.DeserializeFromXml<Delom.document>(delomXml);

            string documentFileName = delomRoot.filename;
            
            // файл документа контейнера используем для заполн. delom.filename и под.шт. 
            var techRoot = XmlSerializationHelper.DeserializeFromXml<root>(msg.GetParm("techpassportxml"));
            var mainObject = PbTechHelper.GetMain(techRoot);

            if (tools.GetParm("delom_link_by_desc") == "true")
            {
                delomRoot.filename = null;
            }
            else
            {
                delomRoot.filename = mainObject
                                    .file
                                    .ToList()
                                    .Find(f => f.name.ToLower() == documentFileName.ToLower())
                                    .description;
            }

            var documentFilePath = msg
                                  .Files
                                  .Find(f => f.Name.ToLower() == documentFileName.ToLower())
                                  .Path;

            // загружаем данные подписей в delom.
            var signatureStampsWithError = new List<documentSignatureStamp>();

            foreach (var stamp in delomRoot.signatureStamps)
            {
                try
                {
                    var edsFileName = stamp.signatureInfo.idCertificate;
                    edsFileName = edsFileName.Substring(11);

                    var edsData = PbTechHelper.GetEdsByFileName(mainObject, edsFileName).eds_data;
                    
                    //получаем данные о подписи.
                    string certAuthData = "";
                    DateTime signDate = default(DateTime);

                    //сохраняем присоед.подпись в файл для передачи в тех.класс CryHelper
                    string edsTempDir = tools.TempManager.GetNewTempDirectory();
                    string edsFilePath = CombineInsideDirectory(edsTempDir, edsFileName);
                    tools.CryHelper.SaveEdsBody(edsData, edsFilePath);

                    tools.CryHelper.GetSignDataForDelom(documentFilePath, edsFilePath, ref certAuthData, ref signDate);

                    //  ВАЖНО: в delom не указывать строки вида "CN=...,DC=..."
                    stamp.signatureInfo.idCertificate = certAuthData;
                    stamp.signatureInfo.signDate = signDate;
                }
                catch (Exception)
                {
                    signatureStampsWithError.Add(stamp);
                }
            }

            if (signatureStampsWithError.Count == 1)
            {
                throw new Exception("Нарушена целостность ЭП файла документа, подписал: "
                    + signatureStampsWithError[0].signer.name);
            }
            else if (signatureStampsWithError.Count > 1)
            {
                throw new Exception("Нарушена целостность ЭП файла документа, подписали: "
                    + String.Join(", ", signatureStampsWithError.Select(s => s.signer.name)) + ".");
            }            

            // конвертируем в xml = новый delom
            return XmlSerializationHelper.SerializeToXml(delomRoot);
        }

        private static string CombineInsideDirectory(string baseDir, string fileName)
        {
            string basePath = Path.GetFullPath(baseDir);
            string fullPath = Path.GetFullPath(Path.Combine(basePath, fileName));
            string prefix = basePath.EndsWith(Path.DirectorySeparatorChar.ToString())
                ? basePath
                : basePath + Path.DirectorySeparatorChar;

            if (!fullPath.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                throw new Exception("Недопустимое имя файла: " + fileName);

            return fullPath;
        }
    }    
}
