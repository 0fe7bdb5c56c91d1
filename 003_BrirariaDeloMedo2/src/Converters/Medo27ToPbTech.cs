/*
 * Builds an output message carrying a technical passport and routing parameters from a message
 * whose files include a container passport. Convert lets UnpackMedo27 unpack the message first
 * when it accepts it, then reads the passport both as an XmlDocument and as a typed container. It
 * produces the technical XML with ContainerToPbTech, fills in signature bodies and removes
 * signature files from the copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using Briraria.Delo.Medo2.Converters.Container;
using Briraria.Delo.Medo2.Converters.Passport;
using Briraria.Delo.Medo2.Converters.Utils;
using Briraria.Delo.Medo2.XmlConverters;
using System.IO;
using System.Runtime.InteropServices;
using ClientNet.Interfaces;

namespace Briraria.Delo.Medo2.Converters
{
    [ComVisible(true)]
    public class Medo27ToPbTech : IMessageConvertor {
        private Tools tools;
        private UnpackMedo27 unpackMedo27;

        public Medo27ToPbTech() {
            tools = new Tools();
            unpackMedo27 = new UnpackMedo27(tools);
        }

        /// <summary>
        /// Lets a caller such as MedoReader share its Tools settings with this converter.
        /// </summary>
        internal Medo27ToPbTech(Tools _tools) {
            tools = _tools;
            unpackMedo27 = new UnpackMedo27(tools);
        }

        /// <summary>
        /// Both Tools and the unpacker receive each parameter.
        /// </summary>
        public void SetParm(string parmName, string parmValue) {
            tools.SetParm(parmName, parmValue);
            unpackMedo27.SetParm(parmName, parmValue);
        }

        public void SetTempConfig(string tempDirectoryPath, bool autoClear) {
            tools.SetParm("temp_directory", tempDirectoryPath);
            tools.SetParm("temp_auto_clear", autoClear.ToString());
        }

        public IBrirariaInteropMessage Convert(IBrirariaInteropMessage _sourceMessage) {
			// After this, sourceMessage may be the unpacked message; _sourceMessage still supplies
			// the owner name and sender address below.
			var sourceMessage = (Message) _sourceMessage;
            if (unpackMedo27.IsConvertable(sourceMessage)) {
                sourceMessage = (Message)unpackMedo27.Convert(sourceMessage);
            }
			

            Message outMessage = sourceMessage.Clone();
			
            Message.File passportFile = GetPassportFile(sourceMessage);
			outMessage.SetParm("nativepassportpath",passportFile.Path);
			
            XmlDocument doc = new XmlDocument();
            doc.Load(passportFile.Path);
            XmlNamespaceManager xmlNs = new XmlNamespaceManager(doc.NameTable);
            xmlNs.AddNamespace("p3", "http://minsvyaz.ru/container");
            string passportOuterXml = doc.OuterXml;

            // The typed container feeds the field lookups below; doc serves only the XPath query
            // for the addressees node.
            container brirariaContainer = XmlSerializationHelper.DeserializeFromXml<container>(passportOuterXml);

            var converter = new ContainerToPbTech();
           

            string deloOwnerName = _sourceMessage.GetParm("DeloOwnerOrgName");
            converter.DeloOwnerOrgName = deloOwnerName;
            converter.SenderAddress = _sourceMessage.SenderAddress;
            string techXml = converter.Convert(passportOuterXml);
            // Signature bodies are read from sourceMessage's files, while RemoveEdsFiles works on
            // outMessage.
            techXml = FillTechFromMessage(techXml, sourceMessage);
            RemoveEdsFiles(ref outMessage);
             containerAddressee addr = ContainerHelper.GetAddresseeByOrgName(brirariaContainer, deloOwnerName);
            
            // Names of the owner's addressee persons are joined with commas, so persons A and B
            // give A, B; without a match RecipientName keeps its cloned value.
            if (addr != null && addr.person != null)
            {
                var personsAr = from x in addr.person select x.name;
              
                string personsStr = "";
                foreach (var s in personsAr)
                {
                    if (personsStr.Length > 0)
                        personsStr += ", ";
                    personsStr += s;
                }
                outMessage.RecipientName = personsStr;
            }

            outMessage.Params.Add("techpassportxml", techXml);
            string format = "container " + brirariaContainer.version;
            outMessage.Params.Add("format", format);
            // filterSource when present, otherwise null.
            outMessage.SenderName = outMessage.Params.ContainsKey("filterSource") ? outMessage.Params["filterSource"] : null;
            var addrNode = doc.SelectSingleNode("//p3:addressees", xmlNs);
            outMessage.Params.Add("filterAddresseeXml", addrNode.OuterXml);
            outMessage.Params.Add("filterKind", brirariaContainer.requisites.documentKind.Value.ToString());
            // Both come from the first author only; the date uses the year-month-day pattern.
            outMessage.Params.Add("correspNum", brirariaContainer.authors[0].registration.number);
            outMessage.Params.Add("correspDate", brirariaContainer.authors[0].registration.date.ToString("yyyy-MM-dd"));                        
            string addrText = "";
            
            // With no owner name every addressee listing persons counts; otherwise only those
            // whose organization title equals it exactly.
            var addrList = string.IsNullOrEmpty(deloOwnerName)
                ? brirariaContainer.addressees.Where(x=>x.person != null)
                : brirariaContainer.addressees.Where(x => x.organization.title == deloOwnerName && x.person != null);
            foreach (var a in addrList)
            {
                addrText += "|" + string.Join("|", a.person.Select(x => x.name).ToArray());
            }
            // Each addressee adds a leading pipe, so addressees with persons A, B and C give
            // |A|B|C, cut to A|B|C; an empty result stays empty.
            if (!string.IsNullOrEmpty(addrText)) addrText = addrText.Substring(1);
            outMessage.Params.Add("passportAddressee", addrText);
            return outMessage;
        }              

        /// <summary>
        /// True when the passport is already among the files; otherwise UnpackMedo27 decides.
        /// </summary>
        public bool IsConvertable(IBrirariaInteropMessage sourceMessage) {
            Message.File passportFile = GetPassportFile((Message)sourceMessage);

            if (passportFile != null) {
                return true;
            }
            else {
                return unpackMedo27.IsConvertable(sourceMessage);
            }
        }

        private Message.File GetPassportFile(Message msg) {
            return ContainerTool.GetPassportFile(msg);
        }

        /// <summary>
        /// For each eds entry of the main object, finds the message file of that name, ignoring
        /// case, and stores the body CryHelper reads from it; the whole root is serialized again.
        /// </summary>
        private string FillTechFromMessage(string techXml, Message msg) {
            root r = XmlSerializationHelper.DeserializeFromXml<root>(techXml);
            rootObject o = PbTechHelper.GetMain(r);
            foreach (var eds in o.eds) {
                Message.File f = msg.Files.Find(ff => ff.Name.ToLower() == eds.eds_file.ToLower());
                eds.eds_data = tools.CryHelper.GetEdsBody(f.Path);
            }

            return XmlSerializationHelper.SerializeToXml(r);
        }

        /// <summary>
        /// Deletes from the file list every file named, ignoring case, as an author signature,
        /// attachment signature or container signature in the message's passport; attachments
        /// without signatures and an absent container signature are skipped.
        /// </summary>
        private void RemoveEdsFiles(ref Message msg) {        	
        	Message.File passportFile = GetPassportFile(msg);
			
        	var con = XmlSerializationHelper.DeserializeFromFile<container>(passportFile.Path);
        	foreach (issuer ar in con.authors) {
        		foreach (issuerSign s in ar.sign) {
        			Message.File f = msg.Files.Find(
        				(ff) => ff.Name.ToLower() == s.documentSignature.localName.ToLower()
        			);
					msg.Files.Remove(f);
        		}
        	}
        	if (con.attachments != null) {
        		foreach (var att in con.attachments) {
        			if (att.signature == null) continue;
        			foreach (var attSign in att.signature) { 
        				Message.File f = msg.Files.Find(
        					(ff) => ff.Name.ToLower() == attSign.localName.ToLower()
        				);
						msg.Files.Remove(f);
        			}
        		}
        	}
        	if (con.containerSignature != null) {
        		Message.File f = msg.Files.Find(
        			ff => ff.Name.ToLower() == con.containerSignature.localName.ToLower()
        		);
				msg.Files.Remove(f);
        	}
        }
    }
}
