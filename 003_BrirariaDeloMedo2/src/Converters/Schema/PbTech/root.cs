/*
 * Defines the typed DataSet root, which holds 28 typed tables. One central table, object, is the
 * parent of 17 child tables through their object_Id columns. isn_contact is in turn a child of
 * both cor and accomp, and the last nine tables carry no relation at all. InitClass builds the
 * whole schema on a fresh instance: tables first, then foreign keys, then nested relations.
 * InitVars instead rebinds the typed fields to tables and relations already in the base
 * collections, looked up by name. The ShouldSerialize methods tell the component model to skip the
 * members they name.
 */
#pragma warning disable 1591

namespace Briraria.Delo.Medo2.Converters.Schema.PbTech {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class root : global::System.Data.DataSet {
        /// <summary>
        /// Rebinds each typed table field to the table of the matching name now in base.Tables,
        /// then each relation field to the relation of the matching name in Relations. Both string
        /// indexers give null for a name that is absent, so any of these fields can end up null
        /// without an exception being thrown here. The flag only controls whether each found
        /// table's own InitVars also runs; the field assignments happen either way.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            // The explicit cast throws InvalidCastException if a table named "object" exists but
            // is not a _objectDataTable, while an absent table simply leaves the field null.
            this.table_object = ((root._objectDataTable)(base.Tables["object"]));
            // The null check keeps the table's InitVars from being called when the lookup found
            // nothing, so a schema missing this table is tolerated. When initTable is false, the
            // table's own InitVars is not called at all.
            if ((initTable == true)) {
                if ((this.table_object != null)) {
                    this.table_object.InitVars();
                }
            }
            // rc is the first of the 17 tables that hang under object through object_Id. Each
            // block reads base.Tables only, so the order of these blocks does not change the
            // result.
            this.tablerc = ((rcDataTable)(base.Tables["rc"]));
            if ((initTable == true)) {
                if ((this.tablerc != null)) {
                    this.tablerc.InitVars();
                }
            }
            this.tablecor2 = ((cor2DataTable)(base.Tables["cor2"]));
            if ((initTable == true)) {
                if ((this.tablecor2 != null)) {
                    this.tablecor2.InitVars();
                }
            }
            this.tabledocwho = ((docwhoDataTable)(base.Tables["docwho"]));
            if ((initTable == true)) {
                if ((this.tabledocwho != null)) {
                    this.tabledocwho.InitVars();
                }
            }
            this.tabledocsign = ((docsignDataTable)(base.Tables["docsign"]));
            if ((initTable == true)) {
                if ((this.tabledocsign != null)) {
                    this.tabledocsign.InitVars();
                }
            }
            // cor is both a child of object and a parent in turn, through its cor_Id column, of
            // isn_contact.
            this.tablecor = ((corDataTable)(base.Tables["cor"]));
            if ((initTable == true)) {
                if ((this.tablecor != null)) {
                    this.tablecor.InitVars();
                }
            }
            // isn_contact is the one table with two parents, matched on its cor_Id and accomp_Id
            // columns rather than on object_Id.
            this.tableisn_contact = ((isn_contactDataTable)(base.Tables["isn_contact"]));
            if ((initTable == true)) {
                if ((this.tableisn_contact != null)) {
                    this.tableisn_contact.InitVars();
                }
            }
            // accomp, like cor, is a child of object and a parent of isn_contact, here through
            // accomp_Id.
            this.tableaccomp = ((accompDataTable)(base.Tables["accomp"]));
            if ((initTable == true)) {
                if ((this.tableaccomp != null)) {
                    this.tableaccomp.InitVars();
                }
            }
            this.tabledocexe = ((docexeDataTable)(base.Tables["docexe"]));
            if ((initTable == true)) {
                if ((this.tabledocexe != null)) {
                    this.tabledocexe.InitVars();
                }
            }
            this.tablesnd = ((sndDataTable)(base.Tables["snd"]));
            if ((initTable == true)) {
                if ((this.tablesnd != null)) {
                    this.tablesnd.InitVars();
                }
            }
            this.tablejou = ((jouDataTable)(base.Tables["jou"]));
            if ((initTable == true)) {
                if ((this.tablejou != null)) {
                    this.tablejou.InitVars();
                }
            }
            this.tablelink = ((linkDataTable)(base.Tables["link"]));
            if ((initTable == true)) {
                if ((this.tablelink != null)) {
                    this.tablelink.InitVars();
                }
            }
            this.tablefile = ((fileDataTable)(base.Tables["file"]));
            if ((initTable == true)) {
                if ((this.tablefile != null)) {
                    this.tablefile.InitVars();
                }
            }
            this.tablevis = ((visDataTable)(base.Tables["vis"]));
            if ((initTable == true)) {
                if ((this.tablevis != null)) {
                    this.tablevis.InitVars();
                }
            }
            this.tablesoisp = ((soispDataTable)(base.Tables["soisp"]));
            if ((initTable == true)) {
                if ((this.tablesoisp != null)) {
                    this.tablesoisp.InitVars();
                }
            }
            // sev_ass joins object through a column named object_Id_0, not object_Id, so code that
            // links its rows to object must use that column.
            this.tablesev_ass = ((sev_assDataTable)(base.Tables["sev_ass"]));
            if ((initTable == true)) {
                if ((this.tablesev_ass != null)) {
                    this.tablesev_ass.InitVars();
                }
            }
            this.tableeds = ((edsDataTable)(base.Tables["eds"]));
            if ((initTable == true)) {
                if ((this.tableeds != null)) {
                    this.tableeds.InitVars();
                }
            }
            this.tablear_rc = ((ar_rcDataTable)(base.Tables["ar_rc"]));
            if ((initTable == true)) {
                if ((this.tablear_rc != null)) {
                    this.tablear_rc.InitVars();
                }
            }
            this.tableAdvFields = ((AdvFieldsDataTable)(base.Tables["AdvFields"]));
            if ((initTable == true)) {
                if ((this.tableAdvFields != null)) {
                    this.tableAdvFields.InitVars();
                }
            }
            // From delo_owner on, none of the tables takes part in any constraint or relation of
            // this schema, so rebinding them affects no relation field below.
            this.tabledelo_owner = ((delo_ownerDataTable)(base.Tables["delo_owner"]));
            if ((initTable == true)) {
                if ((this.tabledelo_owner != null)) {
                    this.tabledelo_owner.InitVars();
                }
            }
            this.tablecontact = ((contactDataTable)(base.Tables["contact"]));
            if ((initTable == true)) {
                if ((this.tablecontact != null)) {
                    this.tablecontact.InitVars();
                }
            }
            this.tabledepartment = ((departmentDataTable)(base.Tables["department"]));
            if ((initTable == true)) {
                if ((this.tabledepartment != null)) {
                    this.tabledepartment.InitVars();
                }
            }
            this.tableorganiz_cl = ((organiz_clDataTable)(base.Tables["organiz_cl"]));
            if ((initTable == true)) {
                if ((this.tableorganiz_cl != null)) {
                    this.tableorganiz_cl.InitVars();
                }
            }
            this.tablecitizen = ((citizenDataTable)(base.Tables["citizen"]));
            if ((initTable == true)) {
                if ((this.tablecitizen != null)) {
                    this.tablecitizen.InitVars();
                }
            }
            this.tablesecurity_cl = ((security_clDataTable)(base.Tables["security_cl"]));
            if ((initTable == true)) {
                if ((this.tablesecurity_cl != null)) {
                    this.tablesecurity_cl.InitVars();
                }
            }
            this.tablesign_kind_cl = ((sign_kind_clDataTable)(base.Tables["sign_kind_cl"]));
            if ((initTable == true)) {
                if ((this.tablesign_kind_cl != null)) {
                    this.tablesign_kind_cl.InitVars();
                }
            }
            this.tableuser_parms = ((user_parmsDataTable)(base.Tables["user_parms"]));
            if ((initTable == true)) {
                if ((this.tableuser_parms != null)) {
                    this.tableuser_parms.InitVars();
                }
            }
            // The base table is looked up by the string "params", while the field is table_params.
            // Renaming the table means changing this string; renaming the field does not change
            // the lookup.
            this.table_params = ((_paramsDataTable)(base.Tables["params"]));
            if ((initTable == true)) {
                if ((this.table_params != null)) {
                    this.table_params.InitVars();
                }
            }
            // Relation fields are looked up after all tables and whatever initTable says. A name
            // not present in Relations leaves the field null instead of throwing.
            this.relationobject_rc = this.Relations["object_rc"];
            this.relationobject_cor2 = this.Relations["object_cor2"];
            this.relationobject_docwho = this.Relations["object_docwho"];
            this.relationobject_docsign = this.Relations["object_docsign"];
            this.relationobject_cor = this.Relations["object_cor"];
            // cor_isn_contact and accomp_isn_contact are the only two of the 19 relations whose
            // parent table is not object.
            this.relationcor_isn_contact = this.Relations["cor_isn_contact"];
            this.relationaccomp_isn_contact = this.Relations["accomp_isn_contact"];
            this.relationobject_accomp = this.Relations["object_accomp"];
            this.relationobject_docexe = this.Relations["object_docexe"];
            this.relationobject_snd = this.Relations["object_snd"];
            this.relationobject_jou = this.Relations["object_jou"];
            this.relationobject_link = this.Relations["object_link"];
            this.relationobject_file = this.Relations["object_file"];
            this.relationobject_vis = this.Relations["object_vis"];
            this.relationobject_soisp = this.Relations["object_soisp"];
            this.relationobject_sev_ass = this.Relations["object_sev_ass"];
            this.relationobject_eds = this.Relations["object_eds"];
            this.relationobject_ar_rc = this.Relations["object_ar_rc"];
            // InitVars finds each relation by the same name string that InitClass gives it, so a
            // relation renamed in InitClass must be renamed here as well.
            this.relationobject_AdvFields = this.Relations["object_AdvFields"];
        }
        /// <summary>
        /// Builds the schema on a fresh instance in three passes. All 28 tables are added before
        /// any constraint or relation, since a foreign key or relation needs both of its tables in
        /// the same DataSet. Each foreign key is then added to its child table, and each relation
        /// is created with createConstraints false so that it adds no second constraint of its own.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName becomes the root element name when the data is written as XML. The empty
            // Prefix leaves that element without a namespace prefix.
            this.DataSetName = "root";
            this.Prefix = "";
            // With EnforceConstraints true, every foreign key below is checked on each edit. For
            // example, an rc row whose object_Id is 7 while no object row has 7 is refused with an
            // exception, but a null object_Id is accepted.
            this.EnforceConstraints = true;
            // IncludeSchema makes serialization of the DataSet carry the full schema alongside the
            // rows, so the tables and relations can be rebuilt from the stream.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // object is the parent in 17 of the 19 foreign keys set up below, and each of them
            // names its object_IdColumn.
            this.table_object = new _objectDataTable();
            base.Tables.Add(this.table_object);
            this.tablerc = new rcDataTable();
            base.Tables.Add(this.tablerc);
            this.tablecor2 = new cor2DataTable();
            base.Tables.Add(this.tablecor2);
            this.tabledocwho = new docwhoDataTable();
            base.Tables.Add(this.tabledocwho);
            this.tabledocsign = new docsignDataTable();
            base.Tables.Add(this.tabledocsign);
            this.tablecor = new corDataTable();
            base.Tables.Add(this.tablecor);
            this.tableisn_contact = new isn_contactDataTable();
            base.Tables.Add(this.tableisn_contact);
            this.tableaccomp = new accompDataTable();
            base.Tables.Add(this.tableaccomp);
            this.tabledocexe = new docexeDataTable();
            base.Tables.Add(this.tabledocexe);
            this.tablesnd = new sndDataTable();
            base.Tables.Add(this.tablesnd);
            this.tablejou = new jouDataTable();
            base.Tables.Add(this.tablejou);
            this.tablelink = new linkDataTable();
            base.Tables.Add(this.tablelink);
            this.tablefile = new fileDataTable();
            base.Tables.Add(this.tablefile);
            this.tablevis = new visDataTable();
            base.Tables.Add(this.tablevis);
            this.tablesoisp = new soispDataTable();
            base.Tables.Add(this.tablesoisp);
            this.tablesev_ass = new sev_assDataTable();
            base.Tables.Add(this.tablesev_ass);
            this.tableeds = new edsDataTable();
            base.Tables.Add(this.tableeds);
            this.tablear_rc = new ar_rcDataTable();
            base.Tables.Add(this.tablear_rc);
            this.tableAdvFields = new AdvFieldsDataTable();
            base.Tables.Add(this.tableAdvFields);
            // The last nine tables, delo_owner through params, get no constraint or relation.
            // Their rows are tied to no object row, are never removed by a cascade, and are
            // written as siblings rather than nested elements in XML.
            this.tabledelo_owner = new delo_ownerDataTable();
            base.Tables.Add(this.tabledelo_owner);
            this.tablecontact = new contactDataTable();
            base.Tables.Add(this.tablecontact);
            this.tabledepartment = new departmentDataTable();
            base.Tables.Add(this.tabledepartment);
            this.tableorganiz_cl = new organiz_clDataTable();
            base.Tables.Add(this.tableorganiz_cl);
            this.tablecitizen = new citizenDataTable();
            base.Tables.Add(this.tablecitizen);
            this.tablesecurity_cl = new security_clDataTable();
            base.Tables.Add(this.tablesecurity_cl);
            this.tablesign_kind_cl = new sign_kind_clDataTable();
            base.Tables.Add(this.tablesign_kind_cl);
            this.tableuser_parms = new user_parmsDataTable();
            base.Tables.Add(this.tableuser_parms);
            this.table_params = new _paramsDataTable();
            base.Tables.Add(this.table_params);
            // One variable is reused for every constraint. Each constraint is added to its child
            // table's Constraints, because a foreign key belongs to the table holding the
            // referencing column.
            global::System.Data.ForeignKeyConstraint fkc;
            // Parent columns come first and child columns second, so each rc row points at one
            // object row through its object_Id.
            fkc = new global::System.Data.ForeignKeyConstraint("object_rc", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablerc.object_IdColumn});
            this.tablerc.Constraints.Add(fkc);
            // AcceptRejectRule None means AcceptChanges or RejectChanges on an object row is not
            // passed on to its rc rows; those rows must be accepted or rejected on their own.
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            // With Cascade on both rules, suppose an object row with object_Id 5 has two rc rows
            // with object_Id 5. Deleting the object row deletes both rc rows, and changing its key
            // to 6 rewrites both child keys to 6. Every foreign key in this method uses the same
            // three settings.
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("object_cor2", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablecor2.object_IdColumn});
            this.tablecor2.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("object_docwho", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabledocwho.object_IdColumn});
            this.tabledocwho.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("object_docsign", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabledocsign.object_IdColumn});
            this.tabledocsign.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("object_cor", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablecor.object_IdColumn});
            this.tablecor.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // The parent key here is cor's own cor_Id, so isn_contact rows hang under cor rows
            // rather than directly under object. Deleting an object row therefore cascades to its
            // cor rows and from each of those to its isn_contact rows.
            fkc = new global::System.Data.ForeignKeyConstraint("cor_isn_contact", new global::System.Data.DataColumn[] {
                        this.tablecor.cor_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableisn_contact.cor_IdColumn});
            this.tableisn_contact.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Once this key exists, a delete of an object row also reaches its accomp rows, and
            // through accomp_isn_contact, added further down, their isn_contact rows.
            fkc = new global::System.Data.ForeignKeyConstraint("object_accomp", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableaccomp.object_IdColumn});
            this.tableaccomp.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("object_docexe", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabledocexe.object_IdColumn});
            this.tabledocexe.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("object_snd", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablesnd.object_IdColumn});
            this.tablesnd.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("object_jou", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablejou.object_IdColumn});
            this.tablejou.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("object_link", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablelink.object_IdColumn});
            this.tablelink.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("object_file", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablefile.object_IdColumn});
            this.tablefile.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("object_vis", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablevis.object_IdColumn});
            this.tablevis.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("object_soisp", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablesoisp.object_IdColumn});
            this.tablesoisp.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // The child side is object_Id_0Column, not object_IdColumn. The matching relation
            // further down names the same column, so the two must be changed together.
            fkc = new global::System.Data.ForeignKeyConstraint("object_sev_ass", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablesev_ass.object_Id_0Column});
            this.tablesev_ass.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("object_eds", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableeds.object_IdColumn});
            this.tableeds.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("object_ar_rc", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablear_rc.object_IdColumn});
            this.tablear_rc.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // AdvFields is the last of the 17 object children; the 18 keys so far leave only
            // accomp_isn_contact to be added after its relation.
            fkc = new global::System.Data.ForeignKeyConstraint("object_AdvFields", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableAdvFields.object_IdColumn});
            this.tableAdvFields.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // createConstraints is false because the matching foreign key is already on rc. Nested
            // true makes WriteXml write each rc element inside the element of its object row, and
            // lets ReadXml link nested elements to their parent row.
            this.relationobject_rc = new global::System.Data.DataRelation("object_rc", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablerc.object_IdColumn}, false);
            this.relationobject_rc.Nested = true;
            this.Relations.Add(this.relationobject_rc);
            this.relationobject_cor2 = new global::System.Data.DataRelation("object_cor2", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablecor2.object_IdColumn}, false);
            this.relationobject_cor2.Nested = true;
            this.Relations.Add(this.relationobject_cor2);
            this.relationobject_docwho = new global::System.Data.DataRelation("object_docwho", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabledocwho.object_IdColumn}, false);
            this.relationobject_docwho.Nested = true;
            this.Relations.Add(this.relationobject_docwho);
            this.relationobject_docsign = new global::System.Data.DataRelation("object_docsign", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabledocsign.object_IdColumn}, false);
            this.relationobject_docsign.Nested = true;
            this.Relations.Add(this.relationobject_docsign);
            this.relationobject_cor = new global::System.Data.DataRelation("object_cor", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablecor.object_IdColumn}, false);
            this.relationobject_cor.Nested = true;
            this.Relations.Add(this.relationobject_cor);
            // This relation nests isn_contact elements inside cor elements and links them on
            // cor_Id; its foreign key was added with the others above.
            this.relationcor_isn_contact = new global::System.Data.DataRelation("cor_isn_contact", new global::System.Data.DataColumn[] {
                        this.tablecor.cor_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableisn_contact.cor_IdColumn}, false);
            this.relationcor_isn_contact.Nested = true;
            this.Relations.Add(this.relationcor_isn_contact);
            // After this relation, isn_contact is nested under both cor and accomp, so its XML
            // elements may appear inside either parent element.
            this.relationaccomp_isn_contact = new global::System.Data.DataRelation("accomp_isn_contact", new global::System.Data.DataColumn[] {
                        this.tableaccomp.accomp_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableisn_contact.accomp_IdColumn}, false);
            this.relationaccomp_isn_contact.Nested = true;
            this.Relations.Add(this.relationaccomp_isn_contact);
            // The second key on isn_contact is added once its nested relation exists: a nested
            // relation is refused while the child table holds a key that no relation matches yet.
            fkc = new global::System.Data.ForeignKeyConstraint("accomp_isn_contact", new global::System.Data.DataColumn[] {
                        this.tableaccomp.accomp_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableisn_contact.accomp_IdColumn});
            this.tableisn_contact.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // accomp is itself nested under object, which makes isn_contact two levels deep when
            // reached through accomp, just as it is through cor.
            this.relationobject_accomp = new global::System.Data.DataRelation("object_accomp", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableaccomp.object_IdColumn}, false);
            this.relationobject_accomp.Nested = true;
            this.Relations.Add(this.relationobject_accomp);
            this.relationobject_docexe = new global::System.Data.DataRelation("object_docexe", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabledocexe.object_IdColumn}, false);
            this.relationobject_docexe.Nested = true;
            this.Relations.Add(this.relationobject_docexe);
            this.relationobject_snd = new global::System.Data.DataRelation("object_snd", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablesnd.object_IdColumn}, false);
            this.relationobject_snd.Nested = true;
            this.Relations.Add(this.relationobject_snd);
            this.relationobject_jou = new global::System.Data.DataRelation("object_jou", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablejou.object_IdColumn}, false);
            this.relationobject_jou.Nested = true;
            this.Relations.Add(this.relationobject_jou);
            this.relationobject_link = new global::System.Data.DataRelation("object_link", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablelink.object_IdColumn}, false);
            this.relationobject_link.Nested = true;
            this.Relations.Add(this.relationobject_link);
            this.relationobject_file = new global::System.Data.DataRelation("object_file", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablefile.object_IdColumn}, false);
            this.relationobject_file.Nested = true;
            this.Relations.Add(this.relationobject_file);
            this.relationobject_vis = new global::System.Data.DataRelation("object_vis", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablevis.object_IdColumn}, false);
            this.relationobject_vis.Nested = true;
            this.Relations.Add(this.relationobject_vis);
            this.relationobject_soisp = new global::System.Data.DataRelation("object_soisp", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablesoisp.object_IdColumn}, false);
            this.relationobject_soisp.Nested = true;
            this.Relations.Add(this.relationobject_soisp);
            // The child column here is object_Id_0Column again, matching the foreign key on
            // sev_ass set up above.
            this.relationobject_sev_ass = new global::System.Data.DataRelation("object_sev_ass", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablesev_ass.object_Id_0Column}, false);
            this.relationobject_sev_ass.Nested = true;
            this.Relations.Add(this.relationobject_sev_ass);
            this.relationobject_eds = new global::System.Data.DataRelation("object_eds", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableeds.object_IdColumn}, false);
            this.relationobject_eds.Nested = true;
            this.Relations.Add(this.relationobject_eds);
            this.relationobject_ar_rc = new global::System.Data.DataRelation("object_ar_rc", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablear_rc.object_IdColumn}, false);
            this.relationobject_ar_rc.Nested = true;
            this.Relations.Add(this.relationobject_ar_rc);
            // This is the last of the 19 relations, one for each foreign key added above, each
            // under the same name as its constraint.
            this.relationobject_AdvFields = new global::System.Data.DataRelation("object_AdvFields", new global::System.Data.DataColumn[] {
                        this.table_object.object_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableAdvFields.object_IdColumn}, false);
            this.relationobject_AdvFields.Nested = true;
            this.Relations.Add(this.relationobject_AdvFields);
        }
        
        /// <summary>
        /// Follows the ShouldSerialize naming pattern that System.ComponentModel serializers look
        /// up. Returning false tells them to skip the member, so the object table's data travels
        /// only through the DataSet's own schema and rows.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerialize_object() {
            return false;
        }
        
        /// <summary>
        /// Returns false for the same reason as for object, so the rc member is not persisted by
        /// the component model on its own.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializerc() {
            return false;
        }
        
        /// <summary>
        /// Like the methods above, this returns false unconditionally, whatever the cor2 table
        /// holds, even when it is empty.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializecor2() {
            return false;
        }
        
        /// <summary>
        /// Returns false so that the docwho member is never written separately; its rows still
        /// appear nested under object in the DataSet's XML.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializedocwho() {
            return false;
        }
        
        /// <summary>
        /// The last of the five shown; it returns false for docsign just as the others do for their
        /// tables.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializedocsign() {
            return false;
        }
    }
}

#pragma warning restore 1591
