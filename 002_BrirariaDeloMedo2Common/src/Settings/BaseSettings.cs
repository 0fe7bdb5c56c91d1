using System;
using System.IO;
using System.Xml.Serialization;

namespace Briraria.Delo.Medo2.Common.Settings
{
    /// <summary>
    /// Common settings read by XmlSerializer. Every section class derives from it, so the
    /// SettingsHelper path builders and Validate work on any of them.
    /// </summary>
    [Serializable]
    public class BaseSettings
    {
        /// <summary>
        /// Always reads null and discards any assigned value. Serialization therefore writes no
        /// Version element, and a Version element in input is accepted but lost.
        /// </summary>
        public string Version
        {
            get { return null; }
            set { }
        }
        /// <summary>
        /// Non-nullable, so an absent element leaves DateTime.MinValue.
        /// </summary>
        public DateTime InstallDate { get; set; }
        public DateTime UpdateDate { get; set; }
        public bool LogEnabled { get; set; }
        /// <summary>
        /// Директория хранилища
        /// </summary>
        public string DataDir { get; set; }
        /// <summary>
        /// DataDir is required only when logging is on. Overrides add their own checks, and
        /// ReadSettings calls this by name after deserialization.
        /// </summary>
        public virtual void Validate()
        {
            CheckException(LogEnabled && string.IsNullOrEmpty(DataDir), "Не задана директория хранилища");
        }
        /// <summary>
        /// Throws a plain Exception carrying msg when condition is true.
        /// </summary>
        protected static void CheckException(bool condition, string msg)
        {
            if (condition) throw new Exception(msg);
        }
    }

    #region BaseMessageSink

    [Serializable]
    public class BaseMessageSinkSettings : BaseSettings
    {
        /// <summary>
        /// Директория входящих сообщений
        /// </summary>
        public string InboxDir { get; set; }
        /// <summary>
        /// Absent elements leave Period and TimeoutMessageInterval at 0.
        /// </summary>
        public int Period { get; set; }
        public int TimeoutMessageInterval { get; set; }
        public bool Enable { get; set; }
        public string SourceUID { get; set; }
        /// <summary>
        /// Адрес сервиса конвертации pdf-файлов
        /// </summary>
        public string ConvertServiceAddress { get; set; }

        /// <summary>
        /// Разрешать подготовку pdf-файлов
        /// </summary>
        public bool EnableConvertToPdf { get; set; }
        #region Автоматические извещения
        /// <summary>
        /// «Контрольная карточка» перед отправкой содержит код ошибки “–1ACTIVE_CARMA_IS_NOT_SUPPORTED_BY_1_0” 
        /// </summary>
        public bool NotifyOnActiveCarmaError { get; set; }
        /// <summary>
        /// Адаптер не обнаружил ни одной подходящей учетной записи компонента DL_SIGNER для п ункта «Название организации отправителя»
        /// </summary>
        public bool NotifyOnSenderOrganizationNameInconsistency { get; set; }
        /// <summary>
        /// Попытка проверки ЭП секции TransportKit выявила её некорректность (Cм. код ошибки « 3.6.1) Ошибка при обработке ЭП конверта»)
        /// </summary>
        public bool NotifyOnTkEdsInvalidity { get; set; }
        /// <summary>
        /// Обнаружен хотя бы один файл неподходящего формата (Cм. коды ошибок « -5UNSUPPORTED_DOCUMENT_FORMAT», «–9UNDEFINED_FORMAT_COMPONENT», «–2UNDEFINED_XML_FORMAT»).
        /// </summary>
        public bool NotifyOnDocumentFormatInconsistenc { get; set; }
        /// <summary>
        /// Однозначно определить одного sender’а с ролью «Автор документа» (компонент DL_SIGNER) для ОРД не удалось
        /// </summary>
        public bool NotifyOnDlSignersInconsistenc { get; set; }
        /// <summary>
        /// Попытка проверки ЭП главного файла (ND_FILE с ролью «Основной текст» или пакет ND_FILEs в единый ZIP файл с тем же фу нкциональным назначением) выявила её некорректность. Адаптер для ОРД может проверить только ЭП  присоединенного типа.(см. код ошибки «-2Ошибка проверки усиленной ЭП файла»)
        /// </summary>
        public bool NotifyOnDocumentFileEdsInvalidity { get; set; }
        /// <summary>
        /// Попытка проверки ЭП файла приложения к ОРД (ND_FILE с ролью «Приложение», «Приложение к проекту ОРД», «Отсканированный образ», «Пояснительная записка», «Структура цифровой закладки» и «Архив файлов производственного назначения») выявила её некорректность.  Адаптер для ОРД может проверить только ЭП  присоединенного типа.(см. код ошибки «-2Ошибка проверки усиленной ЭП файла»).
        /// </summary>
        public bool NotifyAppFileEdsInvalidity { get; set; }
        #endregion
        #region Данные сертификата организации
        public string OrganizationCertificateId { get; set; }
        public string OrganizationCertificateValidFrom { get; set; }
        public string OrganizationCertificateValidTo { get; set; }
        public string OrganizationCertificateDescription { get; set; }
        public string OrganizationCertificateSerialNumber { get; set; }
        public string OrganizationCertificateIssuer { get; set; }
        #endregion

