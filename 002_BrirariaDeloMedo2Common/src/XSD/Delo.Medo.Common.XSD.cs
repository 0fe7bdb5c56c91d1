using System;
using System.Xml.Serialization;
using System.Xml;
using System.Runtime.Remoting.Messaging;

using Briraria.Delo.Medo2.Common.XSD.IEDMS_27;
using notificationTypeEx = Briraria.Delo.Medo2.Common.XSD.IEDMS_27.notificationType;

namespace Briraria.Delo.Medo2.Common.XSD
{
    /// <summary>
    /// <para>Комментарий к элементу XSD-схемы.</para>
    /// <para>
    /// <b>Тип:</b>
    /// </para>
    /// <para>
    /// <i>Файл схемы:</i> IEDMS<br />
    /// <i>Пространство имен:</i> http://www.infpres.com/IEDMS<br />
    /// <i>Глобальный элемент:</i> atrAddressee<br />
    /// </para>
    /// </summary>
    [SerializableAttribute()]
    public class Addressee : Anyone
    {
        private string _comment;

        /// <summary>
        /// <para>
        /// Комментарий
        /// </para>
        /// </summary>
        public string comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                this._comment = value;
            }
        }
    }

    /// <summary>
    /// <para>Комментарий к элементу XSD-схемы.</para>
    /// <para>
    /// <b>Тип:</b>
    /// </para>
    /// <para>
    /// <i>Файл схемы:</i> IEDMS<br />
    /// <i>Пространство имен:</i> http://www.infpres.com/IEDMS<br />
    /// <i>Глобальный элемент:</i> signatory<br />
    /// </para>
    /// </summary>
    [SerializableAttribute()]
    public class Signatory : Anyone
    {
        private Nullable<System.DateTime> _signed;
        private string _comment;

        /// <summary>
        /// <para>
        /// Дата подписания
        /// </para>
        /// </summary>
        [XmlElement(DataType = "date")]
        public Nullable<System.DateTime> signed
        {
            get
            {
                return this._signed;
            }
            set
            {
                this._signed = value;
            }
        }

        /// <summary>
        /// <para>
        /// Комментарий
        /// </para>
        /// </summary>
        public string comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                this._comment = value;
            }
        }
    }

    /// <summary>
    /// <para>Комментарий к элементу XSD-схемы.</para>
    /// <para>
    /// <b>Тип:</b>
    /// </para>
    /// <para>
    /// <i>Файл схемы:</i> IEDMS<br />
    /// <i>Пространство имен:</i> http://www.infpres.com/IEDMS<br />
    /// <i>Глобальный элемент:</i> atrReportPrepared<br />
    /// </para>
    /// </summary>
    [SerializableAttribute()]
    public class ReportPrepared : Notification
    {
        private Signatory _signatory;

        /// <summary>
        /// <para>
        /// Комментарий
        /// </para>
        /// </summary>
        public Signatory signatory
        {
            get
            {
                return this._signatory;
            }
            set
            {
                this._signatory = value;
            }
        }
    }

    /// <summary>
    /// <para>Комментарий к элементу XSD-схемы.</para>
    /// <para>
    /// <b>Тип:</b>
    /// </para>
    /// <para>
    /// <i>Файл схемы:</i> IEDMS<br />
    /// <i>Пространство имен:</i> http://www.infpres.com/IEDMS<br />
    /// <i>Глобальный элемент:</i> atrReportSent<br />
    /// </para>
    /// </summary>
    [SerializableAttribute()]
    public class ReportSent : Notification
    {
        private DocumentReference _report;
        /// <summary>
        /// <para>
        /// Ссылка на исполненные документы
        /// </para>
        /// </summary>
        public DocumentReference report
        {
            get
            {
                return this._report;
            }
            set
            {
                this._report = value;
            }
        }
    }

    /// <summary>
    /// <para>Комментарий к элементу XSD-схемы.</para>
    /// <para>
    /// <b>Тип:</b>
    /// </para>
    /// <para>
    /// <i>Файл схемы:</i> IEDMS<br />
    /// <i>Пространство имен:</i> http://www.infpres.com/IEDMS<br />
    /// <i>Глобальный элемент:</i> atrDocumentReference<br />
    /// </para>
    /// </summary>
    [SerializableAttribute()]
    public class DocumentReference
    {

        private string _region;
        private string _organization;
        private string _person;
        private string _department;
        private string _post;
        private DocumentNumber _num;
        private string _comment;

        /// <summary>
        /// <para>
        /// Регион
        /// </para>
        /// </summary>
        public string region
        {
            get
            {
                return this._region;
            }
            set
            {
                this._region = value;
            }
        }

        /// <summary>
        /// <para>
        /// Организация
        /// </para>
        /// </summary>
        public string organization
        {
            get
            {
                return this._organization;
            }
            set
            {
                this._organization = value;
            }
        }

        /// <summary>
        /// <para>
        /// Персона
        /// </para>
        /// </summary>
        public string person
        {
            get
            {
                return this._person;
            }
            set
            {
                this._person = value;
            }
        }

        /// <summary>
        /// <para>
        /// Подразделение
        /// </para>
        /// </summary>
        public string department
        {
            get
            {
                return this._department;
            }
            set
            {
                this._department = value;
            }
        }

        /// <summary>
        /// <para>
        /// Должность
        /// </para>
        /// </summary>
        public string post
        {
            get
            {
                return this._post;
            }
            set
            {
                this._post = value;
            }
        }

        /// <summary>
        /// <para>
        /// Номер документа
        /// </para>
        /// </summary>
        public DocumentNumber num
        {
            get
            {
                return this._num;
            }
            set
            {
                this._num = value;
            }
        }

        /// <summary>
        /// <para>
        /// Комментарий
        /// </para>
        /// </summary>
        public string comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                this._comment = value;
            }
        }
    }


    /// <summary>
    /// <para>Комментарий к элементу XSD-схемы.</para>
    /// <para>
    /// <b>Тип:</b>
    /// </para>
    /// <para>
    /// <i>Файл схемы:</i> IEDMS<br />
    /// <i>Пространство имен:</i> http://www.infpres.com/IEDMS<br />
    /// <i>Глобальный элемент:</i> atrCourseChanged<br />
    /// </para>
    /// </summary>
    [SerializableAttribute()]
    public class CourseChanged : Notification
    {
        private string _courseText;
        private DocumentReference _reference;

        /// <summary>
        /// <para>
        /// Комментарий
        /// </para>
        /// </summary>
        public string courseText
        {
            get
            {
                return this._courseText;
            }
            set
            {
                this._courseText = value;
            }
        }

        /// <summary>
        /// <para>
        /// Комментарий
        /// </para>
        /// </summary>
        public DocumentReference reference
        {
            get
            {
                return this._reference;
            }
            set
            {
                this._reference = value;
            }
        }
    }

    /// <summary>
    /// Тип входящего сообщения
    /// </summary>
    [SerializableAttribute()]
    public enum MessageType
    {
        /// <remarks/>
        [XmlEnum("Документ")]
        Document,

        /// <remarks/>
        [XmlEnum("Уведомление")]
        Notification,

        /// <remarks/>
        [XmlEnum("Квитанция")]
        Receipt,

        /// <remarks/>
        [XmlEnum("Транспортный контейнер")]
        Container,

    }

    /// <summary>
    /// Типы возможных уведомлений
    /// </summary>
    [SerializableAttribute()]
    public enum NotificationType
    {
        /// <remarks/>
        [XmlEnum("Зарегистрирован")]
        DocumentAccepted,

        /// <remarks/>
        [XmlEnum("Отказано в регистрации")]
        DocumentRefused,

        /// <remarks/>
        [XmlEnum("Опубликование")]
        DocumentPublished,

        /// <remarks/>
        [XmlEnum("Назначен исполнитель")]
        ExecutorAssigned,

        /// <remarks/>
        [XmlEnum("Доклад подготовлен")]
        ReportPrepared,

        /// <remarks/>
        [XmlEnum("Доклад направлен")]
        ReportSent,

        /// <remarks/>
        [XmlEnum("Исполнение")]
        CourseChanged,
    }

    /// <summary>
    /// Делегат обработчика события сериализации паспорта пакета сообщения
    /// </summary>
    public delegate void PassportSerializeHandler(string directory, Delo.Medo2.Common.Passport passport);

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.infpres.com/IEDMS", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.infpres.com/IEDMS")]
    public enum fileGroup
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Текст документа")]
        Текстдокумента,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Текст приложения")]
        Текстприложения,
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.infpres.com/IEDMS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.infpres.com/IEDMS", IsNullable = false)]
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
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.infpres.com/IEDMS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.infpres.com/IEDMS", IsNullable = false)]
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

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.infpres.com/IEDMS", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.infpres.com/IEDMS")]
    public enum messageType
    {

        /// <remarks/>
        Документ,

        /// <remarks/>
        Уведомление,

        /// <remarks/>
        Квитанция,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.infpres.com/IEDMS", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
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
    }
}
