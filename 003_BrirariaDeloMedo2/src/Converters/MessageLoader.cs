using ClientNet.Interfaces;

namespace Briraria.Delo.Medo2.Converters
{
    public static class MessageLoader
    {     
        /// <summary>
        /// Пытается найти подходящий сериализатор для выбранной папки данных.
        /// </summary>
        /// <param name="folderPath"></param>
        /// <returns></returns>
        public static IBrirariaInteropMessage Deserialize(string folderPath)
        {
            IMessageSerializer msgSerializer = new MessageSerializer();
            if (msgSerializer.CanDeserialize(folderPath))
            {
                return msgSerializer.Deserialize(folderPath);                
            }
            else
            {
                msgSerializer = new MedoSerializer();
                if (msgSerializer.CanDeserialize(folderPath))
                {
                    return msgSerializer.Deserialize(folderPath);
                }
                else throw new System.Exception("Не удалось открыть сообщение " + folderPath);
            }
        }
    }
}