        /// <summary>
        /// Идентификаторы типов формата, сообщения с которыми требуется конвертировать в PDF
        /// </summary>
        public System.Collections.Generic.List<Guid> FormatsConvertToPdf { get; set; }
    }

    #endregion

    #region CliningSettings

    [Serializable]
    public class CliningSettings : BaseSettings
    {
        public int Period { get; set; }
    }

    #endregion

    #region MessageSink

    /// <summary>
    /// Extends the message sink settings with the list of address substitutions.
    /// AutoChangeAddressList stays null when its element is absent.
    /// </summary>
    [Serializable]
    public class MessageSinkSettings : BaseMessageSinkSettings
    {
        /// <summary>
        /// Задача: требуется автоматизировать процесс обработки ошибок, содержащихся в деловом письме, 
        /// связанных с неверным указанием адреса организации (кода организации по классификатору 
        /// абонентов МЭДО) отправителя и/или получателя. Данные ошибки характерны для периода 
        /// переподчинения организаций в связи реорганизацией федеральных органов исполнительной власти.
        /// В результате принятия решения для таких ошибок:
        /// - письма в архив МЭДО не помещаются, в Журнал «Журнал учета входящих неисправимых документов»/
        /// «Журнал учета исходящих неисправимых документов» не записываются.
        /// - в случае, когда 1) получатель – адаптер ОРД; 2) ошибочный адрес – адрес адаптера ОРД; 3) корректный 
        /// адрес – адрес организации, которая была указана получателем в деловой переписке – возможна автоматическая 
        /// отправка транзита по корректному адресу организации.
        /// - во всех иных случаях отправка запрета произведения действий над сообщением и направление в организацию 
        /// отправителя сообщения ИС ЭД «Контрольной карточки», содержащей информацию об ошибке.
        /// 
        /// Список замен
        /// </summary>
        public System.Collections.Generic.List<AutoChangeAddress> AutoChangeAddressList { get; set; }
    }

    /// <summary>
    /// One substitution pair, with both codes stored as XML attributes. The attribute names are the
    /// property names exactly as written.
    /// </summary>
    [Serializable]
    public class AutoChangeAddress
    {
        /// <summary>
        /// Код обрабатываемой организации отправителя
        /// </summary>
        [XmlAttribute]
        public string SendMedoAdderss { get; set; }

        /// <summary>
        /// Код организации, которая будет проставтся в качестве адреса получаетля при автоматической отправке транзита
        /// получаетлю с исправленным кодом адреса
        /// </summary>
        [XmlAttribute]
        public string RecieveMedoAdderss { get; set; }

        public override string ToString()
        {
            return string.Format("Адрес МЭДО отправителя: {0}; заменить на: {1}", SendMedoAdderss, RecieveMedoAdderss);
        }
    }

    #endregion

    #region ReportsEvent

    /// <summary>
    /// Adds nothing. It is a separate type so that its section is found under its own node,
    /// /Configuration/ReportsEventSettings.
    /// </summary>
    [Serializable]
    public class ReportsEventSettings : BaseSettings
    {
    }

    #endregion

    #region ReportsProcessing

    /// <summary>
    /// Carries the same notification flags and organization certificate fields as
    /// BaseMessageSinkSettings, but as its own members, because it derives from BaseSettings.
    /// </summary>
    [Serializable]
    public class ReportsProcessingSettings : BaseSettings
    {
        public int Period { get; set; }
        #region Автоматические извещения
        public bool NotifyOnActiveCarmaError { get; set; }
        public bool NotifyOnSenderOrganizationNameInconsistency { get; set; }
        public bool NotifyOnTkEdsInvalidity { get; set; }
        public bool NotifyOnDocumentFormatInconsistenc { get; set; }
        public bool NotifyOnDlSignersInconsistenc { get; set; }
        public bool NotifyOnDocumentFileEdsInvalidity { get; set; }
        public bool NotifyAppFileEdsInvalidity { get; set; }
        #endregion
        #region Данные сертификата организации
        public string OrganizationCertificateId { get; set; }
        public string OrganizationCertificateValidFrom { get; set; }
        public string OrganizationCertificateValidTo { get; set; }
        public string OrganizationCertificateDescription { get; set; }
        public string OrganizationCertificateSerialNumber { get; set; }
        public string OrganizationCertificateIssuer { get; set; }
        #endregion
    }

