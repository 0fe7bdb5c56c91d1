/*
 * Chooses between Medo22ToGuild and Medo27ToPbTech for a message by validating its XML files
 * against IEDMS schemas, then delegates conversion to the chosen one and logs around it. Both
 * inner converters are built on the same Tools instance, so parameters set here reach them.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using Briraria.Delo.Medo2.Converters.Utils;
using System.Runtime.InteropServices;
using ClientNet.Interfaces;

namespace Briraria.Delo.Medo2.Converters
{
	[ComVisible(true)]
	public class MedoReader : IMessageConvertor
	{
		private Tools tools;
		private Medo22ToGuild medo22;
		private Medo27ToPbTech medo27;

		public MedoReader()
		{
			tools = new Tools();
			medo22 = new Medo22ToGuild(tools);
			medo27 = new Medo27ToPbTech(tools);
		}

		#region IMessageConvertor Members

		public void SetParm(string parmName, string parmValue)
		{
			tools.SetParm(parmName, parmValue);
		}

		/// <summary>
		/// Any exception is logged and swallowed and null is returned; this includes the case where
		/// no converter matched, since converter.GetType() then fails.
		/// </summary>
		public IBrirariaInteropMessage Convert(IBrirariaInteropMessage sourceMessage)
		{
			tools.Logger.WriteLine("MedoReader.Convert:BEGIN");
			IBrirariaInteropMessage result = null;
			try
			{
				IMessageConvertor converter = GetConverter(sourceMessage);
				tools.Logger.WriteLine("converter.GetType().FullName=" + converter.GetType().FullName);
				result = converter.Convert(sourceMessage);
				tools.Logger.WriteLine("outMessage.Subject=" + result.Subject);
			}
			catch (Exception ex)
			{
				tools.Logger.WriteLine("Have exception: " + ex.Message);
			}
			tools.Logger.WriteLine("MedoReader.Convert:END");
			return result;
		}

		public bool IsConvertable(IBrirariaInteropMessage sourceMessage)
		{
			return (GetConverter(sourceMessage) != null);
		}

		#endregion

		private IMessageConvertor GetConverter(IBrirariaInteropMessage sourceMessage)
		{
			// Only files ending in .xml, ignoring case, are tried, ordered by a string key:
			// document.xml gives 0_document.xml, passport.xml gives 1_passport.xml and others 9_
			// plus the name, so those two are checked first.
			var messageFiles = ((Message)sourceMessage).Files.Where(f => Regex.IsMatch(f.Name.ToLower(), @"\.xml$"));

			messageFiles = messageFiles.OrderBy(f => {
				int key = 9;
				if (f.Name.ToLower() == "document.xml") key = 0;
                if (f.Name.ToLower() == "passport.xml") key = 1;
				return key + "_" + f.Name.ToLower();
			});
			var validator = new XmlValidateHelper();
			IMessageConvertor converter = null;
			foreach (var messageFile in messageFiles)
			{
				// Branch order matters: a file valid against the 2.7 schema goes to Medo22ToGuild
				// when it accepts the message, and reaches Medo27ToPbTech only in the third
				// branch. The first matching file decides.
				if ((validator.ValidateFile(XmlValidateHelper.Schema.IEDMS_2_7, messageFile.Path) || validator.ValidateFile(XmlValidateHelper.Schema.IEDMS_2_2, messageFile.Path))
					&& medo22.IsConvertable(sourceMessage))
				{
					converter = medo22;
					break;
				}
				else if (validator.ValidateFile(XmlValidateHelper.Schema.IEDMS_Container_1_0, messageFile.Path)
					&& medo27.IsConvertable(sourceMessage))
				{
					converter = medo27;
					break;
				}				
				else if (validator.ValidateFile(XmlValidateHelper.Schema.IEDMS_2_7, messageFile.Path)
					&& medo27.IsConvertable(sourceMessage))
				{
					converter = medo27;
					break;
				}
			}
            // When no XML file matched, any file with an .rc extension selects Medo22ToGuild
            // without asking its IsConvertable.
            if (converter == null)
			{
				Message.File outFilePath = ((Message)sourceMessage).Files.Find(f => Path.GetExtension(f.Name.ToLower()) == ".rc");
				if (outFilePath != null){
                    converter = medo22;
                }					
            }

            return converter;
		}
		
		public void SetTempConfig(string tempDirectoryPath, bool autoClear) {
			tools.SetParm("temp_directory", tempDirectoryPath);
			tools.SetParm("temp_auto_clear", autoClear.ToString());
		}
	}
}
