/*
 * Builds a new outgoing message from a source message that holds a technical passport and one
 * .delom container. It checks preconditions, turns the unpacked delom.xml into container-passport
 * XML and fills it from the technical passport. It then copies the plain attachments, writes each
 * signature body to a numbered .p7s file, copies stamp images, validates the passport and attaches
 * it as passport.xml. The single Tools instance is shared state: parameters set through SetParm or
 * SetTempConfig before Convert reach its temp manager and crypto helper. Signature bodies pass
 * from FillContainerFromSourceMessage to Convert packed into localName fields through ParamPack,
 * so the fill step must run before the signature loops read them.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Linq;
using ClientNet.Interfaces;
using Briraria.Delo.Medo2.Converters.Utils;
using Briraria.Delo.Medo2.Converters.Delom;
using Briraria.Delo.Medo2.Converters.Container;

namespace Briraria.Delo.Medo2.Converters
{
	[ComVisible(true)]
    public class PbTechToMedo27 : IMessageConvertor
    {

        public PbTechToMedo27() { 
        }

        /// <summary>
        /// Holds the parameters, the temp-directory manager and the crypto helper, which every
        /// Convert call on this instance reuses.
        /// </summary>
        Tools tools = new Tools(); //обёртка с вспомогательными функциями
        
        public void SetParm(String parmName, String parmValue)
        {
            tools.SetParm(parmName, parmValue);
        }

        public void SetTempConfig(String tempDirectoryPath, Boolean autoClear)
        {
            tools.SetParm("temp_directory", tempDirectoryPath);
            // The flag is stored as an ordinary parameter, in Boolean.ToString form ("True" or
            // "False").
            tools.SetParm("temp_auto_clear", autoClear.ToString());
        }

        /// <summary>
        /// The order matters: the checks run before any temp directory is made or file copied, and
        /// the container is built and filled before its localName fields are rewritten into real
        /// attachment names. Params is copied into a new dictionary, so later changes to the new
        /// message do not touch the source.
        /// </summary>
        public Message Convert(Message sourceMessage)
        {
            PbTechMessageHelper techHelper = new PbTechMessageHelper(sourceMessage, tools);

            CheckPreconditions(sourceMessage, techHelper);
            
            String tempMsgPath = this.tools.TempManager.GetNewTempDirectory();

            Message newMessage = new Message()
            {
                Subject = sourceMessage.Subject,
                SenderAddress = sourceMessage.SenderAddress,
                SenderName = sourceMessage.SenderName,
                RecipientAddress = sourceMessage.RecipientAddress,
                RecipientName = sourceMessage.RecipientName,
                Params = new Dictionary<string, string>(sourceMessage.Params)
            };

            string serializedContainer = MakeContainerXml(sourceMessage, techHelper);
            // The XML comes back already filled from the technical passport; it is deserialized so
            // that the loops below can replace packed localName values with real file names.
            container container = XmlSerializationHelper.DeserializeFromXml<container>(serializedContainer);

            // Все файлы исходного сообщения, кроме паспорта и контейнера .delom, складываем в папку вновь созданного сообщения.
            foreach (var attachedFromSource in sourceMessage.Files.Where(f => f.Name.ToLower()!=("passport.xml")
				&& Path.GetExtension(f.Name).ToLower()!=(".delom")))
            {
				// Throws instead of copying when a source file name resolves outside tempMsgPath,
				// for example "..\x.doc".
				var destFilePath = CombineWithinDirectory(tempMsgPath, attachedFromSource.Name);
				File.Copy(attachedFromSource.Path, destFilePath);
				newMessage.AddAttachment(destFilePath, attachedFromSource.Name); 
			}
			
			// Все файлы с ЭП (УКЭП, УНЭП, ПЭП) необходимо поместить в создаваемое сообщение, обновив в паспорте контейнера имя файла.
			int idx = 0;
			
			// Each author signature's localName holds a ParamPack string, not a file name; its
			// edsBody is saved as a .p7s file and localName becomes that bare name. idx is shared
			// with the next loop, so two author signatures and one attachment signature give
			// sign0.p7s, sign1.p7s and sign2.p7s.
			foreach(var authorSign in ContainerHelper.GetAuthorSignList(container)) {
				var fileName = authorSign.documentSignature.localName;
				var edsBody = ParamPack.GetParam(fileName, "edsBody");
				
				var newPath = Path.Combine(tempMsgPath, String.Format("sign{0}.p7s", idx++));
				
				tools.CryHelper.SaveEdsBody(edsBody, newPath);
				authorSign.documentSignature.localName = Path.GetFileName(newPath);
				newMessage.AddAttachment(newPath, Path.GetFileName(newPath));
			}
			
			var attachSignList = ContainerHelper.GetAttachSignList(container);
			
			foreach(var attachSign in attachSignList) {
				var fileName = attachSign.localName;
				// The edsBody read here was packed into localName by
				// FillContainerFromSourceMessage from the technical passport's eds_data.
				var edsBody = ParamPack.GetParam(fileName, "edsBody");
				
				var newPath = Path.Combine(tempMsgPath, String.Format("sign{0}.p7s", idx++));
				
				tools.CryHelper.SaveEdsBody(edsBody, newPath);
				attachSign.localName = Path.GetFileName(newPath);
				newMessage.AddAttachment(newPath, Path.GetFileName(newPath));
			}
			
			var stampList = ContainerHelper.GetStampFileNameList(container);
			
			foreach (var stampFileName in stampList) {
				// Stamp files are taken from the directory where techHelper unpacked the .delom,
				// not from the source message's files.
				var oldPath = CombineWithinDirectory(techHelper.DelomUnpackDir.FullName, stampFileName);
				var newPath = CombineWithinDirectory(tempMsgPath, stampFileName);
				File.Copy(oldPath, newPath);
				newMessage.AddAttachment(newPath, stampFileName);
			}
			
            // Serialized again after the renames, so that validation and the written passport show
            // the final file names.
            serializedContainer = XmlSerializationHelper.SerializeToXml(container);

            //Validation паспорта контейнера
			XmlValidateHelper xmlValidator = new XmlValidateHelper();
            String xmlMistake = "";

            // A schema mismatch stops the conversion; xmlMistake carries the validator's text into
            // the exception.
            if (!xmlValidator.ValidateXml(Utils.XmlValidateHelper.Schema.IEDMS_Container_1_0, serializedContainer, ref xmlMistake))
            {
                throw new Exception("Ошибка валидации файла document.xml:\r\n" + xmlMistake);
            }

			var passportPath=Path.Combine(tempMsgPath, "passport.xml");
			// The passport is written with the container namespace bound to the "c" prefix.
			XmlSerializationHelper.SerializeToFile(container, passportPath,
			                                       new XmlSerializerNamespaces(new[] {
				new XmlQualifiedName("c", "http://minsvyaz.ru/container")
			}));
			
			newMessage.AddAttachment(passportPath, "passport.xml");

            //Сообщение об ошибках
			MakeFailureFile(sourceMessage, ref newMessage, tempMsgPath);

            // The message returned may also carry failure.txt, added just before when the source
            // has a non-empty "failure" parameter.
            return newMessage;
        }

        /// <summary>
        /// Runs the checks in a fixed order and throws a plain Exception at the first one that
        /// fails. Zero .delom files passes the count check; only more than one is rejected.
        /// </summary>
        private void CheckPreconditions(Message sourceMessage, PbTechMessageHelper techHelper)
        {
            if (! tools.CryHelper.canUseCrypto)
                throw new Exception("Невозможно сформировать сообщение. Отсутствует модуль CARMA.");

            var delomFilesCount = sourceMessage.Files.Count(f => Path.GetExtension(f.Name).ToLower() == ".delom");

            if (delomFilesCount>1)
			    throw new Exception("Система не может определить файл документа, т.к. к РК прикреплено несколько файлов-контейнеров .delom.");

            var delom  = techHelper.DelomRoot;
            var tech = techHelper.TechRoot;

            if (techHelper.MainDocTechNode == null)
                throw new Exception("Не отмечен файл документа.");

            // The marked main document must also be attached to the source message, matched by
            // name without regard to case.
            if (!sourceMessage.Files.Exists(x => (x.Name.ToLower()) == techHelper.MainDocTechNode.name.ToLower()))
                throw new Exception("Не отмечен файл документа.");

            // Rejects any visible, non-deleted signature stamp whose signer organization is empty
            // or the placeholder "не определена", compared in lower case.
            var regStampSignatures = delom.signatureStamps.Where(x => x.visible && !x.deleted && (String.IsNullOrEmpty(x.signer.organization) || x.signer.organization.ToLower()=="не определена")).Count();

            if (regStampSignatures > 0)
                throw new Exception("Нет данных об организации ДЛ, подписавшего документ ЭП.");
                     
            // Takes the first registration stamp that is both current and visible.
            var mainRegStamp = delom.registrationStamps.FirstOrDefault(x => (x.current && x.visible));
            
            if (mainRegStamp == null)
                throw new Exception("Нет данных об элементе визуализации (штампе) регистрационных данных документа.");

            // At least one visible, non-deleted signature must come from the organization of that
            // stamp; this comparison is exact and case-sensitive.
            var keyRegStampSignatures = delom.signatureStamps.Where(x => x.visible && !x.deleted && x.signer.organization == mainRegStamp.registrationInfo.organization).Count();

            if (keyRegStampSignatures == 0)
                throw new Exception("Файл документа не подписан ЭП представителя организации, в которой зарегистрирован документ.");

            foreach (var sign in delom.signatureStamps.Where(x => x.visible && !x.deleted))
            {
                // Each such stamp needs a non-empty signature body, found by certificate id and
                // signing date.
                var imageBody = techHelper.FindSignBody(sign.signatureInfo.idCertificate, sign.signatureInfo.signDate);

                if (String.IsNullOrEmpty(imageBody))
                    throw new Exception("Нет данных об элементе(ах) визуализации отметки ЭП.");
            }

            // This is a separate lookup, by the classifier name from techHelper, not by the
            // current stamp above.
            var orgRegStamp = DelomHelper.GetRegistrationStampByOrgName(delom, techHelper.OrgRegClassifName);
            
            if (orgRegStamp == null)
                throw new Exception(String.Format("Не найден штамп о регистрации в организации \"{0}\"", techHelper.OrgRegClassifName));

        }
        
        #region Реализация IMessageConvertor.

        public IBrirariaInteropMessage Convert(IBrirariaInteropMessage sourceMessage)
        {
            // The cast throws InvalidCastException when the interface is implemented by anything
            // other than Message.
            return Convert((Message)sourceMessage);
        }

        public bool IsConvertable(IBrirariaInteropMessage sourceMessage)
        {
            // A message counts as convertible when it has a file named passport.xml, in any case;
            // the .delom and the other preconditions are only checked by Convert.
            var passport = ((Message)sourceMessage).Files.Find(f => f.Name.ToLower() == ("passport.xml"));
            return (passport != null);
        }

        #endregion

        #region Вспомогательные функции.

        /// <summary>
        /// Returns the combined path unchanged, but only after checking its full form against the
        /// base directory with a separator appended. With base "C:\tmp\a", "b.txt" resolves to
        /// "C:\tmp\a\b.txt" and passes, while "..\a2\x" resolves to "C:\tmp\a2\x" and fails, since
        /// the trailing separator keeps the sibling "a2" from matching as a prefix.
        /// </summary>
        private static string CombineWithinDirectory(string baseDir, string fileName)
        {
            var combined = Path.Combine(baseDir, fileName);
            var basePath = Path.GetFullPath(String.IsNullOrEmpty(baseDir) ? "." : baseDir)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var fullPath = Path.GetFullPath(combined);
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                throw new Exception(String.Format("Недопустимое имя файла \"{0}\".", fileName));
            return combined;
        }

    	private string MakeContainerXml(Message techMessage, PbTechMessageHelper techHelper)
    	{
            var tech = techHelper.TechRoot;

            // Single throws unless exactly one root object is marked main "true"; the same holds
            // below for the single DOC_RC association.
            var mainRcObject = tech.Items<rootObject>().Single(x => x.main == "true");

            if (mainRcObject.sev_ass == null)
                throw new Exception("В техническом паспорте отсутствуют данные sev_assosiation. Формирование паспорта контейнера невозможно.");

            var newConverter = new Briraria.Delo.Medo2.XmlConverters.DelomToContainer();

    	    newConverter.OrgRegClassifName =  techHelper.OrgRegClassifName;
            newConverter.DocumentUid = mainRcObject.sev_ass.Single(sev_ass => sev_ass.object_name == "DOC_RC").global_id;

            // Kind, annotation and composition are taken from the first rc entry only.
            newConverter.DocumentKind = mainRcObject.rc[0].docgroup_name;

            newConverter.SecurLevel = PbTechHelper.GetMainRcSecurlevelName(tech);
            newConverter.Annotation = mainRcObject.rc[0].annotat;
            newConverter.Consists = mainRcObject.rc[0].consists;

            { 
                String tmpDir = tools.TempManager.GetNewTempDirectory();
                // The first .delom attachment is unpacked into its own fresh temp directory, and
                // delom.xml is expected at the root of the archive.
                var delomFileInfo = techMessage.Files.Find(f => Path.GetExtension(f.Name).ToLower()==(".delom"));
                ZipHelper.UncompressZip(tmpDir, delomFileInfo.Path);
                String delomContent = File.ReadAllText(Path.Combine(tmpDir, "delom.xml"));

                String newContainer = newConverter.Convert(delomContent);
                    
                newContainer = FillContainerFromSourceMessage(newContainer, techMessage, techHelper);

                return newContainer;
            }
    	}

        private void MakeFailureFile(Message sourceMessage, ref Message newMessage, String tempMsgPath)
        {
            // Writes failure.txt only when the source's "failure" parameter is non-empty.
            var failureText = sourceMessage.GetParm("failure");
            if (!String.IsNullOrEmpty(failureText)) {
                //сообщение об ошибках
                FileInfo failureTextFile = new FileInfo(Path.Combine(tempMsgPath, "failure.txt"));
                File.WriteAllText(failureTextFile.FullName, failureText);
                newMessage.Files.Add(new Message.File(failureTextFile.FullName, "failure.txt"));
            }
        }

    	/// <summary>
        /// Метод получает сериализованный паспорт контейнера РКДЛ и заполняет информацией из сообщения от ДЛ и техпаспорта.
        /// </summary>
        /// <param name="xmlContainer"></param>
        /// <param name="techMessage"></param>
        /// <param name="techHelper"></param>
        /// <returns></returns>
    	private String FillContainerFromSourceMessage(String xmlContainer, Message techMessage, PbTechMessageHelper techHelper)
        {
            var container = XmlSerializationHelper.DeserializeFromXml<Briraria.Delo.Medo2.Converters.Container.container>(xmlContainer);

            var tech = techHelper.TechRoot;
            var mainRcObject = tech.Items<rootObject>().Single(x => x.main == "true");
            // The "toorganization" parameter, when present, takes precedence over the recipient
            // name for the links.
            var recipient = techMessage.Params.ContainsKey("toorganization") ? techMessage.Params["toorganization"] : techMessage.RecipientName;
            ContainerFromTech.FillLinksFromTech(container, tech, recipient);

            var mainDocStreamName = techHelper.MainDocTechNode.description;
            // The main document is found by the description of the marked technical node, so its
            // name comes from the passport's file list and not from the node itself.
            var mainDocFileName = PbTechHelper.GetFirstFileByDescription(mainRcObject, mainDocStreamName).name;

            var isnDocFile = PbTechHelper.GetFirstFileByDescription(mainRcObject, mainDocStreamName).isn_ref_file;

            container.document.localName=mainDocFileName;

            var mainDocFile = techMessage.Files.Find(f => f.Name.ToLower()==mainDocFileName.ToLower());
            var mainDocFileInfo= new FileInfo(mainDocFile.Path);

            var attachments=new List<containerAttachment>();

            // Attachments include every technical-passport file except .delom files, the main
            // document and files that are absent from the source message. order is the zero-based
            // position among the included files only.
            foreach (var techFile in mainRcObject.file)
            {
                if (Path.GetExtension(techFile.name).ToLower()==".delom")
                    continue;

                if (container.document.localName.ToLower()==techFile.name.ToLower())
                    continue; //основной документ заполняется с другого места.

                if (techMessage.Files.Find(f => f.Name.ToLower()==techFile.name.ToLower())==null)
                    continue;

                //заполняем описание файла, существующего в исходном сообщении
                var attach=new containerAttachment();
                attach.localName=techFile.name;
                attach.description=techFile.description;
                attach.order=attachments.Count.ToString();
                attachments.Add(attach);
                
                var signatures=new List<containerAttachmentSignature>();
                //добавляем подписи ДЛ приагрепленных файлов
                if (mainRcObject.eds != null) {
                    // Signatures are matched to a file by isn_ref_file. Each body is packed into
                    // localName under "edsBody", which Convert later unpacks into a .p7s file.
                    foreach (var eds in mainRcObject.eds.Where(eds=>eds.isn_ref_file==techFile.isn_ref_file)) {
                        signatures.Add(new containerAttachmentSignature(){
                            localName=ParamPack.SetParam("{}", "edsBody", eds.eds_data)
                        });
                    }
                }
                
                if (signatures.Count>0) attach.signature=signatures.ToArray();
            }
			
			if (attachments.Count>0)  
			{
				// With no qualifying files, the container keeps whatever attachments the converter
				// produced.
				container.attachments = attachments.ToArray();
			}
			
			// добавление ЭП авторов, эсли ЭП ДЛ существуют
			if (mainRcObject.eds != null)
			{
			    foreach(var author in container.authors) {
			        if (author.sign == null) { continue; }
			        
			        foreach(var sig in author.sign) {
			        	//кодируем ЭП и сохраняем в файл
			        	var fileName = sig.documentSignature.localName;
			        	// Author signatures arrive with certId and signDate packed into localName;
			        	// the date must match "yyyy-MM-ddTHH:mm:ss" exactly, or ParseExact throws.
			        	var certId = ParamPack.GetParam(fileName ,"certId");
			        	var dateString = ParamPack.GetParam(fileName, "signDate");
			        	var date = DateTime.ParseExact(dateString, "yyyy-MM-ddTHH:mm:ss", null);
			        	
			        	var edsBody = techHelper.FindSignBody(certId, date);
			        	var dict = techHelper.FindSignInfoDictionary(certId, date);
			        	
			        	//сохраняем EDS_Body
			        	if (edsBody != null)
                    		sig.documentSignature.localName = ParamPack.SetParam("{}", "edsBody", edsBody);
			        	
			        	//заполняем место подписанта
			        	var signerPost=(String)tools.CryHelper.FromDictionary(dict, "MainSign1.SignCert.SubjectTags.T");
			        	// The post comes first from the certificate subject's T tag; when that is
			        	// empty, it comes from the duty of the department found by the signer's
			        	// surname. When neither gives a value, the post is left as it was.
			        	if (String.IsNullOrEmpty(signerPost)) {
			        		var signerName = sig.person.name;
			        		var dep = PbTechHelper.getDepBySurname(tech, signerName);
			        		if (dep!=null) signerPost = dep.duty;
			        	}
			        	if (!String.IsNullOrEmpty(signerPost)) sig.person.post = signerPost;
			        }
			    }

			    //заполнение данных автора (организация и исполнивший)
			    //заполняем данные организации из классификатора
			    foreach(var author in container.authors) {
			    	// The organization is looked up by title and, when found, fully replaced with
			    	// the classifier data.
			    	var org = PbTechHelper.getOrgByName(tech, author.organization.title);
			    	if (org != null) {
			    		//организация найдена - можно перезаполнить данные
			    		author.organization = ContainerFromTech.TechToMedo(org);
			    	}
			    	
			    	//заполнение ответственного исполнителя реквизитами из паспорта. только если исполнитель из организации контейнера
			    	var ownerOrg = PbTechHelper.getOwnerOrg(tech);
			    	// This is a reference comparison with the owner organization. For that
			    	// organization, the executor is the first docexe whose department is a node
			    	// linked to it, and a missing phone becomes "НЕТ ДАННЫХ".
			    	if (org == ownerOrg && mainRcObject.docexe!=null) {
			    		//ищем и заполняем исполнителя
			    		foreach (var docexe in mainRcObject.docexe) {
			    			var exeDepartment = PbTechHelper.getDepById(tech, docexe.due_person);
			    			if (exeDepartment.is_node == "1" && exeDepartment.due_link_organiz == org.due) {
			    				//исполнитель найден - заполняем реквизиты
			    				author.executor = new executor() { name = exeDepartment.surname, post = exeDepartment.duty, phone = exeDepartment.phone ?? "НЕТ ДАННЫХ" };
			    				break;
			    			}
			    		}
			    		
			    	}
				}
            }
			
            // The addressee is filled last, from the technical passport, after the authors are
            // done.
            ContainerFromTech.FillAddresseeFromTech(ref container, tech);

            // Returned as XML, which Convert deserializes again before it renames the signature
            // and stamp files.
            return XmlSerializationHelper.SerializeToXml(container);
        }

        #endregion
    }
}
