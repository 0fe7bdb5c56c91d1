using System.IO;
using System.Text;

namespace Briraria.Delo.Medo2.Converters
{
    /// <summary>
    /// Формирует конверт МЭДО (envelope.ini) для сообщения старого формата (iedms 0.0):
    /// тема, адресат и список файлов сообщения, в кодировке windows-1251.
    /// </summary>
    public static class MedoEnvelopeMaker
    {
        public static void CreateEnvelopeFile(Message msg, string path)
        {
            var sb = new StringBuilder();
            sb.AppendLine("[ПИСЬМО КП]");
            sb.AppendLine("ТЕМА=" + msg.Subject);
            sb.AppendLine("ШИФРОВАНИЕ=0");
            sb.AppendLine("ЭЦП=0");
            sb.AppendLine("[АДРЕСАТЫ]");
            sb.AppendLine("0=" + msg.RecipientAddress);
            sb.AppendLine("[ФАЙЛЫ]");
            // Keys in [ФАЙЛЫ] are zero-based positions in msg.Files, so the list order becomes the
            // envelope order.
            for (int i = 0; i < msg.Files.Count; i++)
                sb.AppendLine(i + "=" + msg.Files[i].Name);
            // An existing file is overwritten, and characters that windows-1251 cannot hold are
            // replaced.
            File.WriteAllText(path, sb.ToString(), Encoding.GetEncoding(1251));
        }
    }
}
