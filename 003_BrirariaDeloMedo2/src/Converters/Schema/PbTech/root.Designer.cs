#pragma warning disable 1591

namespace Briraria.Delo.Medo2.Converters.Schema.PbTech {
    
    
    public partial class root : global::System.Data.DataSet {
        
        private _objectDataTable table_object;
        
        private rcDataTable tablerc;
        
        private cor2DataTable tablecor2;
        
        private docwhoDataTable tabledocwho;
        
        private docsignDataTable tabledocsign;
        
        private corDataTable tablecor;
        
        private isn_contactDataTable tableisn_contact;
        
        private accompDataTable tableaccomp;
        
        private docexeDataTable tabledocexe;
        
        private sndDataTable tablesnd;
        
        private jouDataTable tablejou;
        
        private linkDataTable tablelink;
        
        private fileDataTable tablefile;
        
        private visDataTable tablevis;
        
        private soispDataTable tablesoisp;
        
        private sev_assDataTable tablesev_ass;
        
        private edsDataTable tableeds;
        
        private ar_rcDataTable tablear_rc;
        
        private AdvFieldsDataTable tableAdvFields;
        
        private delo_ownerDataTable tabledelo_owner;
        
        private contactDataTable tablecontact;
        
        private departmentDataTable tabledepartment;
        
        private organiz_clDataTable tableorganiz_cl;
        
        private citizenDataTable tablecitizen;
        
        private security_clDataTable tablesecurity_cl;
        
        private sign_kind_clDataTable tablesign_kind_cl;
        
        private user_parmsDataTable tableuser_parms;
        
        private _paramsDataTable table_params;
        
        private global::System.Data.DataRelation relationobject_rc;
        
        private global::System.Data.DataRelation relationobject_cor2;
        
        private global::System.Data.DataRelation relationobject_docwho;
        
        private global::System.Data.DataRelation relationobject_docsign;
        
        private global::System.Data.DataRelation relationobject_cor;
        
        private global::System.Data.DataRelation relationcor_isn_contact;
        
        private global::System.Data.DataRelation relationaccomp_isn_contact;
        
        private global::System.Data.DataRelation relationobject_accomp;
        
        private global::System.Data.DataRelation relationobject_docexe;
        
        private global::System.Data.DataRelation relationobject_snd;
        
        private global::System.Data.DataRelation relationobject_jou;
        
        private global::System.Data.DataRelation relationobject_link;
        
        private global::System.Data.DataRelation relationobject_file;
        
        private global::System.Data.DataRelation relationobject_vis;
        
        private global::System.Data.DataRelation relationobject_soisp;
        
        private global::System.Data.DataRelation relationobject_sev_ass;
        
        private global::System.Data.DataRelation relationobject_eds;
        
        private global::System.Data.DataRelation relationobject_ar_rc;
        
