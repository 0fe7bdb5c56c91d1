using ClientNet.Interfaces;

namespace Briraria.Delo.Medo2.Converters
{
  /// <summary>
  /// Интерфейс ЕОС МСВ для чтениия, отправки сообщений и установки параметров.
  /// </summary>
  public interface ISession
  {

    /// <summary>
    /// Количество входящих сообщений.
    /// </summary>
    int InboxCount { get; }

    /// <summary>
    /// Идентификатор входящего/исходящего сообщения по индексу
    /// </summary>
    /// <param name="index">Индекс соощения</param>
    /// <returns>Идентификатор сообщения</returns>
    string InboxItemId(int index);

    /// <summary>
    /// Логинится на ноду СЭРВ.
    /// </summary>
    /// <param name="parmstring">Параметры.</param>
    void Logon(string parmstring);
    /// <summary>
    /// Ends the session opened by Logon.
    /// </summary>
    void Logoff();

    /// <summary>
    /// Запуск процедуры проверки входящих сообщений. Асинхронная функция, при получении
    /// входящего сообщения выбрасывается событие OnNewMessage.
    /// </summary>
    void GetMessages();

    /// <summary>
    /// Чтение заголовка сообщшения.
    /// </summary>
    /// <param name="messageId">Идентфикатор сообщения</param>
    /// <param name="onlyTitle">флаг чтения заголовка</param>
    /// <returns>Сообщение. </returns>
    IBrirariaInteropMessage ReadMessage(string messageId, bool onlyTitle);

    /// <summary>
    /// Создает новое сообщение
    /// </summary>
    /// <returns>Сообщение</returns>
    IBrirariaInteropMessage CreateMessage();

    /// <summary>
    /// Удаляет сообщение
    /// </summary>
    /// <param name="messageId">Идентификатор соощения для удаления</param>
    void DeleteMessage(string messageId);

    /// <summary>
    /// Отправляет сообщение.
    /// </summary>
    /// <param name="msg">Сообщение на отправку</param>
    bool Send(IBrirariaInteropMessage msg);
  }
}
