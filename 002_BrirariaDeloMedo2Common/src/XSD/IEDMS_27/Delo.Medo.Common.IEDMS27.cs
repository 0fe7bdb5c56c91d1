using System;
using System.Xml.Serialization;
using System.Xml;
using System.Runtime.Remoting.Messaging;


namespace Briraria.Delo.Medo2.Common.XSD.IEDMS_27
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.infpres.com/IEDMS")]
    public enum fileGroup
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Текст документа")]
        Текстдокумента,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Текст приложения")]
        Текстприложения,

        /// <remarks/>
        Данные,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.infpres.com/IEDMS")]
    public enum fileType
    {

        /// <remarks/>
        pdf,

        /// <remarks/>
        tif,

        /// <remarks/>
        doc,

        /// <remarks/>
        txt,

        /// <remarks/>
        xml,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.infpres.com/IEDMS")]
    public enum linkType
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("В ответ на")]
        Вответна,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Во исполнение")]
        Воисполнение,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Документ-основание")]
        Документоснование,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("На №")]
        На,

        /// <remarks/>
        Ответ,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Связан с")]
        Связанс,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.infpres.com/IEDMS")]
    public enum messageType
    {

        /// <remarks/>
        Документ,

        /// <remarks/>
        Уведомление,

        /// <remarks/>
        Квитанция,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Транспортный контейнер")]
        Транспортныйконтейнер,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.infpres.com/IEDMS")]
    public enum notificationType
    {

        /// <remarks/>
        Зарегистрирован,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Отказано в регистрации")]
        Отказановрегистрации,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Назначен исполнитель")]
        Назначенисполнитель,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Доклад подготовлен")]
        Докладподготовлен,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Доклад направлен")]
        Докладнаправлен,

        /// <remarks/>
        Исполнение,

        /// <remarks/>
        Опубликование,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Государственная регистрация")]
        Государственнаярегистрация,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.infpres.com/IEDMS")]
    public enum reasonForRejection
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Не подлежит регистрации")]
        Неподлежитрегистрации,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Ошибка адресации")]
        Ошибкаадресации,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Не указан корреспондент")]
        Неуказанкорреспондент,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Нет искового заявления")]
        Нетисковогозаявления,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Отсутствует текст")]
        Отсутствуеттекст,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Нет подписи")]
        Нетподписи,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Приложение отсутствует")]
        Приложениеотсутствует,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Листаж приложения указан ошибочно")]
        Листажприложенияуказаношибочно,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Несовпадение реквизитов приложения с приложенными документами")]
        Несовпадениереквизитовприложениясприложеннымидокументами,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Нет № и даты")]
        Нетидаты,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Не полная комплектация")]
        Неполнаякомплектация,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Дата документа неразборчива")]
        Датадокументанеразборчива,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Исходящий номер документа неразборчив")]
        Исходящийномердокументанеразборчив,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Отсутствует (не видна) подпись")]
        Отсутствуетневиднаподпись,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Перевернуты страницы")]
        Перевернутыстраницы,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Продублированы страницы")]
        Продублированыстраницы,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("В приложении проект нормативного акта")]
        Вприложениипроектнормативногоакта,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Документ ДСП")]
        ДокументДСП,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Документ и/или приложение отсканированы с оборотом")]
        Документиилиприложениеотсканированысоборотом,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Документ неверно адресован")]
        Документневерноадресован,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Документ получен ранее на бумажном носителе")]
        Документполученранеенабумажномносителе,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Документ зарегистрирован ранее, текст взамен разосланного загружен")]
        Документзарегистрированранеетекствзаменразосланногозагружен,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Количество страниц в тексте документа не соответствует заявленному")]
        Количествостраницвтекстедокументанесоответствуетзаявленному,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Несоответствие переданных реквизитов тексту документа")]
        Несоответствиепереданныхреквизитовтекстудокумента,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Отсутствует приложение, указанное в документе")]
        Отсутствуетприложениеуказанноевдокументе,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Текст неразборчив")]
        Текстнеразборчив,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Текст отсутствует")]
        Текстотсутствует,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Текст не соответствует регламенту")]
        Текстнесоответствуетрегламенту,
    }
}

namespace Briraria.Delo.Medo2.Common.XSD.IEDMS_Container
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://minsvyaz.ru/container")]
    public enum signatureInfoType
    {

        /// <remarks/>
        Визирующая,

        /// <remarks/>
        Утверждающая,
    }
}
