namespace Briraria.Delo.Medo2.Converters
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=false)]
    public partial class root {
        
        private object[] ItemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("object", typeof(rootObject))]
        [System.Xml.Serialization.XmlElementAttribute("delo_owner", typeof(rootDelo_owner))]
        [System.Xml.Serialization.XmlElementAttribute("contact", typeof(rootContact))]
        [System.Xml.Serialization.XmlElementAttribute("department", typeof(rootDepartment))]
        [System.Xml.Serialization.XmlElementAttribute("organiz_cl", typeof(rootOrganiz_cl))]
        [System.Xml.Serialization.XmlElementAttribute("citizen", typeof(rootCitizen))]
        [System.Xml.Serialization.XmlElementAttribute("security_cl", typeof(rootSecurity_cl))]
        [System.Xml.Serialization.XmlElementAttribute("sign_kind_cl", typeof(rootSign_kind_cl))]
        [System.Xml.Serialization.XmlElementAttribute("user_parms", typeof(rootUser_parms))]
        [System.Xml.Serialization.XmlElementAttribute("params", typeof(rootParams))]
        public object[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class rootObject {
        
        private rootObjectRc[] rcField;
        
        private rootObjectCor2[] cor2Field;
        
        private rootObjectDocwho[] docwhoField;
        
        private rootObjectDocsign[] docsignField;
        
        private rootObjectCor[] corField;
        
        private rootObjectAccomp[] accompField;
        
        private rootObjectDocexe[] docexeField;
        
        private rootObjectSnd[] sndField;
        
        private rootObjectJou[] jouField;
        
        private rootObjectLink[] linkField;
        
        private rootObjectFile[] fileField;
        
        private rootObjectVis[] visField;
        
        private rootObjectSoisp[] soispField;
        
        private rootObjectSev_ass[] sev_assField;
        
        private rootObjectEds[] edsField;
        
        private rootObjectAr_rc[] ar_rcField;
        
        private rootObjectAdvFields[] AdvFieldsField;
        
        private string mainField;
        
        private string kindField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rc")]
        public rootObjectRc[] rc {
            get {
                return this.rcField;
            }
            set {
                this.rcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cor2")]
        public rootObjectCor2[] cor2 {
            get {
                return this.cor2Field;
            }
            set {
                this.cor2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("docwho")]
        public rootObjectDocwho[] docwho {
            get {
                return this.docwhoField;
            }
            set {
                this.docwhoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("docsign")]
        public rootObjectDocsign[] docsign {
            get {
                return this.docsignField;
            }
            set {
                this.docsignField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cor")]
        public rootObjectCor[] cor {
            get {
                return this.corField;
            }
            set {
                this.corField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("accomp")]
        public rootObjectAccomp[] accomp {
            get {
                return this.accompField;
            }
            set {
                this.accompField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("docexe")]
        public rootObjectDocexe[] docexe {
            get {
                return this.docexeField;
            }
            set {
                this.docexeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("snd")]
        public rootObjectSnd[] snd {
            get {
                return this.sndField;
            }
            set {
                this.sndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jou")]
        public rootObjectJou[] jou {
            get {
                return this.jouField;
            }
            set {
                this.jouField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("link")]
        public rootObjectLink[] link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("file")]
        public rootObjectFile[] file {
            get {
                return this.fileField;
            }
            set {
                this.fileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("vis")]
        public rootObjectVis[] vis {
            get {
                return this.visField;
            }
            set {
                this.visField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("soisp")]
        public rootObjectSoisp[] soisp {
            get {
                return this.soispField;
            }
            set {
                this.soispField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sev_ass")]
        public rootObjectSev_ass[] sev_ass {
            get {
                return this.sev_assField;
            }
            set {
                this.sev_assField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eds")]
        public rootObjectEds[] eds {
            get {
                return this.edsField;
            }
            set {
                this.edsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ar_rc")]
        public rootObjectAr_rc[] ar_rc {
            get {
                return this.ar_rcField;
            }
            set {
                this.ar_rcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdvFields")]
        public rootObjectAdvFields[] AdvFields {
            get {
                return this.AdvFieldsField;
            }
            set {
                this.AdvFieldsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string main {
            get {
                return this.mainField;
            }
            set {
                this.mainField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kind {
            get {
                return this.kindField;
            }
            set {
                this.kindField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class rootObjectRc {
        
        private string isn_docField;
        
        private string docgroup_nameField;
        
        private string freenumField;
        
        private string doc_dateField;
        
        private string annotatField;
        
        private string consistsField;
        
        private string securlevelField;
        
        private string isn_deliveryField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string isn_doc {
            get {
                return this.isn_docField;
            }
            set {
                this.isn_docField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string docgroup_name {
            get {
                return this.docgroup_nameField;
            }
            set {
                this.docgroup_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string freenum {
            get {
                return this.freenumField;
            }
            set {
                this.freenumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string doc_date {
            get {
                return this.doc_dateField;
            }
            set {
                this.doc_dateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string annotat {
            get {
                return this.annotatField;
            }
            set {
                this.annotatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string consists {
            get {
                return this.consistsField;
            }
            set {
                this.consistsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string securlevel {
            get {
                return this.securlevelField;
            }
            set {
                this.securlevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string isn_delivery {
            get {
                return this.isn_deliveryField;
            }
            set {
                this.isn_deliveryField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class rootObjectCor2 {
        
        private string isn_organizField;
        
        private string classif_nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string isn_organiz {
            get {
                return this.isn_organizField;
            }
            set {
                this.isn_organizField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string classif_name {
            get {
                return this.classif_nameField;
            }
            set {
                this.classif_nameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class rootObjectDocwho {
        
        private string due_personField;
        
        private string classif_nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string due_person {
            get {
                return this.due_personField;
            }
            set {
                this.due_personField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string classif_name {
            get {
                return this.classif_nameField;
            }
            set {
                this.classif_nameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class rootObjectDocsign {
        
        private string due_personField;
        
        private string classif_nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string due_person {
            get {
                return this.due_personField;
            }
            set {
                this.due_personField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string classif_name {
            get {
                return this.classif_nameField;
            }
            set {
                this.classif_nameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class rootObjectCor {
        
        private string[] isn_contactField;
        
        private string isn_organizField;
        
        private string classif_nameField;
        
        private string corresp_numField;
        
        private string corresp_dateField;
        
        private string corresp_signField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("isn_contact")]
        public string[] isn_contact {
            get {
                return this.isn_contactField;
            }
            set {
                this.isn_contactField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string isn_organiz {
            get {
                return this.isn_organizField;
            }
            set {
                this.isn_organizField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string classif_name {
            get {
                return this.classif_nameField;
            }
            set {
                this.classif_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string corresp_num {
            get {
                return this.corresp_numField;
            }
            set {
                this.corresp_numField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string corresp_date {
            get {
                return this.corresp_dateField;
            }
            set {
                this.corresp_dateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string corresp_sign {
            get {
                return this.corresp_signField;
            }
            set {
                this.corresp_signField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class rootObjectAccomp {
        
        private string[] isn_contactField;
        
        private string isn_organizField;
        
        private string classif_nameField;
        
        private string corresp_numField;
        
        private string corresp_dateField;
        
        private string corresp_signField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("isn_contact")]
        public string[] isn_contact {
            get {
                return this.isn_contactField;
            }
            set {
                this.isn_contactField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string isn_organiz {
            get {
                return this.isn_organizField;
            }
            set {
                this.isn_organizField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string classif_name {
            get {
                return this.classif_nameField;
            }
            set {
                this.classif_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string corresp_num {
            get {
                return this.corresp_numField;
            }
            set {
                this.corresp_numField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string corresp_date {
            get {
                return this.corresp_dateField;
            }
            set {
                this.corresp_dateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string corresp_sign {
            get {
                return this.corresp_signField;
            }
            set {
                this.corresp_signField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class rootObjectDocexe {
        
        private string due_personField;
        
        private string classif_nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string due_person {
            get {
                return this.due_personField;
            }
            set {
                this.due_personField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string classif_name {
            get {
                return this.classif_nameField;
            }
            set {
                this.classif_nameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class rootObjectSnd {
        
        private string isn_organizField;
        
        private string isn_contactField;
        
        private string classif_nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string isn_organiz {
            get {
                return this.isn_organizField;
            }
            set {
                this.isn_organizField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string isn_contact {
            get {
                return this.isn_contactField;
            }
            set {
                this.isn_contactField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string classif_name {
            get {
                return this.classif_nameField;
            }
            set {
                this.classif_nameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class rootDelo_owner {
        
        private string due_organizField;
        
        private string classif_nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string due_organiz {
            get {
                return this.due_organizField;
            }
            set {
                this.due_organizField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string classif_name {
            get {
                return this.classif_nameField;
            }
            set {
                this.classif_nameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class rootContact {
        
        private string isn_contactField;
        
        private string isn_organizField;
        
        private string surnameField;
        
        private string dutyField;
        
        private string departmentField;
        
        private string phoneField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string isn_contact {
            get {
                return this.isn_contactField;
            }
            set {
                this.isn_contactField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string isn_organiz {
            get {
                return this.isn_organizField;
            }
            set {
                this.isn_organizField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string surname {
            get {
                return this.surnameField;
            }
            set {
                this.surnameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string duty {
            get {
                return this.dutyField;
            }
            set {
                this.dutyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class rootDepartment {
        
        private string dueField;
        
        private string classif_nameField;
        
        private string surnameField;
        
        private string dutyField;
        
        private string phoneField;
        
        private string is_nodeField;
        
        private string due_link_organizField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string due {
            get {
                return this.dueField;
            }
            set {
                this.dueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string classif_name {
            get {
                return this.classif_nameField;
            }
            set {
                this.classif_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string surname {
            get {
                return this.surnameField;
            }
            set {
                this.surnameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string duty {
            get {
                return this.dutyField;
            }
            set {
                this.dutyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string is_node {
            get {
                return this.is_nodeField;
            }
            set {
                this.is_nodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string due_link_organiz {
            get {
                return this.due_link_organizField;
            }
            set {
                this.due_link_organizField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class rootCitizen {
        
        private string isn_citizenField;
        
        private string citizen_surnameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string isn_citizen {
            get {
                return this.isn_citizenField;
            }
            set {
                this.isn_citizenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string citizen_surname {
            get {
                return this.citizen_surnameField;
            }
            set {
                this.citizen_surnameField = value;
            }
        }
    }
}
