using System;

namespace Briraria.Delo.Medo2.Common.XSD
{
    /// <summary>
    /// Базовый тип участника (адресат, подписант)
    /// </summary>
    [SerializableAttribute()]
    public class Anyone
    {
    }

    /// <summary>
    /// Базовый тип уведомления
    /// </summary>
    [SerializableAttribute()]
    public class Notification
    {
    }

    /// <summary>
    /// Номер документа
    /// </summary>
    [SerializableAttribute()]
    public class DocumentNumber
    {
    }
}

namespace Briraria.Delo.Medo2.Common
{
    /// <summary>
    /// Паспорт пакета сообщения
    /// </summary>
    [SerializableAttribute()]
    public class Passport
    {
    }
}
