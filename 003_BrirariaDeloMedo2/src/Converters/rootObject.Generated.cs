namespace Briraria.Delo.Medo2.Converters
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class rootObjectJou {
        
        private string isn_journalField;
        
        private string kind_docField;
        
        private string isn_docField;
        
        private string due_correspField;
        
        private string isn_cabinetField;
        
        private string isn_nomencField;
        
        private string due_adresatField;
        
        private string send_dateField;
        
        private string original_numField;
        
        private string orig_flagField;
        
        private string owner_flagField;
        
        private string rec_typeField;
        
        private string reestr_numField;
        
        private string classif_nameField;
        
        private string surnameField;
        
        private string ins_whoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string isn_journal {
            get {
                return this.isn_journalField;
            }
            set {
                this.isn_journalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kind_doc {
            get {
                return this.kind_docField;
            }
            set {
                this.kind_docField = value;
            }
        }
        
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
        public string due_corresp {
            get {
                return this.due_correspField;
            }
            set {
                this.due_correspField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string isn_cabinet {
            get {
                return this.isn_cabinetField;
            }
            set {
                this.isn_cabinetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string isn_nomenc {
            get {
                return this.isn_nomencField;
            }
            set {
                this.isn_nomencField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string due_adresat {
            get {
                return this.due_adresatField;
            }
            set {
                this.due_adresatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string send_date {
            get {
                return this.send_dateField;
            }
            set {
                this.send_dateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string original_num {
            get {
                return this.original_numField;
            }
            set {
                this.original_numField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string orig_flag {
            get {
                return this.orig_flagField;
            }
            set {
                this.orig_flagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string owner_flag {
            get {
                return this.owner_flagField;
            }
            set {
                this.owner_flagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rec_type {
            get {
                return this.rec_typeField;
            }
            set {
                this.rec_typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string reestr_num {
            get {
                return this.reestr_numField;
            }
            set {
                this.reestr_numField = value;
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
        public string ins_who {
            get {
                return this.ins_whoField;
            }
            set {
                this.ins_whoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class rootObjectLink {
        
        private string isn_ref_linkField;
        
        private string isn_cllinkField;
        
        private string kind_docField;
        
        private string isn_ref_docField;
        
        private string kind_linked_docField;
        
        private string isn_linked_docField;
        
        private string linked_numField;
        
        private string ordernumField;
        
        private string pare_linkField;
        
        private string classif_nameField;
        
        private string transparentField;
        
        private string transparent_pareField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string isn_ref_link {
            get {
                return this.isn_ref_linkField;
            }
            set {
                this.isn_ref_linkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string isn_cllink {
            get {
                return this.isn_cllinkField;
            }
            set {
                this.isn_cllinkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kind_doc {
            get {
                return this.kind_docField;
            }
            set {
                this.kind_docField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string isn_ref_doc {
            get {
                return this.isn_ref_docField;
            }
            set {
                this.isn_ref_docField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kind_linked_doc {
            get {
                return this.kind_linked_docField;
            }
            set {
                this.kind_linked_docField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string isn_linked_doc {
            get {
                return this.isn_linked_docField;
            }
            set {
                this.isn_linked_docField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string linked_num {
            get {
                return this.linked_numField;
            }
            set {
                this.linked_numField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ordernum {
            get {
                return this.ordernumField;
            }
            set {
                this.ordernumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pare_link {
            get {
                return this.pare_linkField;
            }
            set {
                this.pare_linkField = value;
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
        public string transparent {
            get {
                return this.transparentField;
            }
            set {
                this.transparentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string transparent_pare {
            get {
                return this.transparent_pareField;
            }
            set {
                this.transparent_pareField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class rootObjectFile {
        
        private string isn_ref_fileField;
        
        private string isn_ref_docField;
        
        private string descriptionField;
        
        private string kind_docField;
        
        private string securlevelField;
        
        private string lock_flagField;
        
        private string isn_user_editField;
        
        private string ordernumField;
        
        private string nameField;
        
        private string temp_nameField;
        
        private string eds_cntField;
        
        private string gr_storageField;
        
        private string filesizeField;
        
        private string dontdel_flagField;
        
        private string is_hiddenField;
        
        private string apply_edsField;
        
        private string send_enabledField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string isn_ref_file {
            get {
                return this.isn_ref_fileField;
            }
            set {
                this.isn_ref_fileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string isn_ref_doc {
            get {
                return this.isn_ref_docField;
            }
            set {
                this.isn_ref_docField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kind_doc {
            get {
                return this.kind_docField;
            }
            set {
                this.kind_docField = value;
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
        public string lock_flag {
            get {
                return this.lock_flagField;
            }
            set {
                this.lock_flagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string isn_user_edit {
            get {
                return this.isn_user_editField;
            }
            set {
                this.isn_user_editField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ordernum {
            get {
                return this.ordernumField;
            }
            set {
                this.ordernumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string temp_name {
            get {
                return this.temp_nameField;
            }
            set {
                this.temp_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string eds_cnt {
            get {
                return this.eds_cntField;
            }
            set {
                this.eds_cntField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string gr_storage {
            get {
                return this.gr_storageField;
            }
            set {
                this.gr_storageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string filesize {
            get {
                return this.filesizeField;
            }
            set {
                this.filesizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dontdel_flag {
            get {
                return this.dontdel_flagField;
            }
            set {
                this.dontdel_flagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string is_hidden {
            get {
                return this.is_hiddenField;
            }
            set {
                this.is_hiddenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string apply_eds {
            get {
                return this.apply_edsField;
            }
            set {
                this.apply_edsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string send_enabled {
            get {
                return this.send_enabledField;
            }
            set {
                this.send_enabledField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class rootObjectVis {
        
        private string isn_ref_visaField;
        
        private string isn_doc_outField;
        
        private string due_personField;
        
        private string ordernumField;
        
        private string classif_nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string isn_ref_visa {
            get {
                return this.isn_ref_visaField;
            }
            set {
                this.isn_ref_visaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string isn_doc_out {
            get {
                return this.isn_doc_outField;
            }
            set {
                this.isn_doc_outField = value;
            }
        }
        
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
        public string ordernum {
            get {
                return this.ordernumField;
            }
            set {
                this.ordernumField = value;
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
    public partial class rootObjectSoisp {
        
        private string isn_ref_soispField;
        
        private string due_organizField;
        
        private string isn_doc_outField;
        
        private string ordernumField;
        
        private string classif_nameField;
        
        private string isn_organizField;
        
        private string isn_contactField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string isn_ref_soisp {
            get {
                return this.isn_ref_soispField;
            }
            set {
                this.isn_ref_soispField = value;
            }
        }
        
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
        public string isn_doc_out {
            get {
                return this.isn_doc_outField;
            }
            set {
                this.isn_doc_outField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ordernum {
            get {
                return this.ordernumField;
            }
            set {
                this.ordernumField = value;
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class rootObjectSev_ass {
        
        private string object_idField;
        
        private string object_nameField;
        
        private string global_idField;
        
        private string owner_idField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string object_id {
            get {
                return this.object_idField;
            }
            set {
                this.object_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string object_name {
            get {
                return this.object_nameField;
            }
            set {
                this.object_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string global_id {
            get {
                return this.global_idField;
            }
            set {
                this.global_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string owner_id {
            get {
                return this.owner_idField;
            }
            set {
                this.owner_idField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class rootObjectEds {
        
        private string due_personField;
        
        private string isn_ref_fileField;
        
        private string eds_dataField;
        
        private string certificate_ownerField;
        
        private string sign_textField;
        
        private string isn_sign_kindField;
        
        private string isn_userField;
        
        private string signing_dateField;
        
        private string eds_fileField;
        
        private string id_certificateField;
        
        private string isn_ref_file_edsField;
        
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
        public string isn_ref_file {
            get {
                return this.isn_ref_fileField;
            }
            set {
                this.isn_ref_fileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string eds_data {
            get {
                return this.eds_dataField;
            }
            set {
                this.eds_dataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string certificate_owner {
            get {
                return this.certificate_ownerField;
            }
            set {
                this.certificate_ownerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sign_text {
            get {
                return this.sign_textField;
            }
            set {
                this.sign_textField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string isn_sign_kind {
            get {
                return this.isn_sign_kindField;
            }
            set {
                this.isn_sign_kindField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string isn_user {
            get {
                return this.isn_userField;
            }
            set {
                this.isn_userField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string signing_date {
            get {
                return this.signing_dateField;
            }
            set {
                this.signing_dateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string eds_file {
            get {
                return this.eds_fileField;
            }
            set {
                this.eds_fileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id_certificate {
            get {
                return this.id_certificateField;
            }
            set {
                this.id_certificateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string isn_ref_file_eds {
            get {
                return this.isn_ref_file_edsField;
            }
            set {
                this.isn_ref_file_edsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class rootObjectAr_rc {
        
        private string briraria_guid_rcField;
        
        private string rc_kindField;
        
        private string isn_rcField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string briraria_guid_rc {
            get {
                return this.briraria_guid_rcField;
            }
            set {
                this.briraria_guid_rcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rc_kind {
            get {
                return this.rc_kindField;
            }
            set {
                this.rc_kindField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string isn_rc {
            get {
                return this.isn_rcField;
            }
            set {
                this.isn_rcField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class rootObjectAdvFields {
        
        private string typeField;
        
        private string nameField;
        
        private string dataField;
        
        private string api_nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string api_name {
            get {
                return this.api_nameField;
            }
            set {
                this.api_nameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class rootOrganiz_cl {
        
        private string isn_nodeField;
        
        private string dueField;
        
        private string classif_nameField;
        
        private string cityField;
        
        private string addressField;
        
        private string innField;
        
        private string e_mailField;
        
        private string zipcodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string isn_node {
            get {
                return this.isn_nodeField;
            }
            set {
                this.isn_nodeField = value;
            }
        }
        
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
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string inn {
            get {
                return this.innField;
            }
            set {
                this.innField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string e_mail {
            get {
                return this.e_mailField;
            }
            set {
                this.e_mailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zipcode {
            get {
                return this.zipcodeField;
            }
            set {
                this.zipcodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class rootParams {
        
        private string acknowField;
        
        private string advinfoField;
        
        private string eaddressField;
        
        private string adr_commentField;
        
        private string to_organizationField;
        
        private string adr_consistsField;
        
        private string recipient_emailField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string acknow {
            get {
                return this.acknowField;
            }
            set {
                this.acknowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string advinfo {
            get {
                return this.advinfoField;
            }
            set {
                this.advinfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string eaddress {
            get {
                return this.eaddressField;
            }
            set {
                this.eaddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string adr_comment {
            get {
                return this.adr_commentField;
            }
            set {
                this.adr_commentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string to_organization {
            get {
                return this.to_organizationField;
            }
            set {
                this.to_organizationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string adr_consists {
            get {
                return this.adr_consistsField;
            }
            set {
                this.adr_consistsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string recipient_email {
            get {
                return this.recipient_emailField;
            }
            set {
                this.recipient_emailField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class rootSecurity_cl {
        
        private string securlevelField;
        
        private string grif_nameField;
        
        private string deletedField;
        
        private string protectedField;
        
        private string weightField;
        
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
        public string grif_name {
            get {
                return this.grif_nameField;
            }
            set {
                this.grif_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string deleted {
            get {
                return this.deletedField;
            }
            set {
                this.deletedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string @protected {
            get {
                return this.protectedField;
            }
            set {
                this.protectedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class rootSign_kind_cl {
        
        private string classif_nameField;
        
        private string sign_textField;
        
        private string weightField;
        
        private string protectedField;
        
        private string deletedField;
        
        private string isn_lclassifField;
        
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
        public string sign_text {
            get {
                return this.sign_textField;
            }
            set {
                this.sign_textField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string @protected {
            get {
                return this.protectedField;
            }
            set {
                this.protectedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string deleted {
            get {
                return this.deletedField;
            }
            set {
                this.deletedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string isn_lclassif {
            get {
                return this.isn_lclassifField;
            }
            set {
                this.isn_lclassifField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class rootUser_parms {
        
        private string parm_nameField;
        
        private string parm_valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string parm_name {
            get {
                return this.parm_nameField;
            }
            set {
                this.parm_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string parm_value {
            get {
                return this.parm_valueField;
            }
            set {
                this.parm_valueField = value;
            }
        }
    }
}