        private global::System.Data.DataRelation relationobject_AdvFields;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public root() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        private static void AddAttributeColumns(global::System.Data.DataTable table, params string[] names) {
            foreach (string name in names) {
                table.Columns.Add(new global::System.Data.DataColumn(name, typeof(string), null, global::System.Data.MappingType.Attribute));
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class _objectDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnobject_Id;
            
            public _objectDataTable() {
                this.TableName = "object";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn object_IdColumn {
                get {
                    return this.columnobject_Id;
                }
            }
            
            internal void InitVars() {
                this.columnobject_Id = base.Columns["object_Id"];
            }
            
            private void InitClass() {
                root.AddAttributeColumns(this, "main", "kind");
                this.columnobject_Id = new global::System.Data.DataColumn("object_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnobject_Id);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnobject_Id}, true));
                this.columnobject_Id.AutoIncrement = true;
                this.columnobject_Id.AllowDBNull = false;
                this.columnobject_Id.Unique = true;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class rcDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnobject_Id;
            
            public rcDataTable() {
                this.TableName = "rc";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn object_IdColumn {
                get {
                    return this.columnobject_Id;
                }
            }
            
            internal void InitVars() {
                this.columnobject_Id = base.Columns["object_Id"];
            }
            
            private void InitClass() {
                root.AddAttributeColumns(this, "isn_doc", "docgroup_name", "freenum", "doc_date", "annotat",
                        "consists", "securlevel", "isn_delivery");
                this.columnobject_Id = new global::System.Data.DataColumn("object_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnobject_Id);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class cor2DataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnobject_Id;
            
            public cor2DataTable() {
                this.TableName = "cor2";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn object_IdColumn {
                get {
                    return this.columnobject_Id;
                }
            }
            
            internal void InitVars() {
                this.columnobject_Id = base.Columns["object_Id"];
            }
            
            private void InitClass() {
                root.AddAttributeColumns(this, "isn_organiz", "classif_name");
                this.columnobject_Id = new global::System.Data.DataColumn("object_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnobject_Id);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class docwhoDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnobject_Id;
            
            public docwhoDataTable() {
                this.TableName = "docwho";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn object_IdColumn {
                get {
                    return this.columnobject_Id;
                }
            }
            
            internal void InitVars() {
                this.columnobject_Id = base.Columns["object_Id"];
            }
            
            private void InitClass() {
                root.AddAttributeColumns(this, "due_person", "classif_name");
                this.columnobject_Id = new global::System.Data.DataColumn("object_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnobject_Id);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class docsignDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnobject_Id;
            
            public docsignDataTable() {
                this.TableName = "docsign";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn object_IdColumn {
                get {
                    return this.columnobject_Id;
                }
            }
            
            internal void InitVars() {
                this.columnobject_Id = base.Columns["object_Id"];
            }
            
            private void InitClass() {
                root.AddAttributeColumns(this, "due_person", "classif_name");
                this.columnobject_Id = new global::System.Data.DataColumn("object_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnobject_Id);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class corDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columncor_Id;
            
            private global::System.Data.DataColumn columnobject_Id;
            
            public corDataTable() {
                this.TableName = "cor";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn cor_IdColumn {
                get {
                    return this.columncor_Id;
                }
            }
            
            public global::System.Data.DataColumn object_IdColumn {
                get {
                    return this.columnobject_Id;
                }
            }
            
            internal void InitVars() {
                this.columncor_Id = base.Columns["cor_Id"];
                this.columnobject_Id = base.Columns["object_Id"];
            }
            
            private void InitClass() {
                root.AddAttributeColumns(this, "isn_organiz", "classif_name", "corresp_num", "corresp_date",
                        "corresp_sign");
                this.columncor_Id = new global::System.Data.DataColumn("cor_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columncor_Id);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columncor_Id}, true));
                this.columncor_Id.AutoIncrement = true;
                this.columncor_Id.AllowDBNull = false;
                this.columncor_Id.Unique = true;
                this.columnobject_Id = new global::System.Data.DataColumn("object_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnobject_Id);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class isn_contactDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnisn_contact_Column;
            
            private global::System.Data.DataColumn columncor_Id;
            
            private global::System.Data.DataColumn columnaccomp_Id;
            
            public isn_contactDataTable() {
                this.TableName = "isn_contact";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn isn_contact_ColumnColumn {
                get {
                    return this.columnisn_contact_Column;
                }
            }
            
            public global::System.Data.DataColumn cor_IdColumn {
                get {
                    return this.columncor_Id;
                }
            }
            
            public global::System.Data.DataColumn accomp_IdColumn {
                get {
                    return this.columnaccomp_Id;
                }
            }
            
            internal void InitVars() {
                this.columnisn_contact_Column = base.Columns["isn_contact_Column"];
                this.columncor_Id = base.Columns["cor_Id"];
                this.columnaccomp_Id = base.Columns["accomp_Id"];
            }
            
            private void InitClass() {
                this.columnisn_contact_Column = new global::System.Data.DataColumn("isn_contact_Column", typeof(string), null, global::System.Data.MappingType.SimpleContent);
                base.Columns.Add(this.columnisn_contact_Column);
                this.columncor_Id = new global::System.Data.DataColumn("cor_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columncor_Id);
                this.columnaccomp_Id = new global::System.Data.DataColumn("accomp_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnaccomp_Id);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class accompDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnaccomp_Id;
            
            private global::System.Data.DataColumn columnobject_Id;
            
            public accompDataTable() {
                this.TableName = "accomp";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn accomp_IdColumn {
                get {
                    return this.columnaccomp_Id;
                }
            }
            
            public global::System.Data.DataColumn object_IdColumn {
                get {
                    return this.columnobject_Id;
                }
            }
            
            internal void InitVars() {
                this.columnaccomp_Id = base.Columns["accomp_Id"];
                this.columnobject_Id = base.Columns["object_Id"];
            }
            
            private void InitClass() {
                root.AddAttributeColumns(this, "isn_organiz", "classif_name", "corresp_num", "corresp_date",
                        "corresp_sign");
                this.columnaccomp_Id = new global::System.Data.DataColumn("accomp_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnaccomp_Id);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnaccomp_Id}, true));
                this.columnaccomp_Id.AutoIncrement = true;
                this.columnaccomp_Id.AllowDBNull = false;
                this.columnaccomp_Id.Unique = true;
                this.columnobject_Id = new global::System.Data.DataColumn("object_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnobject_Id);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class docexeDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnobject_Id;
            
            public docexeDataTable() {
                this.TableName = "docexe";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn object_IdColumn {
                get {
                    return this.columnobject_Id;
                }
            }
            
            internal void InitVars() {
                this.columnobject_Id = base.Columns["object_Id"];
            }
            
            private void InitClass() {
                root.AddAttributeColumns(this, "due_person", "classif_name");
                this.columnobject_Id = new global::System.Data.DataColumn("object_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnobject_Id);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class sndDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnobject_Id;
            
            public sndDataTable() {
                this.TableName = "snd";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn object_IdColumn {
                get {
                    return this.columnobject_Id;
                }
            }
            
            internal void InitVars() {
                this.columnobject_Id = base.Columns["object_Id"];
            }
            
            private void InitClass() {
                root.AddAttributeColumns(this, "isn_organiz", "isn_contact", "classif_name");
                this.columnobject_Id = new global::System.Data.DataColumn("object_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnobject_Id);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class jouDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnobject_Id;
            
            public jouDataTable() {
                this.TableName = "jou";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn object_IdColumn {
                get {
                    return this.columnobject_Id;
                }
            }
            
            internal void InitVars() {
                this.columnobject_Id = base.Columns["object_Id"];
            }
            
            private void InitClass() {
                root.AddAttributeColumns(this, "isn_journal", "kind_doc", "isn_doc", "due_corresp",
                        "isn_cabinet", "isn_nomenc", "due_adresat", "send_date", "original_num", "orig_flag",
                        "owner_flag", "rec_type", "reestr_num", "classif_name", "surname", "ins_who");
                this.columnobject_Id = new global::System.Data.DataColumn("object_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnobject_Id);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class linkDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnobject_Id;
            
            public linkDataTable() {
                this.TableName = "link";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn object_IdColumn {
                get {
                    return this.columnobject_Id;
                }
            }
            
            internal void InitVars() {
                this.columnobject_Id = base.Columns["object_Id"];
            }
            
            private void InitClass() {
                root.AddAttributeColumns(this, "isn_ref_link", "isn_cllink", "kind_doc", "isn_ref_doc",
                        "kind_linked_doc", "isn_linked_doc", "linked_num", "ordernum", "pare_link",
                        "classif_name", "transparent", "transparent_pare");
                this.columnobject_Id = new global::System.Data.DataColumn("object_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnobject_Id);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class fileDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnobject_Id;
            
            public fileDataTable() {
                this.TableName = "file";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn object_IdColumn {
                get {
                    return this.columnobject_Id;
                }
            }
            
            internal void InitVars() {
                this.columnobject_Id = base.Columns["object_Id"];
            }
            
            private void InitClass() {
                root.AddAttributeColumns(this, "isn_ref_file", "isn_ref_doc", "description", "kind_doc",
                        "securlevel", "lock_flag", "isn_user_edit", "ordernum", "name", "temp_name", "eds_cnt",
                        "gr_storage", "filesize", "dontdel_flag", "is_hidden", "apply_eds", "send_enabled");
                this.columnobject_Id = new global::System.Data.DataColumn("object_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnobject_Id);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class visDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnobject_Id;
            
            public visDataTable() {
                this.TableName = "vis";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn object_IdColumn {
                get {
                    return this.columnobject_Id;
                }
            }
            
            internal void InitVars() {
                this.columnobject_Id = base.Columns["object_Id"];
            }
            
            private void InitClass() {
                root.AddAttributeColumns(this, "isn_ref_visa", "isn_doc_out", "due_person", "ordernum",
                        "classif_name");
                this.columnobject_Id = new global::System.Data.DataColumn("object_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnobject_Id);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class soispDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnobject_Id;
            
            public soispDataTable() {
                this.TableName = "soisp";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn object_IdColumn {
                get {
                    return this.columnobject_Id;
                }
            }
            
            internal void InitVars() {
                this.columnobject_Id = base.Columns["object_Id"];
            }
            
            private void InitClass() {
                root.AddAttributeColumns(this, "isn_ref_soisp", "due_organiz", "isn_doc_out", "ordernum",
                        "classif_name", "isn_organiz", "isn_contact");
                this.columnobject_Id = new global::System.Data.DataColumn("object_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnobject_Id);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class sev_assDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnobject_Id_0;
            
            public sev_assDataTable() {
                this.TableName = "sev_ass";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn object_Id_0Column {
                get {
                    return this.columnobject_Id_0;
                }
            }
            
            internal void InitVars() {
                this.columnobject_Id_0 = base.Columns["object_Id_0"];
            }
            
            private void InitClass() {
                root.AddAttributeColumns(this, "object_id", "object_name", "global_id", "owner_id");
                this.columnobject_Id_0 = new global::System.Data.DataColumn("object_Id_0", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnobject_Id_0);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class edsDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnobject_Id;
            
            public edsDataTable() {
                this.TableName = "eds";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn object_IdColumn {
                get {
                    return this.columnobject_Id;
                }
            }
            
            internal void InitVars() {
                this.columnobject_Id = base.Columns["object_Id"];
            }
            
            private void InitClass() {
                root.AddAttributeColumns(this, "due_person", "isn_ref_file", "eds_data", "certificate_owner",
                        "sign_text", "isn_sign_kind", "isn_user", "signing_date", "eds_file", "id_certificate",
                        "isn_ref_file_eds");
                this.columnobject_Id = new global::System.Data.DataColumn("object_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnobject_Id);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class ar_rcDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnobject_Id;
            
            public ar_rcDataTable() {
                this.TableName = "ar_rc";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn object_IdColumn {
                get {
                    return this.columnobject_Id;
                }
            }
            
            internal void InitVars() {
                this.columnobject_Id = base.Columns["object_Id"];
            }
            
            private void InitClass() {
                root.AddAttributeColumns(this, "briraria_guid_rc", "rc_kind", "isn_rc");
                this.columnobject_Id = new global::System.Data.DataColumn("object_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnobject_Id);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class AdvFieldsDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnobject_Id;
            
            public AdvFieldsDataTable() {
                this.TableName = "AdvFields";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn object_IdColumn {
                get {
                    return this.columnobject_Id;
                }
            }
            
            internal void InitVars() {
                this.columnobject_Id = base.Columns["object_Id"];
            }
            
            private void InitClass() {
                root.AddAttributeColumns(this, "type", "name", "data", "api_name");
                this.columnobject_Id = new global::System.Data.DataColumn("object_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnobject_Id);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class delo_ownerDataTable : global::System.Data.DataTable {
            
            public delo_ownerDataTable() {
                this.TableName = "delo_owner";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal void InitVars() {
            }
            
            private void InitClass() {
                root.AddAttributeColumns(this, "due_organiz", "classif_name");
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class contactDataTable : global::System.Data.DataTable {
            
            public contactDataTable() {
                this.TableName = "contact";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal void InitVars() {
            }
            
            private void InitClass() {
                root.AddAttributeColumns(this, "isn_contact", "isn_organiz", "surname", "duty", "department",
                        "phone");
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class departmentDataTable : global::System.Data.DataTable {
            
            public departmentDataTable() {
                this.TableName = "department";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal void InitVars() {
            }
            
            private void InitClass() {
                root.AddAttributeColumns(this, "due", "classif_name", "surname", "duty", "phone", "is_node",
                        "due_link_organiz");
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class organiz_clDataTable : global::System.Data.DataTable {
            
            public organiz_clDataTable() {
                this.TableName = "organiz_cl";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal void InitVars() {
            }
            
            private void InitClass() {
                root.AddAttributeColumns(this, "isn_node", "due", "classif_name", "city", "address", "inn",
                        "e_mail", "zipcode");
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class citizenDataTable : global::System.Data.DataTable {
            
            public citizenDataTable() {
                this.TableName = "citizen";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal void InitVars() {
            }
            
            private void InitClass() {
                root.AddAttributeColumns(this, "isn_citizen", "citizen_surname");
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class security_clDataTable : global::System.Data.DataTable {
            
            public security_clDataTable() {
                this.TableName = "security_cl";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal void InitVars() {
            }
            
            private void InitClass() {
                root.AddAttributeColumns(this, "securlevel", "grif_name", "deleted", "protected", "weight");
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class sign_kind_clDataTable : global::System.Data.DataTable {
            
            public sign_kind_clDataTable() {
                this.TableName = "sign_kind_cl";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal void InitVars() {
            }
            
            private void InitClass() {
                root.AddAttributeColumns(this, "classif_name", "sign_text", "weight", "protected", "deleted",
                        "isn_lclassif");
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class user_parmsDataTable : global::System.Data.DataTable {
            
            public user_parmsDataTable() {
                this.TableName = "user_parms";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal void InitVars() {
            }
            
            private void InitClass() {
                root.AddAttributeColumns(this, "parm_name", "parm_value");
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class _paramsDataTable : global::System.Data.DataTable {
            
            public _paramsDataTable() {
                this.TableName = "params";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal void InitVars() {
            }
            
            private void InitClass() {
                root.AddAttributeColumns(this, "acknow", "advinfo", "eaddress", "adr_comment",
                        "to_organization", "adr_consists", "recipient_email");
            }
        }
    }
}

#pragma warning restore 1591
