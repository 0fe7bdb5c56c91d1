using System.Linq;
using Briraria.Delo.Medo2.Common;

namespace Briraria.Delo.Medo2.Converters
{
    /// <summary>
    /// Файлы сообщения в формате контейнера.
    /// </summary>
    public static class ContainerTool
    {
        /// <summary>Паспорт контейнера (passport.xml, имя без учёта регистра); null, если его нет.</summary>
        public static Message.File GetPassportFile(Message msg)
        {
            // The lowered name is compared exactly, so the constant must be lowercase to match;
            // the first match wins.
            return msg.Files.FirstOrDefault(f => f.Name.ToLower() == Constants.ContainerPassportFileName);
        }
    }
}