    #endregion

    #region ReportsCreation

    [Serializable]
    public class ReportsCreationSettings : BaseSettings
    {
        /// <summary>
        /// Like Version, it always reads null and ignores assignment, so it never appears in
        /// serialized output.
        /// </summary>
        public string OutboxDir
        {
            get { return null; }
            set { }
        }
        public string SourceUID { get; set; }
        /// <summary>
        /// These lists stay null when their elements are absent.
        /// </summary>
        public System.Collections.Generic.List<string> Deliveries { get; set; }
        public System.Collections.Generic.List<string> Links { get; set; }
        public System.Collections.Generic.List<string> FullNotifyOrgs { get; set; }
    }

    #endregion

    #region Service

    public static class SettingsHelper
    {
        #region формирование семейства путей

        /// <summary>
        /// All folder paths hang off DataDir. Path.Combine throws ArgumentNullException on a null
        /// DataDir, yet Validate requires DataDir only when LogEnabled is set. Example: DataDir
        /// "C:\Data" gives "C:\Data\Documents".
        /// </summary>
        public static string GetDocumentsDir(this BaseSettings settings)
        {
            return Path.Combine(settings.DataDir, "Documents");
        }
        public static string GetReportsDir(this BaseSettings settings)
        {
            return Path.Combine(settings.DataDir, "Reports");
        }
        public static string GetArchiveDir(this BaseSettings settings)
        {
            return Path.Combine(settings.DataDir, "Archive");
        }
        public static string GetOutDocumentsDir(this BaseSettings settings)
        {
            return Path.Combine(settings.DataDir, "OutDocuments");
        }
        public static string GetArchiveOutDocumentsDir(this BaseSettings settings)
        {
            // Example: "C:\Data\Archive\OutDocuments", separate from the top-level OutDocuments
            // folder.
            return Path.Combine(settings.GetArchiveDir(), "OutDocuments");
        }
        public static string GetArchiveOutNotificationsDir(this BaseSettings settings)
        {
            return Path.Combine(settings.GetArchiveDir(), "OutNotifications");
        }
        public static string GetArchiveOutDocumentsErrorDir(this BaseSettings settings)
        {
            return Path.Combine(settings.GetArchiveDir(), "OutDocumentsError");
        }
        /// <summary>
        /// Returns the same folder as GetDocumentRefusedAutoDir.
        /// </summary>
        public static string GetArchiveDocumentRefusedAutoDir(this BaseSettings settings)
        {
            return Path.Combine(settings.GetArchiveDir(), "DocumentRefusedAuto");
        }
        public static string GetArchiveDocumentRefusedAutoNotificationsDir(this BaseSettings settings)
        {
            return Path.Combine(settings.GetArchiveDocumentRefusedAutoDir(), "Notifications");
        }
        public static string GetOutReportsDir(this BaseSettings settings)
        {
            return Path.Combine(settings.DataDir, "OutReports");
        }
        public static string GetDocumentsArchiveDir(this BaseSettings settings)
        {
            return Path.Combine(settings.GetArchiveDir(), "Documents");
        }
        public static string GetInDocumentsArchiveDir(this BaseSettings settings)
        {
            return Path.Combine(settings.GetArchiveDir(), "InDocuments");
        }
        public static string GetDocumentRefusedAutoDir(this BaseSettings settings)
        {
            return Path.Combine(settings.GetArchiveDir(), "DocumentRefusedAuto");
        }
        public static string GetDocumentRefusedAutoDocumentsOriginalDir(this BaseSettings settings)
        {
            return Path.Combine(settings.GetDocumentRefusedAutoDir(), "DocumentsOriginal");
        }
        public static string GetConvertFilesArchiveDir(this BaseSettings settings)
        {
            return Path.Combine(settings.GetArchiveDir(), "ConvertFiles");
        }
        public static string GetReportsProcessedArchiveDir(this BaseSettings settings)
        {
            return Path.Combine(settings.GetArchiveDir(), "ReportsProcessed");
        }
        public static string GetReportsSkippedArchiveDir(this BaseSettings settings)
        {
            return Path.Combine(settings.GetArchiveDir(), "ReportsSkipped");
        }
        public static string GetOutErrorsArchiveDir(this BaseSettings settings)
        {
            return Path.Combine(settings.GetArchiveDir(), "OutErrors");
        }
        /// <summary>
        /// The method name says Spam, but the folder on disk is named Undefined.
        /// </summary>
        public static string GetSpamDir(this BaseSettings settings)
        {
            return Path.Combine(settings.DataDir, "Undefined");
        }
        /// <summary>
        /// Example: "C:\Data\Undefined\Undefined_27".
        /// </summary>
        public static string GetUndefined27Dir(this BaseSettings settings)
        {
            return Path.Combine(settings.GetSpamDir(), "Undefined_27");
        }
        public static string GetLogDir(this BaseSettings settings)
        {
            return Path.Combine(settings.DataDir, "LOG");
        }
        public static string GetWorkflowLogDir(this BaseSettings settings)
        {
            return Path.Combine(settings.GetLogDir(), "Workflow");
        }

