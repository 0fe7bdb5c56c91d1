namespace Briraria.Delo.Medo2.Common.Resources {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс сгенерирован автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и перезапустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null means lookups use the calling thread's current UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Built on first access with no lock. Concurrent first calls may each create a
                // manager, and the last assignment is kept.
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Briraria.Delo.Medo2.Common.Resources.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                // The field is static, so a new value changes lookups for every caller in the
                // process.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-8&quot;?&gt;
        /// &lt;xs:schema xmlns:xs=&quot;http://www.w3.org/2001/XMLSchema&quot;&gt;
        ///  &lt;xs:element name=&quot;CliningSettings&quot;&gt;
        ///    &lt;xs:complexType&gt;
        ///      &lt;xs:all&gt;
        ///        &lt;xs:element name=&quot;Period&quot; type=&quot;xs:integer&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; /&gt;
        ///        &lt;xs:element name=&quot;LogEnabled&quot; type=&quot;xs:boolean&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; /&gt;
        ///        &lt;xs:element name=&quot;DataDir&quot; type=&quot;xs:string&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; /&gt;
        ///        &lt;xs:element name=&quot;NamespaceABO&quot; type=&quot;xs:string&quot; default=&quot;http://www.medo.gov.ru/items/idms/xml/entities/abonent/message/01022007&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; /&gt;
        ///        &lt;xs: [остальной текст сокращен]&quot;;，
        ///  подобную (Строка).
        /// </summary>
        public static string CliningConfigSchema {
            get {
                // The root element CliningSettings matches the settings class name, which
                // DeserializeFromXmlNode requires. All elements sit in xs:all with minOccurs 0, so
                // each may appear at most once, in any order, or not at all. Period is xs:integer,
                // which is unbounded, while the property is int. A value outside the int range
                // therefore passes the schema and fails in deserialization.
                return ResourceManager.GetString("CliningConfigSchema", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-16&quot;?&gt;
        ///&lt;Commonconfig xmlns:xsd=&quot;http://www.w3.org/2001/XMLSchema&quot; xmlns:xsi=&quot;http://www.w3.org/2001/XMLSchema-instance&quot; xmlns=&quot;http://www.medo.gov.ru/items/idms/xml/entities/commonconfig/message/07112006&quot;&gt;
        ///  &lt;MEDOVersion&gt;2.6F&lt;/MEDOVersion&gt;
        ///  &lt;NodeIdent attribute=&quot;3D3323C0-1C01-11E3-A2F8-0050046D77E2&quot;&gt;2&lt;/NodeIdent&gt;
        ///  &lt;CarmaId&gt;{17DBC324-B1CB-441D-8F1F-8766A83A484A}&lt;/CarmaId&gt;
        ///&lt;/Commonconfig&gt;.
        /// </summary>
        public static string Commonconfig {
            get {
                // A ready Commonconfig document rather than a schema. Its declaration says utf-16,
                // matching the in-memory string. If the text is saved in another encoding, the
                // declaration has to change with it.
                return ResourceManager.GetString("Commonconfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-8&quot;?&gt;
        ///&lt;!-- Rev. 1.07 dated 3.12.2008 --&gt;
        ///&lt;xs:schema xmlns:xs=&quot;http://www.w3.org/2001/XMLSchema&quot;&gt;
        ///  &lt;xs:include schemaLocation=&quot;./EnvelopeElements.xsd.xml&quot; /&gt;
        ///  &lt;xs:element name=&quot;envelope&quot; type=&quot;envelopeType&quot; /&gt;
        ///&lt;/xs:schema&gt;.
        /// </summary>
        public static string IEDMS_1_0 {
            get {
                // Unlike the later versions, this includes only EnvelopeElements.xsd.xml, without
                // ModelTypes. The string is not a complete schema on its own: included files must
                // be resolvable when the schema set is compiled.
                return ResourceManager.GetString("IEDMS_1_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-8&quot;?&gt;
        ///&lt;!-- Rev. 1.07 dated 3.12.2008 --&gt;
        ///&lt;xs:schema xmlns:xs=&quot;http://www.w3.org/2001/XMLSchema&quot;&gt;
        ///  &lt;xs:include schemaLocation=&quot;ModelTypes.xsd.xml&quot; /&gt;
        ///  &lt;xs:include schemaLocation=&quot;EnvelopeElements.xsd.xml&quot; /&gt;
        ///  &lt;xs:element name=&quot;envelope&quot; type=&quot;envelopeType&quot; /&gt;
        ///&lt;/xs:schema&gt;.
        /// </summary>
        public static string IEDMS_2_0 {
            get {
                // Includes ModelTypes.xsd.xml and EnvelopeElements.xsd.xml by relative location,
                // so the same resolution rule applies.
                return ResourceManager.GetString("IEDMS_2_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-8&quot;?&gt;
        ///&lt;!-- Rev. 1.07 dated 3.12.2008 --&gt;
        ///&lt;!--&lt;xs:schema xmlns:xs=&quot;http://www.w3.org/2001/XMLSchema&quot; elementFormDefault=&quot;qualified&quot;&gt;--&gt;
        ///&lt;xs:schema xmlns:xs=&quot;http://www.w3.org/2001/XMLSchema&quot; elementFormDefault=&quot;unqualified&quot;&gt;
        ///    &lt;xs:include schemaLocation=&quot;ModelTypes.xsd.xml&quot; /&gt;
        ///    &lt;xs:include schemaLocation=&quot;EnvelopeElements.xsd.xml&quot; /&gt;
        ///    &lt;xs:element name=&quot;envelope&quot; type=&quot;envelopeType&quot; /&gt;
        ///&lt;/xs:schema&gt;.
        /// </summary>
        public static string IEDMS_2_2 {
            get {
                // The IEDMS 2.2 passport: xdms:communication with xdms:version 2.2, elements and
                // attributes qualified by the passport namespace.
                return ResourceManager.GetString("IEDMS_2_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-8&quot;?&gt;
        ///&lt;!-- Rev. 1.07 dated 3.12.2008 --&gt;
        ///&lt;!--&lt;xs:schema xmlns:xs=&quot;http://www.w3.org/2001/XMLSchema&quot; elementFormDefault=&quot;qualified&quot;&gt;--&gt;
        ///&lt;xs:schema xmlns:xs=&quot;http://www.w3.org/2001/XMLSchema&quot; elementFormDefault=&quot;unqualified&quot;&gt;
        ///    &lt;xs:include schemaLocation=&quot;ModelTypes_ORIGINAL.xsd.xml&quot; /&gt;
        ///    &lt;xs:include schemaLocation=&quot;EnvelopeElements.xsd.xml&quot; /&gt;
        ///    &lt;xs:element name=&quot;envelope&quot; type=&quot;envelopeType&quot; /&gt;
        ///&lt;/xs:schema&gt;.
        /// </summary>
        public static string IEDMS_2_2_ORIGINAL {
            get {
                // Same as IEDMS_2_2 except that it includes ModelTypes_ORIGINAL.xsd.xml.
                return ResourceManager.GetString("IEDMS_2_2_ORIGINAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-8&quot;?&gt;
        ///&lt;!-- Rev. 1.07 dated 3.12.2008 --&gt;
        ///&lt;xs:schema xmlns:xs=&quot;http://www.w3.org/2001/XMLSchema&quot;&gt;
        ///  &lt;xs:include schemaLocation=&quot;ModelTypes_2_5.xsd.xml&quot; /&gt;
        ///  &lt;xs:include schemaLocation=&quot;EnvelopeElements_2_5.xsd.xml&quot; /&gt;
        ///  &lt;xs:element name=&quot;envelope&quot; type=&quot;envelopeType&quot; /&gt;
        ///&lt;/xs:schema&gt;.
        /// </summary>
        public static string IEDMS_2_5 {
            get {
                // Pairs ModelTypes_2_5 with EnvelopeElements_2_5.
                return ResourceManager.GetString("IEDMS_2_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-8&quot;?&gt;
        ///&lt;!-- Rev. 1.07 dated 3.12.2008 --&gt;
        ///&lt;xs:schema xmlns:xs=&quot;http://www.w3.org/2001/XMLSchema&quot;&gt;
        ///  &lt;xs:include schemaLocation=&quot;ModelTypes_2_6.xsd.xml&quot; /&gt;
        ///  &lt;xs:include schemaLocation=&quot;EnvelopeElements_2_5.xsd.xml&quot; /&gt;
        ///  &lt;xs:element name=&quot;envelope&quot; type=&quot;envelopeType&quot; /&gt;
        ///&lt;/xs:schema&gt;.
        /// </summary>
        public static string IEDMS_2_6 {
            get {
                // Shares EnvelopeElements_2_5 with version 2.5. Only the model types move to
                // ModelTypes_2_6.
                return ResourceManager.GetString("IEDMS_2_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-8&quot;?&gt;
        ///&lt;!-- Rev. 1.07 dated 3.12.2008 --&gt;
        ///&lt;!--&lt;xs:schema xmlns:xs=&quot;http://www.w3.org/2001/XMLSchema&quot; elementFormDefault=&quot;qualified&quot;&gt;--&gt;
        ///&lt;xs:schema xmlns:xs=&quot;http://www.w3.org/2001/XMLSchema&quot; elementFormDefault=&quot;unqualified&quot;&gt;
        ///    &lt;xs:include schemaLocation=&quot;ModelTypes_2_7.xsd.xml&quot; /&gt;
        ///    &lt;xs:include schemaLocation=&quot;EnvelopeElements_2_7.xsd.xml&quot; /&gt;
        ///    &lt;xs:element name=&quot;envelope&quot; type=&quot;envelopeType&quot; /&gt;
        ///&lt;/xs:schema&gt;.
        /// </summary>
        public static string IEDMS_2_7 {
            get {
                // The IEDMS 2.7 passport: as IEDMS_2_2, with xdms:version 2.7.
                return ResourceManager.GetString("IEDMS_2_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-8&quot;?&gt;
        ///&lt;!-- Rev. 1.07 dated 3.12.2008 --&gt;
        ///&lt;!--&lt;xs:schema xmlns:xs=&quot;http://www.w3.org/2001/XMLSchema&quot; elementFormDefault=&quot;qualified&quot;&gt;--&gt;
        ///&lt;xs:schema xmlns:xs=&quot;http://www.w3.org/2001/XMLSchema&quot; elementFormDefault=&quot;unqualified&quot;&gt;
        ///    &lt;xs:include schemaLocation=&quot;ModelTypes_ORIGINAL.xsd.xml&quot; /&gt;
        ///    &lt;xs:include schemaLocation=&quot;EnvelopeElements_2_7.xsd.xml&quot; /&gt;
        ///    &lt;xs:element name=&quot;envelope&quot; type=&quot;envelopeType&quot; /&gt;
        ///&lt;/xs:schema&gt;.
        /// </summary>
        public static string IEDMS_2_7_ORIGINAL {
            get {
                // Combines ModelTypes_ORIGINAL with EnvelopeElements_2_7. It differs from
                // IEDMS_2_7 only in that include.
                return ResourceManager.GetString("IEDMS_2_7_ORIGINAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-8&quot;?&gt;
        ///&lt;xs:schema xmlns:xs=&quot;http://www.w3.org/2001/XMLSchema&quot; xmlns:c=&quot;http://minsvyaz.ru/container&quot; targetNamespace=&quot;http://minsvyaz.ru/container&quot; elementFormDefault=&quot;qualified&quot; attributeFormDefault=&quot;unqualified&quot;&gt;
        ///  &lt;xs:element name=&quot;container&quot;&gt;
        ///    &lt;xs:complexType&gt;
        ///      &lt;xs:sequence&gt;
        ///        &lt;xs:element name=&quot;requisites&quot;&gt; [остальной текст сокращен]&quot;;，
        ///  подобную (Строка).
        /// </summary>
        public static string IEDMS_Container_1_0 {
            get {
                // Its targetNamespace carries the same URI as IEDMS_Container_TargetNamespace, so
                // the two strings have to be changed together.
                return ResourceManager.GetString("IEDMS_Container_1_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на http://minsvyaz.ru/container.
        /// </summary>
        public static string IEDMS_Container_TargetNamespace {
            get {
                // Same URI as the targetNamespace of the container schema.
                return ResourceManager.GetString("IEDMS_Container_TargetNamespace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на http://www.medo.gov.ru/items/idms/xml/entities/01022007.
        /// </summary>
        public static string IEDMS_TargetNamespace {
            get {
                // A namespace URI only, not a schema.
                return ResourceManager.GetString("IEDMS_TargetNamespace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-8&quot;?&gt;
        ///&lt;xs:schema xmlns:xs=&quot;http://www.w3.org/2001/XMLSchema&quot;&gt;
        ///  &lt;xs:element name=&quot;MessageSinkSettings&quot;&gt;
        ///    &lt;xs:complexType&gt;
        ///      &lt;xs:all&gt;
        ///        &lt;xs:element name=&quot;InboxDir&quot; type=&quot;xs:string&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; /&gt;
        ///        &lt;xs:element name=&quot;Period&quot; type=&quot;xs:integer&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; /&gt;
        ///        &lt;xs:element name=&quot;TimeoutMessageInterval&quot; type=&quot;xs:integer&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; /&gt;
        ///        &lt;xs:element name=&quot;LogEnab [остальной текст сокращен]&quot;;，
        ///  подобную (Строка).
        /// </summary>
        public static string MessageSinkConfigSchema {
            get {
                // The root MessageSinkSettings must match the class name used by
                // DeserializeFromXmlNode. Period and TimeoutMessageInterval are xs:integer but int
                // in the class, so out-of-range values pass the schema and fail on
                // deserialization.
                return ResourceManager.GetString("MessageSinkConfigSchema", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-8&quot;?&gt;
        ///&lt;xs:schema xmlns:xs=&quot;http://www.w3.org/2001/XMLSchema&quot;&gt;
        ///  &lt;xs:element name=&quot;ReportsCreationSettings&quot;&gt;
        ///    &lt;xs:complexType&gt;
        ///      &lt;xs:all&gt;
        ///        &lt;xs:element name=&quot;SourceUID&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot;&gt;
        ///          &lt;xs:simpleType&gt;
        ///            &lt;xs:restriction base=&quot;xs:string&quot;&gt;
        ///              &lt;xs:maxLength value=&quot;36&quot; /&gt;
        ///            &lt;/xs:restriction&gt;
        ///          &lt;/xs:sim [остальной текст сокращен]&quot;;，
        ///  подобную (Строка).
        /// </summary>
        public static string ReportsCreationConfigSchema {
            get {
                // SourceUID is limited to 36 characters, the length of a GUID written with hyphens
                // and no braces: 32 hex digits plus 4 hyphens.
                return ResourceManager.GetString("ReportsCreationConfigSchema", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-8&quot;?&gt;
        ///&lt;xs:schema xmlns:xs=&quot;http://www.w3.org/2001/XMLSchema&quot;&gt;
        ///  &lt;xs:element name=&quot;ReportsEventSettings&quot;&gt;
        ///    &lt;xs:complexType&gt;
        ///      &lt;xs:all&gt;
        ///        &lt;xs:element name=&quot;Period&quot; type=&quot;xs:integer&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; /&gt;
        ///        &lt;xs:element name=&quot;LogEnabled&quot; type=&quot;xs:boolean&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; /&gt;
        ///        &lt;xs:element name=&quot;DataDir&quot; type=&quot;xs:string&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; /&gt;
        ///      &lt;/xs:all [остальной текст сокращен]&quot;;，
        ///  подобную (Строка).
        /// </summary>
        public static string ReportsEventConfigSchema {
            get {
                // Declares Period, LogEnabled and DataDir, but ReportsEventSettings has no Period
                // member of its own. XmlSerializer skips unknown elements, so a Period value here
                // is not kept.
                return ResourceManager.GetString("ReportsEventConfigSchema", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-8&quot;?&gt;
        ///&lt;xs:schema xmlns:xs=&quot;http://www.w3.org/2001/XMLSchema&quot;&gt;
        ///  &lt;xs:element name=&quot;ReportsProcessingSettings&quot;&gt;
        ///    &lt;xs:complexType&gt;
        ///      &lt;xs:all&gt;
        ///        &lt;xs:element name=&quot;Period&quot; type=&quot;xs:integer&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; /&gt;
        ///        &lt;xs:element name=&quot;LogEnabled&quot; type=&quot;xs:boolean&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; /&gt;
        ///        &lt;xs:element name=&quot;DataDir&quot; type=&quot;xs:string&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; /&gt;
        ///      &lt;/xs:all [остальной текст сокращен]&quot;;，
        ///  подобную (Строка).
        /// </summary>
        public static string ReportsProcessingConfigSchema {
            get {
                // The root name must match ReportsProcessingSettings for DeserializeFromXmlNode to
                // find the section.
                return ResourceManager.GetString("ReportsProcessingConfigSchema", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-8&quot;?&gt;
        ///&lt;xs:schema xmlns:xs=&quot;http://www.w3.org/2001/XMLSchema&quot;&gt;
        ///  &lt;xs:element name=&quot;ReportsSendingSettings&quot;&gt;
        ///    &lt;xs:complexType&gt;
        ///      &lt;xs:all&gt;
        ///        &lt;xs:element name=&quot;Period&quot; type=&quot;xs:integer&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; /&gt;
        ///        &lt;xs:element name=&quot;LogEnabled&quot; type=&quot;xs:boolean&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; /&gt;
        ///        &lt;xs:element name=&quot;DataDir&quot; type=&quot;xs:string&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; /&gt;
        ///      &lt;/xs:all [остальной текст сокращен]&quot;;，
        ///  подобную (Строка).
        /// </summary>
        public static string ReportsSendingConfigSchema {
            get {
                // Root element ReportsSendingSettings. DeserializeFromXmlNode looks a section up
                // by a class of exactly that name.
                return ResourceManager.GetString("ReportsSendingConfigSchema", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;?xml version = &quot;1.0&quot; encoding = &quot;utf-16&quot;?&gt;
        ///&lt;Request xmlns:xsd=&quot;http://www.w3.org/2001/XMLSchema&quot; xmlns:xsi=&quot;http://www.w3.org/2001/XMLSchema-instance&quot; Code=&quot;IDMS000005&quot; xmlns=&quot;http://www.medo.gov.ru/items/idms/xml/entities/abonent/message/01022007&quot;&gt;
        ///  &lt;Address&gt; [остальной текст сокращен]&quot;;，
        ///  подобную (Строка).
        /// </summary>
        public static string Request {
            get {
                // A Request template in utf-16 with Code IDMS000005. It uses the same abonent
                // message namespace that CliningConfigSchema gives as the NamespaceABO default.
                return ResourceManager.GetString("Request", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-8&quot;?&gt;
        ///&lt;xs:schema xmlns:xs=&quot;http://www.w3.org/2001/XMLSchema&quot;&gt;
        ///  &lt;xs:element name=&quot;SortingMachineSettings&quot;&gt;
        ///    &lt;xs:complexType&gt;
        ///      &lt;xs:all&gt;
        ///        &lt;xs:element name=&quot;Period&quot; type=&quot;xs:integer&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; /&gt;
        ///        &lt;xs:element name=&quot;LogEnabled&quot; type=&quot;xs:boolean&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; /&gt;
        ///        &lt;xs:element name=&quot;DataDir&quot; type=&quot;xs:string&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; /&gt;
        ///      &lt;/xs:all [остальной текст сокращен]&quot;;，
        ///  подобную (Строка).
        /// </summary>
        public static string SortingMachineConfigSchema {
            get {
                // The root SortingMachineSettings must equal the target class name.
                return ResourceManager.GetString("SortingMachineConfigSchema", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-8&quot;?&gt;
        ///&lt;xs:schema xmlns:xs=&quot;http://www.w3.org/2001/XMLSchema&quot;&gt;
        ///  &lt;xs:element name=&quot;VipNetMessageSinkSettings&quot;&gt;
        ///    &lt;xs:complexType&gt;
        ///      &lt;xs:all&gt;
        ///        &lt;xs:element name=&quot;InboxDir&quot; type=&quot;xs:string&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; /&gt;
        ///        &lt;xs:element name=&quot;Period&quot; type=&quot;xs:integer&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; /&gt;
        ///        &lt;xs:element name=&quot;TimeoutMessageInterval&quot; type=&quot;xs:integer&quot; minOccurs=&quot;0&quot; maxOccurs=&quot;1&quot; /&gt;
        ///        &lt;xs:element name=&quot; [остальной текст сокращен]&quot;;，
        ///  подобную (Строка).
        /// </summary>
        public static string VipNetMessageSinkConfigSchema {
            get {
                // Root element VipNetMessageSinkSettings. Like MessageSinkConfigSchema, it
                // declares InboxDir, Period and TimeoutMessageInterval as optional elements.
                return ResourceManager.GetString("VipNetMessageSinkConfigSchema", resourceCulture);
            }
        }
    }
}
