/*
 * Replaces the container archive in an incoming message with the files unpacked from it.
 * IsConvertable and Convert use the same lookup: the lower-cased file name must equal
 * Constants.ContainerFileName. Convert should be called only after IsConvertable returned true.
 * The archive is unpacked into a new folder from the shared Tools temp manager, so the temp
 * settings must be set before Convert runs.
 */
using System.IO;
using System.Linq;
using Briraria.Delo.Medo2.Common;
using Briraria.Delo.Medo2.Converters.Utils;
using ClientNet.Interfaces;

namespace Briraria.Delo.Medo2.Converters
{
    /// <summary>
    /// Распаковывает контейнер container.edc.zip входящего сообщения: его файлы становятся
    /// файлами сообщения вместо архива.
    /// </summary>
    public class UnpackMedo27 : IMessageConvertor
    {
        private Tools tools;

        public UnpackMedo27(Tools _tools)
        {
            tools = _tools;
        }

        public void SetParm(string parmName, string parmValue)
        {
            tools.SetParm(parmName, parmValue);
        }

        public void SetTempConfig(string tempDirectoryPath, bool autoClear)
        {
            // Both settings are kept as text parameters; TempManager reads temp_auto_clear back
            // with Boolean.TryParse, which accepts the "True"/"False" that ToString produces.
            tools.SetParm("temp_directory", tempDirectoryPath);
            tools.SetParm("temp_auto_clear", autoClear.ToString());
        }

        public IBrirariaInteropMessage Convert(IBrirariaInteropMessage sourceMessage)
        {
            Message outMessage = ((Message)sourceMessage).Clone();
            Message.File zipFile = GetContainerFile(outMessage);

            string unpackDir = tools.TempManager.GetNewTempDirectory();
            new BrirariaPack().Unpack(new FileInfo(zipFile.Path), new DirectoryInfo(unpackDir));

            outMessage.Files.Remove(zipFile);
            // Directory.GetFiles lists only the top level of the unpack folder, so files inside
            // subfolders of the archive are not added; each added file is named by its bare file
            // name.
            foreach (string path in Directory.GetFiles(unpackDir))
                outMessage.Files.Add(new Message.File(path, Path.GetFileName(path)));
            return outMessage;
        }

        public bool IsConvertable(IBrirariaInteropMessage sourceMessage)
        {
            return GetContainerFile((Message)sourceMessage) != null;
        }

        private static Message.File GetContainerFile(Message msg)
        {
            return msg.Files.FirstOrDefault(f => f.Name.ToLower() == Constants.ContainerFileName);
        }
    }
}