        #endregion

        /// <summary>
        /// Reads the section /Configuration/&lt;class name&gt;, so the section element must be
        /// named exactly as T. If it is absent, node is null and WriteTo throws
        /// NullReferenceException.
        /// </summary>
        public static T DeserializeFromXmlNode<T>(this System.Xml.XmlDocument config)
        {
            System.Xml.XmlNode node = config.SelectSingleNode("/Configuration/" + typeof(T).Name);
            T settings;
            using (MemoryStream memoryStream = new MemoryStream())
            {
                // The writer is disposed before Seek so that its buffered output is flushed to the
                // stream. Reading earlier would see incomplete XML.
                using (System.Xml.XmlWriter tw = System.Xml.XmlWriter.Create(memoryStream))
                {
                    node.WriteTo(tw);
                }
                memoryStream.Seek(0, SeekOrigin.Begin);
                System.Xml.Serialization.XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                using (System.Xml.XmlTextReader xmlTextReader = new System.Xml.XmlTextReader(memoryStream))
                {
                    // Keeps text and attribute values exactly as stored instead of normalizing
                    // line breaks and whitespace.
                    xmlTextReader.Normalization = false;
                    settings = (T)xmlSerializer.Deserialize(xmlTextReader);
                }
            }
            return settings;
        }
        /// <summary>
        /// Order: schema check of the whole document, then deserialization, then the type's own
        /// Validate. A schema failure throws before any object is built.
        /// </summary>
        static T ReadSettings<T>(System.Xml.XmlDocument config, string[] strSchemas)
        {
            // валидация
            XmlValidator xmlValidator = new XmlValidator(string.Empty);
            bool validationResult = xmlValidator.Validate(config.InnerXml, strSchemas);
            if (!validationResult) throw new Exception(xmlValidator.ErrorsText);
            // десериализация
            T settings = DeserializeFromXmlNode<T>(config);
            // Validate is found by name, so an override in T runs. An exception thrown inside it
            // is rethrown as it is, without the reflection wrapper, so its text reaches the caller.
            try
            {
                typeof(T).InvokeMember("Validate",
                                       System.Reflection.BindingFlags.InvokeMethod,
                                       null,
                                       settings,
                                       null);
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
            return settings;
        }
        /// <summary>
        /// Performs a full read and discards the result. Failures are not rewrapped as they are in
        /// LoadSettings.
        /// </summary>
        public static void ValidateSettings<T>(string xmlConfig, string[] strSchemas)
        {
            // The initializer sets XmlResolver before InnerXml, so the text is parsed with no
            // resolver and external DTDs or entities are not fetched.
            ReadSettings<T>(new System.Xml.XmlDocument { XmlResolver = null, InnerXml = xmlConfig }, strSchemas);
        }
        public static void ValidateSettings<T>(System.Xml.XmlDocument config, string[] strSchemas)
        {
            ReadSettings<T>(config, strSchemas);
        }
        public static T LoadSettings<T>(string xmlConfig, string[] strSchemas)
        {
            // Parse errors from InnerXml occur before the try in the overload below, so they are
            // not wrapped.
            return LoadSettings<T>(new System.Xml.XmlDocument { XmlResolver = null, InnerXml = xmlConfig }, strSchemas);
        }
        public static T LoadSettings<T>(System.Xml.XmlDocument config, string[] strSchemas)
        {
            try
            {
                return ReadSettings<T>(config, strSchemas);
            }
            catch (Exception ex)
            {
                // Only the message is kept. The original exception type and stack trace are lost.
                throw new Exception("Ошибка при загрузке конфигурации: " + ex.Message);
            }
        }
    }

    #endregion
}
