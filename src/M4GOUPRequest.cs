/*
 * Keeps job, task, task-step and request records in typed in-memory tables, and reads or changes
 * the matching SQL Server tables through fixed SQL text. Each typed table builds its columns and
 * key in InitClass and hands out typed rows whose getters cast cells straight to .NET types. The
 * TableAdapters keep lazily built command arrays that share one connection set through Connection.
 * Every call goes through TableAdapterCommand, which binds arguments to parameters by position and
 * either fills a typed table or executes a statement. StartTask turns a task step into a request
 * row, and Response stores a run's results and derives ResponseFailed from the job's flags.
 */
#pragma warning disable 1591

namespace UPRequest {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class M4GOUPRequest : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class UP_JobsDataTable : global::System.Data.TypedTableBase<UP_JobsRow> {

            /// <summary>
            /// Each column field is assigned in InitClass when a new table is built and in InitVars
            /// when the columns already exist. The row getters and the Column properties read it,
            /// so while it is null every getter for that column throws instead of returning a
            /// value.
            /// </summary>
            private global::System.Data.DataColumn columnCode;

            /// <summary>
            /// Description here is a plain string column with no length limit, unlike the
            /// Description column of UP_TasksDataTable, which InitClass caps at 150 characters.
            /// </summary>
            private global::System.Data.DataColumn columnDescription;

            /// <summary>
            /// RequestType is created as an int column, so values loaded into it are held as Int32
            /// and UP_JobsRow.RequestType unboxes them directly.
            /// </summary>
            private global::System.Data.DataColumn columnRequestType;

            private global::System.Data.DataColumn columnInteractive;

            private global::System.Data.DataColumn columnFromSource;

            private global::System.Data.DataColumn columnToSource;

            private global::System.Data.DataColumn columnFromDestination;

            private global::System.Data.DataColumn columnToDestination;

            private global::System.Data.DataColumn columnObject;

            /// <summary>
            /// The nine Flt_ columns starting here have the same names and string type as the nine
            /// Flt_ columns of UP_OnLine_RequestsDataTable, which the New command of
            /// UP_OnLine_RequestsTableAdapter fills from its arguments.
            /// </summary>
            private global::System.Data.DataColumn columnFlt_UseDefault;

            private global::System.Data.DataColumn columnFlt_ViewNameLike;

            private global::System.Data.DataColumn columnFlt_Category;

            private global::System.Data.DataColumn columnFlt_FromCategory;

            private global::System.Data.DataColumn columnFlt_ToCategory;

            private global::System.Data.DataColumn columnFlt_UniqueID;

            private global::System.Data.DataColumn columnFlt_FromUniqueID;

            private global::System.Data.DataColumn columnFlt_ToUniqueID;

            private global::System.Data.DataColumn columnFlt_ReferenceLike;

            /// <summary>
            /// The seven Set_ columns starting here match those of UP_OnLine_RequestsDataTable by
            /// name and type, with Set_MaxRecords the only int among them in both tables.
            /// </summary>
            private global::System.Data.DataColumn columnSet_UseDefault;

            private global::System.Data.DataColumn columnSet_HideExistingDocuments;

            private global::System.Data.DataColumn columnSet_SkipExistingDocuments;

            private global::System.Data.DataColumn columnSet_UpdateExistingDocuments;

            private global::System.Data.DataColumn columnSet_ShowHiddenDocuments;

            /// <summary>
            /// Set_MaxRecords is int, so UP_JobsRow.Set_MaxRecords returns an int and throws on a
            /// NULL cell; IsSet_MaxRecordsNull is the check to call before reading it.
            /// </summary>
            private global::System.Data.DataColumn columnSet_MaxRecords;

            private global::System.Data.DataColumn columnSet_ContinuousRun;

            /// <summary>
            /// Parameters is an unbounded string column. Request rows that StartTask creates get
            /// their own Parameters from its AuxParameters argument, with a null argument stored as
            /// an empty string.
            /// </summary>
            private global::System.Data.DataColumn columnParameters;

            /// <summary>
            /// OkWhenNoRecords is read by the Response UPDATE: for a request whose Job names this
            /// row, a ResponseRecordCount of 0 marks the request failed unless this column holds
            /// exactly '1'. A NULL here, or no matching job at all, counts as '0'.
            /// </summary>
            private global::System.Data.DataColumn columnOkWhenNoRecords;

            /// <summary>
            /// OkWhenNoErrors plays the same part for bad records: with ResponseBadRecord above 0
            /// the request is marked failed unless this column holds '1'. It cannot prevent failure
            /// when ResponseLogErrors is above 0, since that condition fails the request on its
            /// own.
            /// </summary>
            private global::System.Data.DataColumn columnOkWhenNoErrors;

            private global::System.Data.DataColumn columnFailOnFile;

            private global::System.Data.DataColumn columnFailOnFileMiss;

            /// <summary>
            /// The mail columns come as three for failure and three for success, To, CC and BCC
            /// each; all six are unbounded strings that may be NULL.
            /// </summary>
            private global::System.Data.DataColumn columnOnFailEMailTo;

            private global::System.Data.DataColumn columnOnFailEMailCC;

            private global::System.Data.DataColumn columnOnFailEMailBCC;

            private global::System.Data.DataColumn columnOnSuccessEMailTo;

            private global::System.Data.DataColumn columnOnSuccessEMailCC;

            private global::System.Data.DataColumn columnOnSuccessEMailBCC;

            /// <summary>
            /// The five TB columns close the column order: TBCreated and TBModified are DateTime,
            /// TBCreatedID and TBModifiedID are int, and TBGuid is a string.
            /// </summary>
            private global::System.Data.DataColumn columnTBCreated;

            private global::System.Data.DataColumn columnTBModified;

            private global::System.Data.DataColumn columnTBCreatedID;

            private global::System.Data.DataColumn columnTBModifiedID;

            private global::System.Data.DataColumn columnTBGuid;

            /// <summary>
            /// Builds an empty UP_Jobs table: the name is set first, then InitClass runs between
            /// BeginInit and EndInit, so the columns and the Code key are in place before any row
            /// can be added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public UP_JobsDataTable() {
                // The table name is how a DataSet finds this table in its Tables collection and
                // how it is named in XML output.
                this.TableName = "UP_Jobs";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies only table-level settings from an existing table, not its columns or rows. It
            /// reads table.DataSet, so the source table must already belong to a DataSet; with a
            /// detached table these comparisons throw a NullReferenceException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal UP_JobsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // A setting is copied only when the source table overrides its DataSet's value;
                // when the two agree, the new table keeps its own default instead of pinning that
                // value.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by culture name text: a table using fr-FR inside a DataSet
                // using en-US differs, so fr-FR is copied, while two cultures with the same name
                // count as equal.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, whatever the DataSet
                // holds.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Restores a serialized table: the base constructor rebuilds the columns from the
            /// serialized data, and InitVars then binds the column fields to them by name.
            /// InitClass is not called here, so no second set of columns is created.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected UP_JobsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Each Column property returns the live DataColumn object, usable with the row
            /// indexer, IsNull, Rows.Find or a DataView filter; it is null only while the matching
            /// field has not been set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }

            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            /// <summary>
            /// RequestTypeColumn returns the int column; a value assigned through it must convert
            /// to Int32, otherwise the assignment throws.
            /// </summary>
            public global::System.Data.DataColumn RequestTypeColumn {
                get {
                    return this.columnRequestType;
                }
            }

            public global::System.Data.DataColumn InteractiveColumn {
                get {
                    return this.columnInteractive;
                }
            }

            public global::System.Data.DataColumn FromSourceColumn {
                get {
                    return this.columnFromSource;
                }
            }

            public global::System.Data.DataColumn ToSourceColumn {
                get {
                    return this.columnToSource;
                }
            }

            public global::System.Data.DataColumn FromDestinationColumn {
                get {
                    return this.columnFromDestination;
                }
            }

            public global::System.Data.DataColumn ToDestinationColumn {
                get {
                    return this.columnToDestination;
                }
            }

            public global::System.Data.DataColumn ObjectColumn {
                get {
                    return this.columnObject;
                }
            }

            /// <summary>
            /// Flt_UseDefaultColumn is one of nine Flt_ properties; all of them return string
            /// columns with no length limit or null rule.
            /// </summary>
            public global::System.Data.DataColumn Flt_UseDefaultColumn {
                get {
                    return this.columnFlt_UseDefault;
                }
            }

            public global::System.Data.DataColumn Flt_ViewNameLikeColumn {
                get {
                    return this.columnFlt_ViewNameLike;
                }
            }

            public global::System.Data.DataColumn Flt_CategoryColumn {
                get {
                    return this.columnFlt_Category;
                }
            }

            public global::System.Data.DataColumn Flt_FromCategoryColumn {
                get {
                    return this.columnFlt_FromCategory;
                }
            }

            public global::System.Data.DataColumn Flt_ToCategoryColumn {
                get {
                    return this.columnFlt_ToCategory;
                }
            }

            public global::System.Data.DataColumn Flt_UniqueIDColumn {
                get {
                    return this.columnFlt_UniqueID;
                }
            }

            public global::System.Data.DataColumn Flt_FromUniqueIDColumn {
                get {
                    return this.columnFlt_FromUniqueID;
                }
            }

            public global::System.Data.DataColumn Flt_ToUniqueIDColumn {
                get {
                    return this.columnFlt_ToUniqueID;
                }
            }

            public global::System.Data.DataColumn Flt_ReferenceLikeColumn {
                get {
                    return this.columnFlt_ReferenceLike;
                }
            }

            /// <summary>
            /// Set_UseDefaultColumn starts the Set_ properties; of the seven only
            /// Set_MaxRecordsColumn returns an int column.
            /// </summary>
            public global::System.Data.DataColumn Set_UseDefaultColumn {
                get {
                    return this.columnSet_UseDefault;
                }
            }

            public global::System.Data.DataColumn Set_HideExistingDocumentsColumn {
                get {
                    return this.columnSet_HideExistingDocuments;
                }
            }

            public global::System.Data.DataColumn Set_SkipExistingDocumentsColumn {
                get {
                    return this.columnSet_SkipExistingDocuments;
                }
            }

            public global::System.Data.DataColumn Set_UpdateExistingDocumentsColumn {
                get {
                    return this.columnSet_UpdateExistingDocuments;
                }
            }

            public global::System.Data.DataColumn Set_ShowHiddenDocumentsColumn {
                get {
                    return this.columnSet_ShowHiddenDocuments;
                }
            }

            public global::System.Data.DataColumn Set_MaxRecordsColumn {
                get {
                    return this.columnSet_MaxRecords;
                }
            }

            public global::System.Data.DataColumn Set_ContinuousRunColumn {
                get {
                    return this.columnSet_ContinuousRun;
                }
            }

            public global::System.Data.DataColumn ParametersColumn {
                get {
                    return this.columnParameters;
                }
            }

            /// <summary>
            /// OkWhenNoRecordsColumn gives access to the flag that the Response UPDATE compares
            /// with '1' when a run reports zero records.
            /// </summary>
            public global::System.Data.DataColumn OkWhenNoRecordsColumn {
                get {
                    return this.columnOkWhenNoRecords;
                }
            }

            public global::System.Data.DataColumn OkWhenNoErrorsColumn {
                get {
                    return this.columnOkWhenNoErrors;
                }
            }

            public global::System.Data.DataColumn FailOnFileColumn {
                get {
                    return this.columnFailOnFile;
                }
            }

            public global::System.Data.DataColumn FailOnFileMissColumn {
                get {
                    return this.columnFailOnFileMiss;
                }
            }

            /// <summary>
            /// OnFailEMailToColumn and the five mail properties after it return plain string
            /// columns; nothing in this table checks their format.
            /// </summary>
            public global::System.Data.DataColumn OnFailEMailToColumn {
                get {
                    return this.columnOnFailEMailTo;
                }
            }

            public global::System.Data.DataColumn OnFailEMailCCColumn {
                get {
                    return this.columnOnFailEMailCC;
                }
            }

            public global::System.Data.DataColumn OnFailEMailBCCColumn {
                get {
                    return this.columnOnFailEMailBCC;
                }
            }

            public global::System.Data.DataColumn OnSuccessEMailToColumn {
                get {
                    return this.columnOnSuccessEMailTo;
                }
            }

            public global::System.Data.DataColumn OnSuccessEMailCCColumn {
                get {
                    return this.columnOnSuccessEMailCC;
                }
            }

            public global::System.Data.DataColumn OnSuccessEMailBCCColumn {
                get {
                    return this.columnOnSuccessEMailBCC;
                }
            }

            /// <summary>
            /// Counts every entry of Rows, including rows marked deleted that have not been
            /// accepted yet; a newly built table reports 0.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Positional access cast to UP_JobsRow; the cast holds for rows this table created
            /// through NewRowFromBuilder, and an index outside 0 to Count-1 throws from Rows.
            /// </summary>
            public UP_JobsRow this[int index] {
                get {
                    return ((UP_JobsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// DataTable calls this when it clones or copies itself, so Clone and Copy return an
            /// UP_JobsDataTable with typed column properties rather than a plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new UP_JobsDataTable();
            }

            /// <summary>
            /// Looks each column up by exact name through the collection's string indexer, which
            /// returns null for a name that is absent; the field then stays null and the matching
            /// getter fails later instead of here.
            /// </summary>
            internal void InitVars() {
                this.columnCode = base.Columns["Code"];
                this.columnDescription = base.Columns["Description"];
                this.columnRequestType = base.Columns["RequestType"];
                this.columnInteractive = base.Columns["Interactive"];
                this.columnFromSource = base.Columns["FromSource"];
                this.columnToSource = base.Columns["ToSource"];
                this.columnFromDestination = base.Columns["FromDestination"];
                this.columnToDestination = base.Columns["ToDestination"];
                this.columnObject = base.Columns["Object"];
                this.columnFlt_UseDefault = base.Columns["Flt_UseDefault"];
                this.columnFlt_ViewNameLike = base.Columns["Flt_ViewNameLike"];
                this.columnFlt_Category = base.Columns["Flt_Category"];
                this.columnFlt_FromCategory = base.Columns["Flt_FromCategory"];
                this.columnFlt_ToCategory = base.Columns["Flt_ToCategory"];
                this.columnFlt_UniqueID = base.Columns["Flt_UniqueID"];
                this.columnFlt_FromUniqueID = base.Columns["Flt_FromUniqueID"];
                this.columnFlt_ToUniqueID = base.Columns["Flt_ToUniqueID"];
                this.columnFlt_ReferenceLike = base.Columns["Flt_ReferenceLike"];
                this.columnSet_UseDefault = base.Columns["Set_UseDefault"];
                this.columnSet_HideExistingDocuments = base.Columns["Set_HideExistingDocuments"];
                this.columnSet_SkipExistingDocuments = base.Columns["Set_SkipExistingDocuments"];
                this.columnSet_UpdateExistingDocuments = base.Columns["Set_UpdateExistingDocuments"];
                this.columnSet_ShowHiddenDocuments = base.Columns["Set_ShowHiddenDocuments"];
                this.columnSet_MaxRecords = base.Columns["Set_MaxRecords"];
                this.columnSet_ContinuousRun = base.Columns["Set_ContinuousRun"];
                this.columnParameters = base.Columns["Parameters"];
                this.columnOkWhenNoRecords = base.Columns["OkWhenNoRecords"];
                this.columnOkWhenNoErrors = base.Columns["OkWhenNoErrors"];
                this.columnFailOnFile = base.Columns["FailOnFile"];
                this.columnFailOnFileMiss = base.Columns["FailOnFileMiss"];
                this.columnOnFailEMailTo = base.Columns["OnFailEMailTo"];
                this.columnOnFailEMailCC = base.Columns["OnFailEMailCC"];
                this.columnOnFailEMailBCC = base.Columns["OnFailEMailBCC"];
                this.columnOnSuccessEMailTo = base.Columns["OnSuccessEMailTo"];
                this.columnOnSuccessEMailCC = base.Columns["OnSuccessEMailCC"];
                this.columnOnSuccessEMailBCC = base.Columns["OnSuccessEMailBCC"];
                this.columnTBCreated = base.Columns["TBCreated"];
                this.columnTBModified = base.Columns["TBModified"];
                this.columnTBCreatedID = base.Columns["TBCreatedID"];
                this.columnTBModifiedID = base.Columns["TBModifiedID"];
                this.columnTBGuid = base.Columns["TBGuid"];
            }

            /// <summary>
            /// Creates all 41 columns in a fixed order, each mapped as an XML element with no
            /// expression, and then declares Code the key. The order fixes the ordinals, so
            /// positional access such as ItemArray follows it, while Fill matches a SELECT * result
            /// to these columns by name.
            /// </summary>
            private void InitClass() {
                // Code is a string column; the key rules that apply to it are set at the end of
                // this method, once every column exists.
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                // RequestType is the first non-string column; the others in this table are
                // Set_MaxRecords and the four TB date and ID columns.
                this.columnRequestType = new global::System.Data.DataColumn("RequestType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRequestType);
                this.columnInteractive = new global::System.Data.DataColumn("Interactive", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInteractive);
                this.columnFromSource = new global::System.Data.DataColumn("FromSource", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFromSource);
                this.columnToSource = new global::System.Data.DataColumn("ToSource", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnToSource);
                this.columnFromDestination = new global::System.Data.DataColumn("FromDestination", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFromDestination);
                this.columnToDestination = new global::System.Data.DataColumn("ToDestination", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnToDestination);
                this.columnObject = new global::System.Data.DataColumn("Object", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObject);
                this.columnFlt_UseDefault = new global::System.Data.DataColumn("Flt_UseDefault", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlt_UseDefault);
                this.columnFlt_ViewNameLike = new global::System.Data.DataColumn("Flt_ViewNameLike", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlt_ViewNameLike);
                this.columnFlt_Category = new global::System.Data.DataColumn("Flt_Category", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlt_Category);
                this.columnFlt_FromCategory = new global::System.Data.DataColumn("Flt_FromCategory", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlt_FromCategory);
                this.columnFlt_ToCategory = new global::System.Data.DataColumn("Flt_ToCategory", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlt_ToCategory);
                this.columnFlt_UniqueID = new global::System.Data.DataColumn("Flt_UniqueID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlt_UniqueID);
                this.columnFlt_FromUniqueID = new global::System.Data.DataColumn("Flt_FromUniqueID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlt_FromUniqueID);
                this.columnFlt_ToUniqueID = new global::System.Data.DataColumn("Flt_ToUniqueID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlt_ToUniqueID);
                this.columnFlt_ReferenceLike = new global::System.Data.DataColumn("Flt_ReferenceLike", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlt_ReferenceLike);
                this.columnSet_UseDefault = new global::System.Data.DataColumn("Set_UseDefault", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSet_UseDefault);
                this.columnSet_HideExistingDocuments = new global::System.Data.DataColumn("Set_HideExistingDocuments", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSet_HideExistingDocuments);
                this.columnSet_SkipExistingDocuments = new global::System.Data.DataColumn("Set_SkipExistingDocuments", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSet_SkipExistingDocuments);
                this.columnSet_UpdateExistingDocuments = new global::System.Data.DataColumn("Set_UpdateExistingDocuments", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSet_UpdateExistingDocuments);
                this.columnSet_ShowHiddenDocuments = new global::System.Data.DataColumn("Set_ShowHiddenDocuments", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSet_ShowHiddenDocuments);
                // Set_MaxRecords is int here and in UP_OnLine_RequestsDataTable, and New passes it
                // as an Int parameter.
                this.columnSet_MaxRecords = new global::System.Data.DataColumn("Set_MaxRecords", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSet_MaxRecords);
                this.columnSet_ContinuousRun = new global::System.Data.DataColumn("Set_ContinuousRun", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSet_ContinuousRun);
                this.columnParameters = new global::System.Data.DataColumn("Parameters", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParameters);
                this.columnOkWhenNoRecords = new global::System.Data.DataColumn("OkWhenNoRecords", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOkWhenNoRecords);
                this.columnOkWhenNoErrors = new global::System.Data.DataColumn("OkWhenNoErrors", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOkWhenNoErrors);
                this.columnFailOnFile = new global::System.Data.DataColumn("FailOnFile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFailOnFile);
                this.columnFailOnFileMiss = new global::System.Data.DataColumn("FailOnFileMiss", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFailOnFileMiss);
                this.columnOnFailEMailTo = new global::System.Data.DataColumn("OnFailEMailTo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnFailEMailTo);
                this.columnOnFailEMailCC = new global::System.Data.DataColumn("OnFailEMailCC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnFailEMailCC);
                this.columnOnFailEMailBCC = new global::System.Data.DataColumn("OnFailEMailBCC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnFailEMailBCC);
                this.columnOnSuccessEMailTo = new global::System.Data.DataColumn("OnSuccessEMailTo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnSuccessEMailTo);
                this.columnOnSuccessEMailCC = new global::System.Data.DataColumn("OnSuccessEMailCC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnSuccessEMailCC);
                this.columnOnSuccessEMailBCC = new global::System.Data.DataColumn("OnSuccessEMailBCC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnSuccessEMailBCC);
                // TBCreated and TBModified are DateTime columns with no default value, so a new
                // row holds DBNull in both until they are assigned.
                this.columnTBCreated = new global::System.Data.DataColumn("TBCreated", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTBCreated);
                this.columnTBModified = new global::System.Data.DataColumn("TBModified", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTBModified);
                this.columnTBCreatedID = new global::System.Data.DataColumn("TBCreatedID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTBCreatedID);
                this.columnTBModifiedID = new global::System.Data.DataColumn("TBModifiedID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTBModifiedID);
                this.columnTBGuid = new global::System.Data.DataColumn("TBGuid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTBGuid);
                // Passing true makes this constraint the table's PrimaryKey, so Rows.Find(code)
                // locates a job and adding a second row with an existing Code throws
                // ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnCode}, true));
                // A Code must be present before a row is added: Rows.Add of a row whose Code is
                // still DBNull throws NoNullAllowedException.
                this.columnCode.AllowDBNull = false;
                this.columnCode.Unique = true;
            }

            /// <summary>
            /// NewRow and the row-loading paths used by Fill come through here, so each row this
            /// table holds is an UP_JobsRow that has already captured its table.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UP_JobsRow(builder);
            }
            
            /// <summary>
            /// Tells DataTable which class to use when it builds row arrays, such as the result of
            /// Select, so those arrays can be cast to UP_JobsRow[].
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(UP_JobsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class UP_TasksDataTable : global::System.Data.TypedTableBase<UP_TasksRow> {

            /// <summary>
            /// The 70 column fields follow the same pattern as in UP_JobsDataTable: InitClass
            /// creates them, InitVars rebinds them by name, and the getters of UP_TasksRow read
            /// through them.
            /// </summary>
            private global::System.Data.DataColumn columnCode;

            private global::System.Data.DataColumn columnDescription;

            /// <summary>
            /// TaskUser is limited to 50 characters by InitClass; StartTask copies it into the
            /// Login of each request it inserts, and Enum in UP_TasksTableAdapter filters on it.
            /// </summary>
            private global::System.Data.DataColumn columnTaskUser;

            /// <summary>
            /// IsDisabled is a one-character string. The due-task query of UP_TasksTableAdapter
            /// skips rows where it equals '1', and, because NULL &lt;&gt; '1' is not true in SQL,
            /// also skips rows where it is NULL; Disable writes '1'.
            /// </summary>
            private global::System.Data.DataColumn columnIsDisabled;

            private global::System.Data.DataColumn columnTaskType;

            /// <summary>
            /// NextRun is a DateTime column and the only one in this table with a setter on the
            /// row; the due-task query returns a task only once NextRun is at or before the
            /// database clock.
            /// </summary>
            private global::System.Data.DataColumn columnNextRun;

            /// <summary>
            /// PrevRun must be earlier than NextRun for the due-task query to return the row, and
            /// RunDate is the adapter command that changes it.
            /// </summary>
            private global::System.Data.DataColumn columnPrevRun;

            /// <summary>
            /// RunEvery is an int column read through UP_TasksRow.RunEvery, which throws on DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnRunEvery;

            /// <summary>
            /// The seven weekday fields starting here are one-character strings, each limited to
            /// length 1 in InitClass.
            /// </summary>
            private global::System.Data.DataColumn columnRunMonday;

            private global::System.Data.DataColumn columnRunTuesday;

            private global::System.Data.DataColumn columnRunWednesday;

            private global::System.Data.DataColumn columnRunThursday;

            private global::System.Data.DataColumn columnRunFriday;

            private global::System.Data.DataColumn columnRunSaturday;

            private global::System.Data.DataColumn columnRunSunday;

            /// <summary>
            /// Twelve month fields, January to December, each a one-character string with the same
            /// limit.
            /// </summary>
            private global::System.Data.DataColumn columnRunJanuary;

            private global::System.Data.DataColumn columnRunFebruary;

            private global::System.Data.DataColumn columnRunMarch;

            private global::System.Data.DataColumn columnRunApril;

            private global::System.Data.DataColumn columnRunMay;

            private global::System.Data.DataColumn columnRunJune;

            private global::System.Data.DataColumn columnRunJuly;

            private global::System.Data.DataColumn columnRunAugust;

            private global::System.Data.DataColumn columnRunSeptember;

            private global::System.Data.DataColumn columnRunOctober;

            private global::System.Data.DataColumn columnRunNovember;

            private global::System.Data.DataColumn columnRunDecember;

            /// <summary>
            /// RunDay1 to RunDay31 together with RunDayLast make 32 one-character string columns,
            /// one per day number plus RunDayLast.
            /// </summary>
            private global::System.Data.DataColumn columnRunDay1;

            private global::System.Data.DataColumn columnRunDay2;

            private global::System.Data.DataColumn columnRunDay3;

            private global::System.Data.DataColumn columnRunDay4;

            private global::System.Data.DataColumn columnRunDay5;

            private global::System.Data.DataColumn columnRunDay6;

            private global::System.Data.DataColumn columnRunDay7;

            private global::System.Data.DataColumn columnRunDay8;

            private global::System.Data.DataColumn columnRunDay9;

            private global::System.Data.DataColumn columnRunDay10;

            private global::System.Data.DataColumn columnRunDay11;

            private global::System.Data.DataColumn columnRunDay12;

            private global::System.Data.DataColumn columnRunDay13;

            private global::System.Data.DataColumn columnRunDay14;

            private global::System.Data.DataColumn columnRunDay15;

            private global::System.Data.DataColumn columnRunDay16;

            private global::System.Data.DataColumn columnRunDay17;

            private global::System.Data.DataColumn columnRunDay18;

            private global::System.Data.DataColumn columnRunDay19;

            private global::System.Data.DataColumn columnRunDay20;

            private global::System.Data.DataColumn columnRunDay21;

            private global::System.Data.DataColumn columnRunDay22;

            private global::System.Data.DataColumn columnRunDay23;

            private global::System.Data.DataColumn columnRunDay24;

            private global::System.Data.DataColumn columnRunDay25;

            private global::System.Data.DataColumn columnRunDay26;

            private global::System.Data.DataColumn columnRunDay27;

            private global::System.Data.DataColumn columnRunDay28;

            private global::System.Data.DataColumn columnRunDay29;

            private global::System.Data.DataColumn columnRunDay30;

            private global::System.Data.DataColumn columnRunDay31;

            private global::System.Data.DataColumn columnRunDayLast;

            /// <summary>
            /// Five week fields, RunWeekFirst to RunWeekLast, again one-character strings.
            /// </summary>
            private global::System.Data.DataColumn columnRunWeekFirst;

            private global::System.Data.DataColumn columnRunWeekSecond;

            private global::System.Data.DataColumn columnRunWeekThird;

            private global::System.Data.DataColumn columnRunWeekFourth;

            private global::System.Data.DataColumn columnRunWeekLast;

            /// <summary>
            /// StartDate, EndDate, RepeatFrom and RepeatTo are DateTime columns; HasEndDate between
            /// them is a one-character string.
            /// </summary>
            private global::System.Data.DataColumn columnStartDate;

            private global::System.Data.DataColumn columnHasEndDate;

            private global::System.Data.DataColumn columnEndDate;

            /// <summary>
            /// RepeatEvery is the last int column; with TaskType and RunEvery it makes three int
            /// columns in this table.
            /// </summary>
            private global::System.Data.DataColumn columnRepeatEvery;

            private global::System.Data.DataColumn columnRepeatFrom;

            private global::System.Data.DataColumn columnRepeatTo;

            /// <summary>
            /// Builds an empty UP_Tasks table in the same order as the UP_Jobs constructor: name
            /// first, then InitClass inside BeginInit and EndInit.
            /// </summary>
            public UP_TasksDataTable() {
                this.TableName = "UP_Tasks";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Code is the key of UP_Tasks, and the StartTask command joins UP_TasksSteps to it
            /// through s.Task = t.Code.
            /// </summary>
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }

            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            public global::System.Data.DataColumn TaskUserColumn {
                get {
                    return this.columnTaskUser;
                }
            }

            /// <summary>
            /// IsDisabledColumn returns the one-character column the due-task query compares with
            /// '1'.
            /// </summary>
            public global::System.Data.DataColumn IsDisabledColumn {
                get {
                    return this.columnIsDisabled;
                }
            }

            public global::System.Data.DataColumn TaskTypeColumn {
                get {
                    return this.columnTaskType;
                }
            }

            /// <summary>
            /// NextRunColumn is what the row's NextRun getter and setter index with; a change made
            /// through it raises the typed UP_TasksRow events declared below.
            /// </summary>
            public global::System.Data.DataColumn NextRunColumn {
                get {
                    return this.columnNextRun;
                }
            }

            /// <summary>
            /// PrevRunColumn returns the DateTime column that RunDate updates in the database.
            /// </summary>
            public global::System.Data.DataColumn PrevRunColumn {
                get {
                    return this.columnPrevRun;
                }
            }

            public global::System.Data.DataColumn RunEveryColumn {
                get {
                    return this.columnRunEvery;
                }
            }

            /// <summary>
            /// RunMondayColumn begins the weekday properties; each returns a one-character string
            /// column whose values longer than one character are rejected on assignment.
            /// </summary>
            public global::System.Data.DataColumn RunMondayColumn {
                get {
                    return this.columnRunMonday;
                }
            }

            public global::System.Data.DataColumn RunTuesdayColumn {
                get {
                    return this.columnRunTuesday;
                }
            }

            public global::System.Data.DataColumn RunWednesdayColumn {
                get {
                    return this.columnRunWednesday;
                }
            }

            public global::System.Data.DataColumn RunThursdayColumn {
                get {
                    return this.columnRunThursday;
                }
            }

            public global::System.Data.DataColumn RunFridayColumn {
                get {
                    return this.columnRunFriday;
                }
            }

            public global::System.Data.DataColumn RunSaturdayColumn {
                get {
                    return this.columnRunSaturday;
                }
            }

            public global::System.Data.DataColumn RunSundayColumn {
                get {
                    return this.columnRunSunday;
                }
            }

            public global::System.Data.DataColumn RunJanuaryColumn {
                get {
                    return this.columnRunJanuary;
                }
            }

            public global::System.Data.DataColumn RunFebruaryColumn {
                get {
                    return this.columnRunFebruary;
                }
            }

            public global::System.Data.DataColumn RunMarchColumn {
                get {
                    return this.columnRunMarch;
                }
            }

            public global::System.Data.DataColumn RunAprilColumn {
                get {
                    return this.columnRunApril;
                }
            }

            public global::System.Data.DataColumn RunMayColumn {
                get {
                    return this.columnRunMay;
                }
            }

            public global::System.Data.DataColumn RunJuneColumn {
                get {
                    return this.columnRunJune;
                }
            }

            public global::System.Data.DataColumn RunJulyColumn {
                get {
                    return this.columnRunJuly;
                }
            }

            public global::System.Data.DataColumn RunAugustColumn {
                get {
                    return this.columnRunAugust;
                }
            }

            public global::System.Data.DataColumn RunSeptemberColumn {
                get {
                    return this.columnRunSeptember;
                }
            }

            public global::System.Data.DataColumn RunOctoberColumn {
                get {
                    return this.columnRunOctober;
                }
            }

            public global::System.Data.DataColumn RunNovemberColumn {
                get {
                    return this.columnRunNovember;
                }
            }

            public global::System.Data.DataColumn RunDecemberColumn {
                get {
                    return this.columnRunDecember;
                }
            }

            /// <summary>
            /// RunDay1Column begins 31 day properties, followed by RunDayLastColumn; all return
            /// one-character string columns.
            /// </summary>
            public global::System.Data.DataColumn RunDay1Column {
                get {
                    return this.columnRunDay1;
                }
            }

            public global::System.Data.DataColumn RunDay2Column {
                get {
                    return this.columnRunDay2;
                }
            }

            public global::System.Data.DataColumn RunDay3Column {
                get {
                    return this.columnRunDay3;
                }
            }

            public global::System.Data.DataColumn RunDay4Column {
                get {
                    return this.columnRunDay4;
                }
            }

            public global::System.Data.DataColumn RunDay5Column {
                get {
                    return this.columnRunDay5;
                }
            }

            public global::System.Data.DataColumn RunDay6Column {
                get {
                    return this.columnRunDay6;
                }
            }

            public global::System.Data.DataColumn RunDay7Column {
                get {
                    return this.columnRunDay7;
                }
            }

            public global::System.Data.DataColumn RunDay8Column {
                get {
                    return this.columnRunDay8;
                }
            }

            public global::System.Data.DataColumn RunDay9Column {
                get {
                    return this.columnRunDay9;
                }
            }

            public global::System.Data.DataColumn RunDay10Column {
                get {
                    return this.columnRunDay10;
                }
            }

            public global::System.Data.DataColumn RunDay11Column {
                get {
                    return this.columnRunDay11;
                }
            }

            public global::System.Data.DataColumn RunDay12Column {
                get {
                    return this.columnRunDay12;
                }
            }

            public global::System.Data.DataColumn RunDay13Column {
                get {
                    return this.columnRunDay13;
                }
            }

            public global::System.Data.DataColumn RunDay14Column {
                get {
                    return this.columnRunDay14;
                }
            }

            public global::System.Data.DataColumn RunDay15Column {
                get {
                    return this.columnRunDay15;
                }
            }

            public global::System.Data.DataColumn RunDay16Column {
                get {
                    return this.columnRunDay16;
                }
            }

            public global::System.Data.DataColumn RunDay17Column {
                get {
                    return this.columnRunDay17;
                }
            }

            public global::System.Data.DataColumn RunDay18Column {
                get {
                    return this.columnRunDay18;
                }
            }

            public global::System.Data.DataColumn RunDay19Column {
                get {
                    return this.columnRunDay19;
                }
            }

            public global::System.Data.DataColumn RunDay20Column {
                get {
                    return this.columnRunDay20;
                }
            }

            public global::System.Data.DataColumn RunDay21Column {
                get {
                    return this.columnRunDay21;
                }
            }

            public global::System.Data.DataColumn RunDay22Column {
                get {
                    return this.columnRunDay22;
                }
            }

            public global::System.Data.DataColumn RunDay23Column {
                get {
                    return this.columnRunDay23;
                }
            }

            public global::System.Data.DataColumn RunDay24Column {
                get {
                    return this.columnRunDay24;
                }
            }

            public global::System.Data.DataColumn RunDay25Column {
                get {
                    return this.columnRunDay25;
                }
            }

            public global::System.Data.DataColumn RunDay26Column {
                get {
                    return this.columnRunDay26;
                }
            }

            public global::System.Data.DataColumn RunDay27Column {
                get {
                    return this.columnRunDay27;
                }
            }

            public global::System.Data.DataColumn RunDay28Column {
                get {
                    return this.columnRunDay28;
                }
            }

            public global::System.Data.DataColumn RunDay29Column {
                get {
                    return this.columnRunDay29;
                }
            }

            public global::System.Data.DataColumn RunDay30Column {
                get {
                    return this.columnRunDay30;
                }
            }

            public global::System.Data.DataColumn RunDay31Column {
                get {
                    return this.columnRunDay31;
                }
            }

            /// <summary>
            /// RunDayLastColumn returns the one extra day column beyond day 31, limited to one
            /// character like the numbered ones.
            /// </summary>
            public global::System.Data.DataColumn RunDayLastColumn {
                get {
                    return this.columnRunDayLast;
                }
            }

            public global::System.Data.DataColumn RunWeekFirstColumn {
                get {
                    return this.columnRunWeekFirst;
                }
            }

            public global::System.Data.DataColumn RunWeekSecondColumn {
                get {
                    return this.columnRunWeekSecond;
                }
            }

            public global::System.Data.DataColumn RunWeekThirdColumn {
                get {
                    return this.columnRunWeekThird;
                }
            }

            public global::System.Data.DataColumn RunWeekFourthColumn {
                get {
                    return this.columnRunWeekFourth;
                }
            }

            public global::System.Data.DataColumn RunWeekLastColumn {
                get {
                    return this.columnRunWeekLast;
                }
            }

            /// <summary>
            /// StartDateColumn returns a DateTime column with no default, so new rows hold DBNull
            /// there.
            /// </summary>
            public global::System.Data.DataColumn StartDateColumn {
                get {
                    return this.columnStartDate;
                }
            }

            public global::System.Data.DataColumn HasEndDateColumn {
                get {
                    return this.columnHasEndDate;
                }
            }

            public global::System.Data.DataColumn EndDateColumn {
                get {
                    return this.columnEndDate;
                }
            }

            public global::System.Data.DataColumn RepeatEveryColumn {
                get {
                    return this.columnRepeatEvery;
                }
            }

            public global::System.Data.DataColumn RepeatFromColumn {
                get {
                    return this.columnRepeatFrom;
                }
            }

            public global::System.Data.DataColumn RepeatToColumn {
                get {
                    return this.columnRepeatTo;
                }
            }

            /// <summary>
            /// Same rule as UP_JobsDataTable.Count: every row in Rows, including deleted rows not
            /// yet accepted.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at index to UP_TasksRow; an index outside the rows throws.
            /// </summary>
            public UP_TasksRow this[int index] {
                get {
                    return ((UP_TasksRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed counterpart of RowChanging, raised by OnRowChanging after the base event; an
            /// exception thrown by a handler propagates out of the assignment or call that started
            /// the change.
            /// </summary>
            public event UP_TasksRowChangeEventHandler UP_TasksRowChanging;

            /// <summary>
            /// Raised by OnRowChanged once a change has been applied, for example after
            /// UP_TasksRow.NextRun is assigned or a row is added.
            /// </summary>
            public event UP_TasksRowChangeEventHandler UP_TasksRowChanged;

            /// <summary>
            /// Raised by OnRowDeleting before a row's Delete takes effect, while its values can
            /// still be read.
            /// </summary>
            public event UP_TasksRowChangeEventHandler UP_TasksRowDeleting;

            /// <summary>
            /// Raised by OnRowDeleted after Delete, with the row already in the Deleted state, so
            /// reading its current values throws.
            /// </summary>
            public event UP_TasksRowChangeEventHandler UP_TasksRowDeleted;


            /// <summary>
            /// Lets Clone and Copy produce an UP_TasksDataTable whose constructor has already built
            /// the 70 columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new UP_TasksDataTable();
            }
            
            /// <summary>
            /// Rebinds all 70 column fields by name after the columns already exist; a name that is
            /// absent leaves its field null rather than throwing here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnCode = base.Columns["Code"];
                this.columnDescription = base.Columns["Description"];
                this.columnTaskUser = base.Columns["TaskUser"];
                this.columnIsDisabled = base.Columns["IsDisabled"];
                this.columnTaskType = base.Columns["TaskType"];
                this.columnNextRun = base.Columns["NextRun"];
                this.columnPrevRun = base.Columns["PrevRun"];
                this.columnRunEvery = base.Columns["RunEvery"];
                this.columnRunMonday = base.Columns["RunMonday"];
                this.columnRunTuesday = base.Columns["RunTuesday"];
                this.columnRunWednesday = base.Columns["RunWednesday"];
                this.columnRunThursday = base.Columns["RunThursday"];
                this.columnRunFriday = base.Columns["RunFriday"];
                this.columnRunSaturday = base.Columns["RunSaturday"];
                this.columnRunSunday = base.Columns["RunSunday"];
                this.columnRunJanuary = base.Columns["RunJanuary"];
                this.columnRunFebruary = base.Columns["RunFebruary"];
                this.columnRunMarch = base.Columns["RunMarch"];
                this.columnRunApril = base.Columns["RunApril"];
                this.columnRunMay = base.Columns["RunMay"];
                this.columnRunJune = base.Columns["RunJune"];
                this.columnRunJuly = base.Columns["RunJuly"];
                this.columnRunAugust = base.Columns["RunAugust"];
                this.columnRunSeptember = base.Columns["RunSeptember"];
                this.columnRunOctober = base.Columns["RunOctober"];
                this.columnRunNovember = base.Columns["RunNovember"];
                this.columnRunDecember = base.Columns["RunDecember"];
                this.columnRunDay1 = base.Columns["RunDay1"];
                this.columnRunDay2 = base.Columns["RunDay2"];
                this.columnRunDay3 = base.Columns["RunDay3"];
                this.columnRunDay4 = base.Columns["RunDay4"];
                this.columnRunDay5 = base.Columns["RunDay5"];
                this.columnRunDay6 = base.Columns["RunDay6"];
                this.columnRunDay7 = base.Columns["RunDay7"];
                this.columnRunDay8 = base.Columns["RunDay8"];
                this.columnRunDay9 = base.Columns["RunDay9"];
                this.columnRunDay10 = base.Columns["RunDay10"];
                this.columnRunDay11 = base.Columns["RunDay11"];
                this.columnRunDay12 = base.Columns["RunDay12"];
                this.columnRunDay13 = base.Columns["RunDay13"];
                this.columnRunDay14 = base.Columns["RunDay14"];
                this.columnRunDay15 = base.Columns["RunDay15"];
                this.columnRunDay16 = base.Columns["RunDay16"];
                this.columnRunDay17 = base.Columns["RunDay17"];
                this.columnRunDay18 = base.Columns["RunDay18"];
                this.columnRunDay19 = base.Columns["RunDay19"];
                this.columnRunDay20 = base.Columns["RunDay20"];
                this.columnRunDay21 = base.Columns["RunDay21"];
                this.columnRunDay22 = base.Columns["RunDay22"];
                this.columnRunDay23 = base.Columns["RunDay23"];
                this.columnRunDay24 = base.Columns["RunDay24"];
                this.columnRunDay25 = base.Columns["RunDay25"];
                this.columnRunDay26 = base.Columns["RunDay26"];
                this.columnRunDay27 = base.Columns["RunDay27"];
                this.columnRunDay28 = base.Columns["RunDay28"];
                this.columnRunDay29 = base.Columns["RunDay29"];
                this.columnRunDay30 = base.Columns["RunDay30"];
                this.columnRunDay31 = base.Columns["RunDay31"];
                this.columnRunDayLast = base.Columns["RunDayLast"];
                this.columnRunWeekFirst = base.Columns["RunWeekFirst"];
                this.columnRunWeekSecond = base.Columns["RunWeekSecond"];
                this.columnRunWeekThird = base.Columns["RunWeekThird"];
                this.columnRunWeekFourth = base.Columns["RunWeekFourth"];
                this.columnRunWeekLast = base.Columns["RunWeekLast"];
                this.columnStartDate = base.Columns["StartDate"];
                this.columnHasEndDate = base.Columns["HasEndDate"];
                this.columnEndDate = base.Columns["EndDate"];
                this.columnRepeatEvery = base.Columns["RepeatEvery"];
                this.columnRepeatFrom = base.Columns["RepeatFrom"];
                this.columnRepeatTo = base.Columns["RepeatTo"];
            }
            
            /// <summary>
            /// Creates the 70 columns, makes Code the primary key, then sets a MaxLength on every
            /// string column. The int and DateTime columns get no limit, since MaxLength applies
            /// only to strings.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnTaskUser = new global::System.Data.DataColumn("TaskUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaskUser);
                this.columnIsDisabled = new global::System.Data.DataColumn("IsDisabled", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDisabled);
                // TaskType is the first int column, followed by the NextRun and PrevRun DateTime
                // columns that the due-task query compares.
                this.columnTaskType = new global::System.Data.DataColumn("TaskType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaskType);
                this.columnNextRun = new global::System.Data.DataColumn("NextRun", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextRun);
                this.columnPrevRun = new global::System.Data.DataColumn("PrevRun", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrevRun);
                this.columnRunEvery = new global::System.Data.DataColumn("RunEvery", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunEvery);
                this.columnRunMonday = new global::System.Data.DataColumn("RunMonday", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunMonday);
                this.columnRunTuesday = new global::System.Data.DataColumn("RunTuesday", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunTuesday);
                this.columnRunWednesday = new global::System.Data.DataColumn("RunWednesday", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunWednesday);
                this.columnRunThursday = new global::System.Data.DataColumn("RunThursday", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunThursday);
                this.columnRunFriday = new global::System.Data.DataColumn("RunFriday", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunFriday);
                this.columnRunSaturday = new global::System.Data.DataColumn("RunSaturday", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunSaturday);
                this.columnRunSunday = new global::System.Data.DataColumn("RunSunday", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunSunday);
                this.columnRunJanuary = new global::System.Data.DataColumn("RunJanuary", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunJanuary);
                this.columnRunFebruary = new global::System.Data.DataColumn("RunFebruary", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunFebruary);
                this.columnRunMarch = new global::System.Data.DataColumn("RunMarch", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunMarch);
                this.columnRunApril = new global::System.Data.DataColumn("RunApril", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunApril);
                this.columnRunMay = new global::System.Data.DataColumn("RunMay", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunMay);
                this.columnRunJune = new global::System.Data.DataColumn("RunJune", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunJune);
                this.columnRunJuly = new global::System.Data.DataColumn("RunJuly", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunJuly);
                this.columnRunAugust = new global::System.Data.DataColumn("RunAugust", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunAugust);
                this.columnRunSeptember = new global::System.Data.DataColumn("RunSeptember", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunSeptember);
                this.columnRunOctober = new global::System.Data.DataColumn("RunOctober", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunOctober);
                this.columnRunNovember = new global::System.Data.DataColumn("RunNovember", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunNovember);
                this.columnRunDecember = new global::System.Data.DataColumn("RunDecember", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDecember);
                this.columnRunDay1 = new global::System.Data.DataColumn("RunDay1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDay1);
                this.columnRunDay2 = new global::System.Data.DataColumn("RunDay2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDay2);
                this.columnRunDay3 = new global::System.Data.DataColumn("RunDay3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDay3);
                this.columnRunDay4 = new global::System.Data.DataColumn("RunDay4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDay4);
                this.columnRunDay5 = new global::System.Data.DataColumn("RunDay5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDay5);
                this.columnRunDay6 = new global::System.Data.DataColumn("RunDay6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDay6);
                this.columnRunDay7 = new global::System.Data.DataColumn("RunDay7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDay7);
                this.columnRunDay8 = new global::System.Data.DataColumn("RunDay8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDay8);
                this.columnRunDay9 = new global::System.Data.DataColumn("RunDay9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDay9);
                this.columnRunDay10 = new global::System.Data.DataColumn("RunDay10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDay10);
                this.columnRunDay11 = new global::System.Data.DataColumn("RunDay11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDay11);
                this.columnRunDay12 = new global::System.Data.DataColumn("RunDay12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDay12);
                this.columnRunDay13 = new global::System.Data.DataColumn("RunDay13", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDay13);
                this.columnRunDay14 = new global::System.Data.DataColumn("RunDay14", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDay14);
                this.columnRunDay15 = new global::System.Data.DataColumn("RunDay15", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDay15);
                this.columnRunDay16 = new global::System.Data.DataColumn("RunDay16", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDay16);
                this.columnRunDay17 = new global::System.Data.DataColumn("RunDay17", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDay17);
                this.columnRunDay18 = new global::System.Data.DataColumn("RunDay18", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDay18);
                this.columnRunDay19 = new global::System.Data.DataColumn("RunDay19", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDay19);
                this.columnRunDay20 = new global::System.Data.DataColumn("RunDay20", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDay20);
                this.columnRunDay21 = new global::System.Data.DataColumn("RunDay21", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDay21);
                this.columnRunDay22 = new global::System.Data.DataColumn("RunDay22", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDay22);
                this.columnRunDay23 = new global::System.Data.DataColumn("RunDay23", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDay23);
                this.columnRunDay24 = new global::System.Data.DataColumn("RunDay24", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDay24);
                this.columnRunDay25 = new global::System.Data.DataColumn("RunDay25", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDay25);
                this.columnRunDay26 = new global::System.Data.DataColumn("RunDay26", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDay26);
                this.columnRunDay27 = new global::System.Data.DataColumn("RunDay27", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDay27);
                this.columnRunDay28 = new global::System.Data.DataColumn("RunDay28", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDay28);
                this.columnRunDay29 = new global::System.Data.DataColumn("RunDay29", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDay29);
                this.columnRunDay30 = new global::System.Data.DataColumn("RunDay30", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDay30);
                this.columnRunDay31 = new global::System.Data.DataColumn("RunDay31", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDay31);
                this.columnRunDayLast = new global::System.Data.DataColumn("RunDayLast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDayLast);
                this.columnRunWeekFirst = new global::System.Data.DataColumn("RunWeekFirst", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunWeekFirst);
                this.columnRunWeekSecond = new global::System.Data.DataColumn("RunWeekSecond", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunWeekSecond);
                this.columnRunWeekThird = new global::System.Data.DataColumn("RunWeekThird", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunWeekThird);
                this.columnRunWeekFourth = new global::System.Data.DataColumn("RunWeekFourth", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunWeekFourth);
                this.columnRunWeekLast = new global::System.Data.DataColumn("RunWeekLast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunWeekLast);
                this.columnStartDate = new global::System.Data.DataColumn("StartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartDate);
                this.columnHasEndDate = new global::System.Data.DataColumn("HasEndDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHasEndDate);
                this.columnEndDate = new global::System.Data.DataColumn("EndDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndDate);
                this.columnRepeatEvery = new global::System.Data.DataColumn("RepeatEvery", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRepeatEvery);
                this.columnRepeatFrom = new global::System.Data.DataColumn("RepeatFrom", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRepeatFrom);
                this.columnRepeatTo = new global::System.Data.DataColumn("RepeatTo", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRepeatTo);
                // As in UP_Jobs, the true argument makes Code the PrimaryKey, so Rows.Find(code)
                // works and a duplicate Code is rejected when the row is added.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnCode}, true));
                // Code must be set before a row is added; the unique rule then keeps one row per
                // task code.
                this.columnCode.AllowDBNull = false;
                this.columnCode.Unique = true;
                // MaxLength is checked whenever a string is stored in the column: a 10-character
                // Code fits, while an 11-character one makes the assignment, and so also a Fill
                // that loads it, throw ArgumentException.
                this.columnCode.MaxLength = 10;
                // Description is capped at 150 characters and TaskUser at 50; the same checks
                // apply to values loaded by Fill.
                this.columnDescription.MaxLength = 150;
                this.columnTaskUser.MaxLength = 50;
                // From here on every limit is 1: a value such as '1' or '0' fits, while a longer
                // string like '10' throws when stored. IsDisabled gets this limit too, matching
                // the single character '1' that the SQL compares it with.
                this.columnIsDisabled.MaxLength = 1;
                // The weekday limits come first, then months, days and weeks, in the same order
                // the columns were created.
                this.columnRunMonday.MaxLength = 1;
                this.columnRunTuesday.MaxLength = 1;
                this.columnRunWednesday.MaxLength = 1;
                this.columnRunThursday.MaxLength = 1;
                this.columnRunFriday.MaxLength = 1;
                this.columnRunSaturday.MaxLength = 1;
                this.columnRunSunday.MaxLength = 1;
                this.columnRunJanuary.MaxLength = 1;
                this.columnRunFebruary.MaxLength = 1;
                this.columnRunMarch.MaxLength = 1;
                this.columnRunApril.MaxLength = 1;
                this.columnRunMay.MaxLength = 1;
                this.columnRunJune.MaxLength = 1;
                this.columnRunJuly.MaxLength = 1;
                this.columnRunAugust.MaxLength = 1;
                this.columnRunSeptember.MaxLength = 1;
                this.columnRunOctober.MaxLength = 1;
                this.columnRunNovember.MaxLength = 1;
                this.columnRunDecember.MaxLength = 1;
                // RunDay1 to RunDay31 each get the one-character limit.
                this.columnRunDay1.MaxLength = 1;
                this.columnRunDay2.MaxLength = 1;
                this.columnRunDay3.MaxLength = 1;
                this.columnRunDay4.MaxLength = 1;
                this.columnRunDay5.MaxLength = 1;
                this.columnRunDay6.MaxLength = 1;
                this.columnRunDay7.MaxLength = 1;
                this.columnRunDay8.MaxLength = 1;
                this.columnRunDay9.MaxLength = 1;
                this.columnRunDay10.MaxLength = 1;
                this.columnRunDay11.MaxLength = 1;
                this.columnRunDay12.MaxLength = 1;
                this.columnRunDay13.MaxLength = 1;
                this.columnRunDay14.MaxLength = 1;
                this.columnRunDay15.MaxLength = 1;
                this.columnRunDay16.MaxLength = 1;
                this.columnRunDay17.MaxLength = 1;
                this.columnRunDay18.MaxLength = 1;
                this.columnRunDay19.MaxLength = 1;
                this.columnRunDay20.MaxLength = 1;
                this.columnRunDay21.MaxLength = 1;
                this.columnRunDay22.MaxLength = 1;
                this.columnRunDay23.MaxLength = 1;
                this.columnRunDay24.MaxLength = 1;
                this.columnRunDay25.MaxLength = 1;
                this.columnRunDay26.MaxLength = 1;
                this.columnRunDay27.MaxLength = 1;
                this.columnRunDay28.MaxLength = 1;
                this.columnRunDay29.MaxLength = 1;
                this.columnRunDay30.MaxLength = 1;
                this.columnRunDay31.MaxLength = 1;
                // RunDayLast and the five week columns get the same limit.
                this.columnRunDayLast.MaxLength = 1;
                this.columnRunWeekFirst.MaxLength = 1;
                this.columnRunWeekSecond.MaxLength = 1;
                this.columnRunWeekThird.MaxLength = 1;
                this.columnRunWeekFourth.MaxLength = 1;
                this.columnRunWeekLast.MaxLength = 1;
                // HasEndDate is the last string column and the last one limited; the method sets
                // no default values, so new rows hold DBNull in every column until assigned.
                this.columnHasEndDate.MaxLength = 1;
            }
            
            /// <summary>
            /// Returns a detached row with this table's columns, all DBNull; it is not part of Rows
            /// until Rows.Add, which needs a non-null Code of at most 10 characters that no other
            /// row uses.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public UP_TasksRow NewUP_TasksRow() {
                return ((UP_TasksRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Called by NewRow and by row loading, so every row of this table is an UP_TasksRow
            /// that has captured the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UP_TasksRow(builder);
            }
            
            /// <summary>
            /// Used when DataTable builds row arrays, so Select results can be cast to
            /// UP_TasksRow[].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(UP_TasksRow);
            }
            
            /// <summary>
            /// Lets the base class raise the untyped RowChanged first, then raises
            /// UP_TasksRowChanged with the same row and DataRowAction, for example Change after a
            /// NextRun assignment or Add after Rows.Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                // The wrapper object is built only when at least one handler is attached.
                if ((this.UP_TasksRowChanged != null)) {
                    this.UP_TasksRowChanged(this, new UP_TasksRowChangeEvent(((UP_TasksRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same pattern for the change that is about to happen: base RowChanging first, then
            /// UP_TasksRowChanging with the row cast to UP_TasksRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.UP_TasksRowChanging != null)) {
                    this.UP_TasksRowChanging(this, new UP_TasksRowChangeEvent(((UP_TasksRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// After a Delete the base RowDeleted fires first; the typed event then receives the
            /// action Delete.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.UP_TasksRowDeleted != null)) {
                    this.UP_TasksRowDeleted(this, new UP_TasksRowChangeEvent(((UP_TasksRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Before a Delete: base RowDeleting, then UP_TasksRowDeleting; a handler can still
            /// read the row's values at this point.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.UP_TasksRowDeleting != null)) {
                    this.UP_TasksRowDeleting(this, new UP_TasksRowChangeEvent(((UP_TasksRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove deletes the row and accepts that change at once, so the row leaves the
            /// collection entirely and no Deleted row remains to track; the deleting and deleted
            /// events still fire. A row that is not in this table makes Remove throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void RemoveUP_TasksRow(UP_TasksRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Builds the XML schema type that stands for an UP_TasksDataTable element: its content
            /// is an optional inline schema followed by one diffgram element, and two fixed
            /// attributes name the DataSet namespace and the table class. It also makes sure the
            /// DataSet's own schema is in xs, and returns the same type object either way.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                // type and sequence are filled below and joined at the end through type.Particle.
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new M4GOUPRequest is created only to read its Namespace and its serializable
                // schema.
                M4GOUPRequest ds = new M4GOUPRequest();
                // First particle: zero to unbounded elements from the XML Schema namespace,
                // processed laxly, which is where an inline schema element goes.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Second particle: one element from the diffgram namespace; MinOccurs is 1 and
                // MaxOccurs keeps its default of 1, so the data part is required exactly once.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Fixed attribute carrying the DataSet namespace, so the element says which
                // DataSet schema it belongs to.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                // Fixed attribute naming the typed table class, here UP_TasksDataTable.
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "UP_TasksDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The DataSet's full schema; it is added to xs unless a byte-equal copy is already
                // there.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // A comparison is only needed when xs already holds schemas for this target
                // namespace; with none, control goes straight to xs.Add.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // s1 holds this schema's serialized bytes and s2 each candidate's in turn; the
                    // finally block closes both.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        // Written once, before the loop, because it is the fixed side of every
                        // comparison.
                        dsSchema.Write(s1);
                        // Walks every schema in xs registered under the same target namespace.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // Truncates s2 so a shorter candidate cannot leave bytes of the
                            // previous one behind.
                            s2.SetLength(0);
                            current.Write(s2);
                            // Streams of different length cannot match, so the byte loop runs only
                            // for equal lengths; 4,096 against 4,100 bytes is skipped at once.
                            if ((s1.Length == s2.Length)) {
                                // Both streams were just written and sit at their ends, so they
                                // are rewound before reading.
                                s1.Position = 0;
                                s2.Position = 0;
                                // Reads both streams in step, one byte each, stopping at the first
                                // pair that differs or once s1 is exhausted; the body is empty and
                                // all the work happens in the condition.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 counts as a match, and the method returns
                                // without adding a second copy of the schema to xs.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Runs on the early return as well as after the loop and on exceptions, so
                        // both streams are closed on every exit path.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when xs had no schema for this namespace or none matched byte for byte;
                // the same type object is returned in both cases.
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class UP_OnLine_RequestsDataTable : global::System.Data.TypedTableBase<UP_OnLine_RequestsRow> {

            /// <summary>
            /// RequestDate is half of the composite key; every adapter command that addresses one
            /// request filters on it together with RequestGUID.
            /// </summary>
            private global::System.Data.DataColumn columnRequestDate;

            /// <summary>
            /// RequestGUID is the other key half. New fills it with NEWID() in SQL; StartTask
            /// builds it from the task code and step number joined by a separator character, so
            /// starting the same task step twice with the same RequestDate produces the same key.
            /// </summary>
            private global::System.Data.DataColumn columnRequestGUID;

            /// <summary>
            /// Login and most Response columns have setters on the row; Enum filters on Login, with
            /// '*' meaning all logins.
            /// </summary>
            private global::System.Data.DataColumn columnLogin;

            private global::System.Data.DataColumn columnDescription;

            /// <summary>
            /// Job holds a job Code; the Response UPDATE looks up that job's OkWhenNoErrors and
            /// OkWhenNoRecords through it, and a Job matching no job counts as both flags being
            /// '0'.
            /// </summary>
            private global::System.Data.DataColumn columnJob;

            /// <summary>
            /// RunAtDate decides when First returns the request: only once it is at or before the
            /// database's GETDATE(). New sets it to RequestDate, while StartTask and Retry take it
            /// as an argument.
            /// </summary>
            private global::System.Data.DataColumn columnRunAtDate;

            private global::System.Data.DataColumn columnRunOnIdleTime;

            /// <summary>
            /// The Flt_ and Set_ columns from here to Set_ContinuousRun mirror those of
            /// UP_JobsDataTable; New writes all sixteen from its arguments, while StartTask sets
            /// only Flt_UseDefault and Set_UseDefault, both to '1'.
            /// </summary>
            private global::System.Data.DataColumn columnFlt_UseDefault;

            private global::System.Data.DataColumn columnFlt_ViewNameLike;

            private global::System.Data.DataColumn columnFlt_Category;

            private global::System.Data.DataColumn columnFlt_FromCategory;

            private global::System.Data.DataColumn columnFlt_ToCategory;

            private global::System.Data.DataColumn columnFlt_UniqueID;

            private global::System.Data.DataColumn columnFlt_FromUniqueID;

            private global::System.Data.DataColumn columnFlt_ToUniqueID;

            private global::System.Data.DataColumn columnFlt_ReferenceLike;

            private global::System.Data.DataColumn columnSet_UseDefault;

            private global::System.Data.DataColumn columnSet_HideExistingDocuments;

            private global::System.Data.DataColumn columnSet_SkipExistingDocuments;

            private global::System.Data.DataColumn columnSet_UpdateExistingDocuments;

            private global::System.Data.DataColumn columnSet_ShowHiddenDocuments;

            /// <summary>
            /// Set_MaxRecords is the int among them and travels as an Int parameter in New.
            /// </summary>
            private global::System.Data.DataColumn columnSet_MaxRecords;

            private global::System.Data.DataColumn columnSet_ContinuousRun;

            /// <summary>
            /// Parameters receives New's Parameters argument as given, or StartTask's AuxParameters
            /// with NULL turned into an empty string.
            /// </summary>
            private global::System.Data.DataColumn columnParameters;

            /// <summary>
            /// StartTask writes the task code into both JobFailTask and JobSuccessTask, and the
            /// step's OnFail and OnSuccess numbers into the two step columns that follow.
            /// </summary>
            private global::System.Data.DataColumn columnJobFailTask;

            /// <summary>
            /// JobFailTaskStep and JobSuccessTaskStep are int columns; the row getters unbox them,
            /// so a NULL value throws when read.
            /// </summary>
            private global::System.Data.DataColumn columnJobFailTaskStep;

            private global::System.Data.DataColumn columnJobSuccessTask;

            private global::System.Data.DataColumn columnJobSuccessTaskStep;

            /// <summary>
            /// ResponseDone is compared with '1' by First, Get and Enum; StartTask and Retry write
            /// '0', and Response writes whatever text the caller passes.
            /// </summary>
            private global::System.Data.DataColumn columnResponseDone;

            /// <summary>
            /// ResponseFailed is set by the Response UPDATE from the counts and the job's flags,
            /// reset to '0' by Retry, and read back on its own by Failed.
            /// </summary>
            private global::System.Data.DataColumn columnResponseFailed;

            /// <summary>
            /// ResponseDate is written by Response and reset by Retry to a fixed date literal.
            /// </summary>
            private global::System.Data.DataColumn columnResponseDate;

            /// <summary>
            /// The three record counters are ints; ResponseBadRecord and ResponseRecordCount feed
            /// the failure rule in the Response UPDATE, while ResponseDoneRecord is only stored.
            /// </summary>
            private global::System.Data.DataColumn columnResponseDoneRecord;

            private global::System.Data.DataColumn columnResponseRecordCount;

            private global::System.Data.DataColumn columnResponseBadRecord;

            /// <summary>
            /// ResponseMessage and ResponseLogFile are strings that Retry resets to empty text
            /// rather than NULL.
            /// </summary>
            private global::System.Data.DataColumn columnResponseMessage;

            private global::System.Data.DataColumn columnResponseLogFile;

            /// <summary>
            /// ResponseLogErrors above 0 marks the request failed regardless of the job's flags;
            /// the warnings and messages counts after it are only stored.
            /// </summary>
            private global::System.Data.DataColumn columnResponseLogErrors;

            private global::System.Data.DataColumn columnResponseLogWarnings;

            private global::System.Data.DataColumn columnResponseLogMessages;

            /// <summary>
            /// Builds an empty UP_OnLine_Requests table with its 39 columns and composite key.
            /// </summary>
            public UP_OnLine_RequestsDataTable() {
                this.TableName = "UP_OnLine_Requests";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// RequestDateColumn and RequestGUIDColumn are the two columns Rows.Find needs, in that
            /// order, because the key was declared with RequestDate first.
            /// </summary>
            public global::System.Data.DataColumn RequestDateColumn {
                get {
                    return this.columnRequestDate;
                }
            }

            public global::System.Data.DataColumn RequestGUIDColumn {
                get {
                    return this.columnRequestGUID;
                }
            }

            public global::System.Data.DataColumn LoginColumn {
                get {
                    return this.columnLogin;
                }
            }

            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            /// <summary>
            /// JobColumn returns the job code column; Job may be NULL, which IsJobNull on the row
            /// detects.
            /// </summary>
            public global::System.Data.DataColumn JobColumn {
                get {
                    return this.columnJob;
                }
            }

            /// <summary>
            /// RunAtDateColumn returns the DateTime column that First compares with the database
            /// clock.
            /// </summary>
            public global::System.Data.DataColumn RunAtDateColumn {
                get {
                    return this.columnRunAtDate;
                }
            }

            public global::System.Data.DataColumn RunOnIdleTimeColumn {
                get {
                    return this.columnRunOnIdleTime;
                }
            }

            public global::System.Data.DataColumn Flt_UseDefaultColumn {
                get {
                    return this.columnFlt_UseDefault;
                }
            }

            public global::System.Data.DataColumn Flt_ViewNameLikeColumn {
                get {
                    return this.columnFlt_ViewNameLike;
                }
            }

            public global::System.Data.DataColumn Flt_CategoryColumn {
                get {
                    return this.columnFlt_Category;
                }
            }

            public global::System.Data.DataColumn Flt_FromCategoryColumn {
                get {
                    return this.columnFlt_FromCategory;
                }
            }

            public global::System.Data.DataColumn Flt_ToCategoryColumn {
                get {
                    return this.columnFlt_ToCategory;
                }
            }

            public global::System.Data.DataColumn Flt_UniqueIDColumn {
                get {
                    return this.columnFlt_UniqueID;
                }
            }

            public global::System.Data.DataColumn Flt_FromUniqueIDColumn {
                get {
                    return this.columnFlt_FromUniqueID;
                }
            }

            public global::System.Data.DataColumn Flt_ToUniqueIDColumn {
                get {
                    return this.columnFlt_ToUniqueID;
                }
            }

            public global::System.Data.DataColumn Flt_ReferenceLikeColumn {
                get {
                    return this.columnFlt_ReferenceLike;
                }
            }

            public global::System.Data.DataColumn Set_UseDefaultColumn {
                get {
                    return this.columnSet_UseDefault;
                }
            }

            public global::System.Data.DataColumn Set_HideExistingDocumentsColumn {
                get {
                    return this.columnSet_HideExistingDocuments;
                }
            }

            public global::System.Data.DataColumn Set_SkipExistingDocumentsColumn {
                get {
                    return this.columnSet_SkipExistingDocuments;
                }
            }

            public global::System.Data.DataColumn Set_UpdateExistingDocumentsColumn {
                get {
                    return this.columnSet_UpdateExistingDocuments;
                }
            }

            public global::System.Data.DataColumn Set_ShowHiddenDocumentsColumn {
                get {
                    return this.columnSet_ShowHiddenDocuments;
                }
            }

            public global::System.Data.DataColumn Set_MaxRecordsColumn {
                get {
                    return this.columnSet_MaxRecords;
                }
            }

            public global::System.Data.DataColumn Set_ContinuousRunColumn {
                get {
                    return this.columnSet_ContinuousRun;
                }
            }

            public global::System.Data.DataColumn ParametersColumn {
                get {
                    return this.columnParameters;
                }
            }

            public global::System.Data.DataColumn JobFailTaskColumn {
                get {
                    return this.columnJobFailTask;
                }
            }

            public global::System.Data.DataColumn JobFailTaskStepColumn {
                get {
                    return this.columnJobFailTaskStep;
                }
            }

            public global::System.Data.DataColumn JobSuccessTaskColumn {
                get {
                    return this.columnJobSuccessTask;
                }
            }

            public global::System.Data.DataColumn JobSuccessTaskStepColumn {
                get {
                    return this.columnJobSuccessTaskStep;
                }
            }

            /// <summary>
            /// ResponseDoneColumn returns the text column tested against '1' by the request
            /// queries.
            /// </summary>
            public global::System.Data.DataColumn ResponseDoneColumn {
                get {
                    return this.columnResponseDone;
                }
            }

            /// <summary>
            /// ResponseFailedColumn returns the column only the Response UPDATE and Retry change.
            /// </summary>
            public global::System.Data.DataColumn ResponseFailedColumn {
                get {
                    return this.columnResponseFailed;
                }
            }

            public global::System.Data.DataColumn ResponseDateColumn {
                get {
                    return this.columnResponseDate;
                }
            }

            public global::System.Data.DataColumn ResponseDoneRecordColumn {
                get {
                    return this.columnResponseDoneRecord;
                }
            }

            public global::System.Data.DataColumn ResponseRecordCountColumn {
                get {
                    return this.columnResponseRecordCount;
                }
            }

            public global::System.Data.DataColumn ResponseBadRecordColumn {
                get {
                    return this.columnResponseBadRecord;
                }
            }

            public global::System.Data.DataColumn ResponseMessageColumn {
                get {
                    return this.columnResponseMessage;
                }
            }

            public global::System.Data.DataColumn ResponseLogFileColumn {
                get {
                    return this.columnResponseLogFile;
                }
            }

            public global::System.Data.DataColumn ResponseLogErrorsColumn {
                get {
                    return this.columnResponseLogErrors;
                }
            }

            public global::System.Data.DataColumn ResponseLogWarningsColumn {
                get {
                    return this.columnResponseLogWarnings;
                }
            }

            public global::System.Data.DataColumn ResponseLogMessagesColumn {
                get {
                    return this.columnResponseLogMessages;
                }
            }

            /// <summary>
            /// Number of entries in Rows; after a Fill through TableAdapterCommand it reflects only
            /// the new result, because the table is cleared first.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Cast to UP_OnLine_RequestsRow by position; First orders rows by RunAtDate and then
            /// RequestDate, so index 0 after First is the earliest due request.
            /// </summary>
            public UP_OnLine_RequestsRow this[int index] {
                get {
                    return ((UP_OnLine_RequestsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Makes Clone and Copy return this typed table.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new UP_OnLine_RequestsDataTable();
            }

            /// <summary>
            /// Creates the 39 columns in order and declares the RequestDate and RequestGUID pair as
            /// the key; no MaxLength limits are set, so strings of any length are accepted.
            /// </summary>
            private void InitClass() {
                // RequestDate is a DateTime; New stores it with the milliseconds removed, and
                // lookups by Get, Response, Failed, Retry and Drop must pass the stored value
                // exactly.
                this.columnRequestDate = new global::System.Data.DataColumn("RequestDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRequestDate);
                this.columnRequestGUID = new global::System.Data.DataColumn("RequestGUID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRequestGUID);
                this.columnLogin = new global::System.Data.DataColumn("Login", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogin);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnJob = new global::System.Data.DataColumn("Job", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJob);
                this.columnRunAtDate = new global::System.Data.DataColumn("RunAtDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunAtDate);
                this.columnRunOnIdleTime = new global::System.Data.DataColumn("RunOnIdleTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunOnIdleTime);
                this.columnFlt_UseDefault = new global::System.Data.DataColumn("Flt_UseDefault", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlt_UseDefault);
                this.columnFlt_ViewNameLike = new global::System.Data.DataColumn("Flt_ViewNameLike", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlt_ViewNameLike);
                this.columnFlt_Category = new global::System.Data.DataColumn("Flt_Category", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlt_Category);
                this.columnFlt_FromCategory = new global::System.Data.DataColumn("Flt_FromCategory", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlt_FromCategory);
                this.columnFlt_ToCategory = new global::System.Data.DataColumn("Flt_ToCategory", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlt_ToCategory);
                this.columnFlt_UniqueID = new global::System.Data.DataColumn("Flt_UniqueID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlt_UniqueID);
                this.columnFlt_FromUniqueID = new global::System.Data.DataColumn("Flt_FromUniqueID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlt_FromUniqueID);
                this.columnFlt_ToUniqueID = new global::System.Data.DataColumn("Flt_ToUniqueID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlt_ToUniqueID);
                this.columnFlt_ReferenceLike = new global::System.Data.DataColumn("Flt_ReferenceLike", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlt_ReferenceLike);
                this.columnSet_UseDefault = new global::System.Data.DataColumn("Set_UseDefault", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSet_UseDefault);
                this.columnSet_HideExistingDocuments = new global::System.Data.DataColumn("Set_HideExistingDocuments", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSet_HideExistingDocuments);
                this.columnSet_SkipExistingDocuments = new global::System.Data.DataColumn("Set_SkipExistingDocuments", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSet_SkipExistingDocuments);
                this.columnSet_UpdateExistingDocuments = new global::System.Data.DataColumn("Set_UpdateExistingDocuments", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSet_UpdateExistingDocuments);
                this.columnSet_ShowHiddenDocuments = new global::System.Data.DataColumn("Set_ShowHiddenDocuments", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSet_ShowHiddenDocuments);
                this.columnSet_MaxRecords = new global::System.Data.DataColumn("Set_MaxRecords", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSet_MaxRecords);
                this.columnSet_ContinuousRun = new global::System.Data.DataColumn("Set_ContinuousRun", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSet_ContinuousRun);
                this.columnParameters = new global::System.Data.DataColumn("Parameters", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParameters);
                this.columnJobFailTask = new global::System.Data.DataColumn("JobFailTask", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobFailTask);
                this.columnJobFailTaskStep = new global::System.Data.DataColumn("JobFailTaskStep", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobFailTaskStep);
                this.columnJobSuccessTask = new global::System.Data.DataColumn("JobSuccessTask", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobSuccessTask);
                this.columnJobSuccessTaskStep = new global::System.Data.DataColumn("JobSuccessTaskStep", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobSuccessTaskStep);
                this.columnResponseDone = new global::System.Data.DataColumn("ResponseDone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResponseDone);
                this.columnResponseFailed = new global::System.Data.DataColumn("ResponseFailed", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResponseFailed);
                this.columnResponseDate = new global::System.Data.DataColumn("ResponseDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResponseDate);
                this.columnResponseDoneRecord = new global::System.Data.DataColumn("ResponseDoneRecord", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResponseDoneRecord);
                this.columnResponseRecordCount = new global::System.Data.DataColumn("ResponseRecordCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResponseRecordCount);
                this.columnResponseBadRecord = new global::System.Data.DataColumn("ResponseBadRecord", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResponseBadRecord);
                this.columnResponseMessage = new global::System.Data.DataColumn("ResponseMessage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResponseMessage);
                this.columnResponseLogFile = new global::System.Data.DataColumn("ResponseLogFile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResponseLogFile);
                this.columnResponseLogErrors = new global::System.Data.DataColumn("ResponseLogErrors", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResponseLogErrors);
                this.columnResponseLogWarnings = new global::System.Data.DataColumn("ResponseLogWarnings", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResponseLogWarnings);
                this.columnResponseLogMessages = new global::System.Data.DataColumn("ResponseLogMessages", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResponseLogMessages);
                // Composite primary key: two rows may share a RequestDate or a RequestGUID but not
                // both, so two requests created in the same second are told apart by their GUIDs,
                // and Rows.Find takes both values.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnRequestDate,
                                this.columnRequestGUID}, true));
                // Both halves must be non-null before a row is added; neither column is unique on
                // its own, so no Unique flag is set.
                this.columnRequestDate.AllowDBNull = false;
                this.columnRequestGUID.AllowDBNull = false;
            }

            /// <summary>
            /// Every row of this table is built here as an UP_OnLine_RequestsRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UP_OnLine_RequestsRow(builder);
            }
            
            /// <summary>
            /// Lets Select results be cast to UP_OnLine_RequestsRow[].
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(UP_OnLine_RequestsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class UP_TasksStepsDataTable : global::System.Data.TypedTableBase<UP_TasksStepsRow> {

            /// <summary>
            /// Task holds the owning task's Code; with Step it forms the key, and StartTask joins
            /// it to UP_Tasks.Code.
            /// </summary>
            private global::System.Data.DataColumn columnTask;

            /// <summary>
            /// Step numbers order the steps within a task and need not be consecutive: with steps
            /// 10, 20 and 30, StartTask after StepEnded 10 picks 20, and after 30 finds none.
            /// </summary>
            private global::System.Data.DataColumn columnStep;

            /// <summary>
            /// Job names the job a step runs; StartTask copies it into the request's Job column.
            /// </summary>
            private global::System.Data.DataColumn columnJob;

            /// <summary>
            /// OnFail and OnSuccess are int step numbers that StartTask copies into JobFailTaskStep
            /// and JobSuccessTaskStep.
            /// </summary>
            private global::System.Data.DataColumn columnOnFail;

            private global::System.Data.DataColumn columnOnSuccess;

            /// <summary>
            /// Builds an empty UP_TasksSteps table with its five columns and the Task plus Step
            /// key.
            /// </summary>
            public UP_TasksStepsDataTable() {
                this.TableName = "UP_TasksSteps";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Enum orders rows by this column, so row positions follow step order after a fill.
            /// </summary>
            public global::System.Data.DataColumn StepColumn {
                get {
                    return this.columnStep;
                }
            }

            public global::System.Data.DataColumn JobColumn {
                get {
                    return this.columnJob;
                }
            }

            public global::System.Data.DataColumn OnFailColumn {
                get {
                    return this.columnOnFail;
                }
            }

            public global::System.Data.DataColumn OnSuccessColumn {
                get {
                    return this.columnOnSuccess;
                }
            }

            /// <summary>
            /// Rows after Enum, one per step of the requested task.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Positional access; after Enum, index 0 is the lowest step of the task.
            /// </summary>
            public UP_TasksStepsRow this[int index] {
                get {
                    return ((UP_TasksStepsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Clone and Copy come back as UP_TasksStepsDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new UP_TasksStepsDataTable();
            }

            /// <summary>
            /// Creates Task, Step, Job, OnFail and OnSuccess in that order, then the composite key;
            /// no length limits are set.
            /// </summary>
            private void InitClass() {
                this.columnTask = new global::System.Data.DataColumn("Task", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTask);
                this.columnStep = new global::System.Data.DataColumn("Step", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStep);
                this.columnJob = new global::System.Data.DataColumn("Job", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJob);
                this.columnOnFail = new global::System.Data.DataColumn("OnFail", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnFail);
                this.columnOnSuccess = new global::System.Data.DataColumn("OnSuccess", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnSuccess);
                // Primary key over Task and Step: a task cannot hold the same step number twice,
                // and Rows.Find takes the task code and step number together.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnTask,
                                this.columnStep}, true));
                // Both key columns must be non-null before a row is added.
                this.columnTask.AllowDBNull = false;
                this.columnStep.AllowDBNull = false;
            }

            /// <summary>
            /// Every row of this table is built here as an UP_TasksStepsRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UP_TasksStepsRow(builder);
            }
            
            /// <summary>
            /// Lets Select results be cast to UP_TasksStepsRow[].
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(UP_TasksStepsRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class UP_JobsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table, already typed, so each getter reaches its DataColumn through a
            /// property instead of looking the column up by name.
            /// </summary>
            private UP_JobsDataTable tableUP_Jobs;
            
            /// <summary>
            /// Reached only through the table's NewRowFromBuilder, so Table is already an
            /// UP_JobsDataTable when the cast runs.
            /// </summary>
            internal UP_JobsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUP_Jobs = ((UP_JobsDataTable)(this.Table));
            }

            /// <summary>
            /// Code cannot be DBNull in a row that belongs to the table, because the column
            /// disallows nulls; on a detached new row whose Code is unset the cast throws.
            /// </summary>
            public string Code {
                get {
                    return ((string)(this[this.tableUP_Jobs.CodeColumn]));
                }
            }

            /// <summary>
            /// Each string getter casts the stored value directly; a DBNull value throws
            /// InvalidCastException, so call the matching Is...Null method first, here
            /// IsDescriptionNull.
            /// </summary>
            public string Description {
                get {
                    return ((string)(this[this.tableUP_Jobs.DescriptionColumn]));
                }
            }

            /// <summary>
            /// RequestType unboxes to int; a database NULL arrives as DBNull, which throws here.
            /// </summary>
            public int RequestType {
                get {
                    return ((int)(this[this.tableUP_Jobs.RequestTypeColumn]));
                }
            }

            public string Interactive {
                get {
                    return ((string)(this[this.tableUP_Jobs.InteractiveColumn]));
                }
            }

            public string FromSource {
                get {
                    return ((string)(this[this.tableUP_Jobs.FromSourceColumn]));
                }
            }

            public string ToSource {
                get {
                    return ((string)(this[this.tableUP_Jobs.ToSourceColumn]));
                }
            }

            public string FromDestination {
                get {
                    return ((string)(this[this.tableUP_Jobs.FromDestinationColumn]));
                }
            }

            public string ToDestination {
                get {
                    return ((string)(this[this.tableUP_Jobs.ToDestinationColumn]));
                }
            }

            public string Object {
                get {
                    return ((string)(this[this.tableUP_Jobs.ObjectColumn]));
                }
            }

            public string Flt_UseDefault {
                get {
                    return ((string)(this[this.tableUP_Jobs.Flt_UseDefaultColumn]));
                }
            }

            public string Flt_ViewNameLike {
                get {
                    return ((string)(this[this.tableUP_Jobs.Flt_ViewNameLikeColumn]));
                }
            }

            public string Flt_Category {
                get {
                    return ((string)(this[this.tableUP_Jobs.Flt_CategoryColumn]));
                }
            }

            public string Flt_FromCategory {
                get {
                    return ((string)(this[this.tableUP_Jobs.Flt_FromCategoryColumn]));
                }
            }

            public string Flt_ToCategory {
                get {
                    return ((string)(this[this.tableUP_Jobs.Flt_ToCategoryColumn]));
                }
            }

            public string Flt_UniqueID {
                get {
                    return ((string)(this[this.tableUP_Jobs.Flt_UniqueIDColumn]));
                }
            }

            public string Flt_FromUniqueID {
                get {
                    return ((string)(this[this.tableUP_Jobs.Flt_FromUniqueIDColumn]));
                }
            }

            public string Flt_ToUniqueID {
                get {
                    return ((string)(this[this.tableUP_Jobs.Flt_ToUniqueIDColumn]));
                }
            }

            public string Flt_ReferenceLike {
                get {
                    return ((string)(this[this.tableUP_Jobs.Flt_ReferenceLikeColumn]));
                }
            }

            public string Set_UseDefault {
                get {
                    return ((string)(this[this.tableUP_Jobs.Set_UseDefaultColumn]));
                }
            }

            public string Set_HideExistingDocuments {
                get {
                    return ((string)(this[this.tableUP_Jobs.Set_HideExistingDocumentsColumn]));
                }
            }

            public string Set_SkipExistingDocuments {
                get {
                    return ((string)(this[this.tableUP_Jobs.Set_SkipExistingDocumentsColumn]));
                }
            }

            public string Set_UpdateExistingDocuments {
                get {
                    return ((string)(this[this.tableUP_Jobs.Set_UpdateExistingDocumentsColumn]));
                }
            }

            public string Set_ShowHiddenDocuments {
                get {
                    return ((string)(this[this.tableUP_Jobs.Set_ShowHiddenDocumentsColumn]));
                }
            }

            /// <summary>
            /// Set_MaxRecords unboxes to int; IsSet_MaxRecordsNull guards it.
            /// </summary>
            public int Set_MaxRecords {
                get {
                    return ((int)(this[this.tableUP_Jobs.Set_MaxRecordsColumn]));
                }
            }

            public string Set_ContinuousRun {
                get {
                    return ((string)(this[this.tableUP_Jobs.Set_ContinuousRunColumn]));
                }
            }

            public string Parameters {
                get {
                    return ((string)(this[this.tableUP_Jobs.ParametersColumn]));
                }
            }

            /// <summary>
            /// OkWhenNoRecords and OkWhenNoErrors return the text the Response UPDATE compares with
            /// '1'.
            /// </summary>
            public string OkWhenNoRecords {
                get {
                    return ((string)(this[this.tableUP_Jobs.OkWhenNoRecordsColumn]));
                }
            }

            public string OkWhenNoErrors {
                get {
                    return ((string)(this[this.tableUP_Jobs.OkWhenNoErrorsColumn]));
                }
            }

            public string FailOnFile {
                get {
                    return ((string)(this[this.tableUP_Jobs.FailOnFileColumn]));
                }
            }

            public string FailOnFileMiss {
                get {
                    return ((string)(this[this.tableUP_Jobs.FailOnFileMissColumn]));
                }
            }

            /// <summary>
            /// The six mail getters return each address field as stored, with no splitting or
            /// parsing.
            /// </summary>
            public string OnFailEMailTo {
                get {
                    return ((string)(this[this.tableUP_Jobs.OnFailEMailToColumn]));
                }
            }

            public string OnFailEMailCC {
                get {
                    return ((string)(this[this.tableUP_Jobs.OnFailEMailCCColumn]));
                }
            }

            public string OnFailEMailBCC {
                get {
                    return ((string)(this[this.tableUP_Jobs.OnFailEMailBCCColumn]));
                }
            }

            public string OnSuccessEMailTo {
                get {
                    return ((string)(this[this.tableUP_Jobs.OnSuccessEMailToColumn]));
                }
            }

            public string OnSuccessEMailCC {
                get {
                    return ((string)(this[this.tableUP_Jobs.OnSuccessEMailCCColumn]));
                }
            }

            public string OnSuccessEMailBCC {
                get {
                    return ((string)(this[this.tableUP_Jobs.OnSuccessEMailBCCColumn]));
                }
            }

            /// <summary>
            /// IsNull is true for a database NULL and for a cell never assigned in a new row, since
            /// no column here has a default value.
            /// </summary>
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableUP_Jobs.DescriptionColumn);
            }

            public bool IsInteractiveNull() {
                return this.IsNull(this.tableUP_Jobs.InteractiveColumn);
            }

            public bool IsFromSourceNull() {
                return this.IsNull(this.tableUP_Jobs.FromSourceColumn);
            }

            public bool IsToSourceNull() {
                return this.IsNull(this.tableUP_Jobs.ToSourceColumn);
            }

            public bool IsFromDestinationNull() {
                return this.IsNull(this.tableUP_Jobs.FromDestinationColumn);
            }

            public bool IsToDestinationNull() {
                return this.IsNull(this.tableUP_Jobs.ToDestinationColumn);
            }

            public bool IsObjectNull() {
                return this.IsNull(this.tableUP_Jobs.ObjectColumn);
            }

            public bool IsFlt_UseDefaultNull() {
                return this.IsNull(this.tableUP_Jobs.Flt_UseDefaultColumn);
            }

            public bool IsFlt_ViewNameLikeNull() {
                return this.IsNull(this.tableUP_Jobs.Flt_ViewNameLikeColumn);
            }

            public bool IsFlt_CategoryNull() {
                return this.IsNull(this.tableUP_Jobs.Flt_CategoryColumn);
            }

            public bool IsFlt_FromCategoryNull() {
                return this.IsNull(this.tableUP_Jobs.Flt_FromCategoryColumn);
            }

            public bool IsFlt_ToCategoryNull() {
                return this.IsNull(this.tableUP_Jobs.Flt_ToCategoryColumn);
            }

            public bool IsFlt_UniqueIDNull() {
                return this.IsNull(this.tableUP_Jobs.Flt_UniqueIDColumn);
            }

            public bool IsFlt_FromUniqueIDNull() {
                return this.IsNull(this.tableUP_Jobs.Flt_FromUniqueIDColumn);
            }

            public bool IsFlt_ToUniqueIDNull() {
                return this.IsNull(this.tableUP_Jobs.Flt_ToUniqueIDColumn);
            }

            public bool IsFlt_ReferenceLikeNull() {
                return this.IsNull(this.tableUP_Jobs.Flt_ReferenceLikeColumn);
            }

            public bool IsSet_UseDefaultNull() {
                return this.IsNull(this.tableUP_Jobs.Set_UseDefaultColumn);
            }

            public bool IsSet_HideExistingDocumentsNull() {
                return this.IsNull(this.tableUP_Jobs.Set_HideExistingDocumentsColumn);
            }

            public bool IsSet_SkipExistingDocumentsNull() {
                return this.IsNull(this.tableUP_Jobs.Set_SkipExistingDocumentsColumn);
            }

            public bool IsSet_UpdateExistingDocumentsNull() {
                return this.IsNull(this.tableUP_Jobs.Set_UpdateExistingDocumentsColumn);
            }

            public bool IsSet_ShowHiddenDocumentsNull() {
                return this.IsNull(this.tableUP_Jobs.Set_ShowHiddenDocumentsColumn);
            }

            /// <summary>
            /// Check before reading Set_MaxRecords, whose int cast throws on DBNull.
            /// </summary>
            public bool IsSet_MaxRecordsNull() {
                return this.IsNull(this.tableUP_Jobs.Set_MaxRecordsColumn);
            }

            public bool IsSet_ContinuousRunNull() {
                return this.IsNull(this.tableUP_Jobs.Set_ContinuousRunColumn);
            }

            public bool IsParametersNull() {
                return this.IsNull(this.tableUP_Jobs.ParametersColumn);
            }

            public bool IsOkWhenNoRecordsNull() {
                return this.IsNull(this.tableUP_Jobs.OkWhenNoRecordsColumn);
            }

            public bool IsOkWhenNoErrorsNull() {
                return this.IsNull(this.tableUP_Jobs.OkWhenNoErrorsColumn);
            }

            public bool IsFailOnFileNull() {
                return this.IsNull(this.tableUP_Jobs.FailOnFileColumn);
            }

            public bool IsFailOnFileMissNull() {
                return this.IsNull(this.tableUP_Jobs.FailOnFileMissColumn);
            }

            public bool IsOnFailEMailToNull() {
                return this.IsNull(this.tableUP_Jobs.OnFailEMailToColumn);
            }

            public bool IsOnFailEMailCCNull() {
                return this.IsNull(this.tableUP_Jobs.OnFailEMailCCColumn);
            }

            public bool IsOnFailEMailBCCNull() {
                return this.IsNull(this.tableUP_Jobs.OnFailEMailBCCColumn);
            }

            public bool IsOnSuccessEMailToNull() {
                return this.IsNull(this.tableUP_Jobs.OnSuccessEMailToColumn);
            }

            public bool IsOnSuccessEMailCCNull() {
                return this.IsNull(this.tableUP_Jobs.OnSuccessEMailCCColumn);
            }

            /// <summary>
            /// Last null check of the row; Code needs none because its column disallows null.
            /// </summary>
            public bool IsOnSuccessEMailBCCNull() {
                return this.IsNull(this.tableUP_Jobs.OnSuccessEMailBCCColumn);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class UP_TasksRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed owning table, used by every getter and by the NextRun setter.
            /// </summary>
            private UP_TasksDataTable tableUP_Tasks;
            
            /// <summary>
            /// Created only through UP_TasksDataTable.NewRowFromBuilder, so the cast to the typed
            /// table holds.
            /// </summary>
            internal UP_TasksRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUP_Tasks = ((UP_TasksDataTable)(this.Table));
            }

            /// <summary>
            /// Never DBNull for a row in the table, and at most 10 characters because of the
            /// column's MaxLength.
            /// </summary>
            public string Code {
                get {
                    return ((string)(this[this.tableUP_Tasks.CodeColumn]));
                }
            }

            public string Description {
                get {
                    return ((string)(this[this.tableUP_Tasks.DescriptionColumn]));
                }
            }

            /// <summary>
            /// TaskUser is what StartTask copies into a request's Login; the cast throws if the
            /// cell is DBNull, which IsTaskUserNull detects.
            /// </summary>
            public string TaskUser {
                get {
                    return ((string)(this[this.tableUP_Tasks.TaskUserColumn]));
                }
            }

            /// <summary>
            /// Returns the stored single character; the due-task query treats only '1' as disabled.
            /// </summary>
            public string IsDisabled {
                get {
                    return ((string)(this[this.tableUP_Tasks.IsDisabledColumn]));
                }
            }

            /// <summary>
            /// TaskType unboxes to int and throws on DBNull; check IsTaskTypeNull first.
            /// </summary>
            public int TaskType {
                get {
                    return ((int)(this[this.tableUP_Tasks.TaskTypeColumn]));
                }
            }

            /// <summary>
            /// NextRun is the row's one writable property; reading throws on DBNull, so
            /// IsNextRunNull comes first.
            /// </summary>
            public global::System.DateTime NextRun {
                get {
                    return ((global::System.DateTime)(this[this.tableUP_Tasks.NextRunColumn]));
                }
                // Assigning changes the row in memory, raises UP_TasksRowChanging and
                // UP_TasksRowChanged through the table's overrides and marks an unchanged row
                // Modified; the commands of UP_TasksTableAdapter take plain values, not rows, so
                // the database is not touched here.
                set {
                    this[this.tableUP_Tasks.NextRunColumn] = value;
                }
            }

            /// <summary>
            /// PrevRun can only be read on the row; in the database it changes through RunDate, and
            /// the due-task query needs it earlier than NextRun.
            /// </summary>
            public global::System.DateTime PrevRun {
                get {
                    return ((global::System.DateTime)(this[this.tableUP_Tasks.PrevRunColumn]));
                }
            }

            /// <summary>
            /// RunEvery unboxes to int; IsRunEveryNull guards it.
            /// </summary>
            public int RunEvery {
                get {
                    return ((int)(this[this.tableUP_Tasks.RunEveryColumn]));
                }
            }

            /// <summary>
            /// The weekday getters return the stored one-character text; reading a DBNull cell
            /// throws, so pair each with its Is...Null check.
            /// </summary>
            public string RunMonday {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunMondayColumn]));
                }
            }

            public string RunTuesday {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunTuesdayColumn]));
                }
            }

            public string RunWednesday {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunWednesdayColumn]));
                }
            }

            public string RunThursday {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunThursdayColumn]));
                }
            }

            public string RunFriday {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunFridayColumn]));
                }
            }

            public string RunSaturday {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunSaturdayColumn]));
                }
            }

            public string RunSunday {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunSundayColumn]));
                }
            }

            /// <summary>
            /// Month getters work the same way, one per month, each over a one-character column.
            /// </summary>
            public string RunJanuary {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunJanuaryColumn]));
                }
            }

            public string RunFebruary {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunFebruaryColumn]));
                }
            }

            public string RunMarch {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunMarchColumn]));
                }
            }

            public string RunApril {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunAprilColumn]));
                }
            }

            public string RunMay {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunMayColumn]));
                }
            }

            public string RunJune {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunJuneColumn]));
                }
            }

            public string RunJuly {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunJulyColumn]));
                }
            }

            public string RunAugust {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunAugustColumn]));
                }
            }

            public string RunSeptember {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunSeptemberColumn]));
                }
            }

            public string RunOctober {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunOctoberColumn]));
                }
            }

            public string RunNovember {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunNovemberColumn]));
                }
            }

            public string RunDecember {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDecemberColumn]));
                }
            }

            /// <summary>
            /// RunDay1 to RunDay31 and RunDayLast follow the same pattern, one getter per day
            /// number from 1 to 31 plus RunDayLast.
            /// </summary>
            public string RunDay1 {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDay1Column]));
                }
            }

            public string RunDay2 {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDay2Column]));
                }
            }

            public string RunDay3 {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDay3Column]));
                }
            }

            public string RunDay4 {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDay4Column]));
                }
            }

            public string RunDay5 {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDay5Column]));
                }
            }

            public string RunDay6 {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDay6Column]));
                }
            }

            public string RunDay7 {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDay7Column]));
                }
            }

            public string RunDay8 {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDay8Column]));
                }
            }

            public string RunDay9 {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDay9Column]));
                }
            }

            public string RunDay10 {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDay10Column]));
                }
            }

            public string RunDay11 {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDay11Column]));
                }
            }

            public string RunDay12 {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDay12Column]));
                }
            }

            public string RunDay13 {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDay13Column]));
                }
            }

            public string RunDay14 {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDay14Column]));
                }
            }

            public string RunDay15 {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDay15Column]));
                }
            }

            public string RunDay16 {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDay16Column]));
                }
            }

            public string RunDay17 {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDay17Column]));
                }
            }

            public string RunDay18 {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDay18Column]));
                }
            }

            public string RunDay19 {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDay19Column]));
                }
            }

            public string RunDay20 {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDay20Column]));
                }
            }

            public string RunDay21 {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDay21Column]));
                }
            }

            public string RunDay22 {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDay22Column]));
                }
            }

            public string RunDay23 {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDay23Column]));
                }
            }

            public string RunDay24 {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDay24Column]));
                }
            }

            public string RunDay25 {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDay25Column]));
                }
            }

            public string RunDay26 {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDay26Column]));
                }
            }

            public string RunDay27 {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDay27Column]));
                }
            }

            public string RunDay28 {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDay28Column]));
                }
            }

            public string RunDay29 {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDay29Column]));
                }
            }

            public string RunDay30 {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDay30Column]));
                }
            }

            public string RunDay31 {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDay31Column]));
                }
            }

            public string RunDayLast {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunDayLastColumn]));
                }
            }

            /// <summary>
            /// Week getters, first to fourth plus last, return one-character text like the others.
            /// </summary>
            public string RunWeekFirst {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunWeekFirstColumn]));
                }
            }

            public string RunWeekSecond {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunWeekSecondColumn]));
                }
            }

            public string RunWeekThird {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunWeekThirdColumn]));
                }
            }

            public string RunWeekFourth {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunWeekFourthColumn]));
                }
            }

            public string RunWeekLast {
                get {
                    return ((string)(this[this.tableUP_Tasks.RunWeekLastColumn]));
                }
            }

            /// <summary>
            /// StartDate unboxes to DateTime; IsStartDateNull guards it.
            /// </summary>
            public global::System.DateTime StartDate {
                get {
                    return ((global::System.DateTime)(this[this.tableUP_Tasks.StartDateColumn]));
                }
            }

            /// <summary>
            /// HasEndDate is one-character text; EndDate below is a separate DateTime column that
            /// reads fine whatever HasEndDate holds, as long as EndDate itself is not DBNull.
            /// </summary>
            public string HasEndDate {
                get {
                    return ((string)(this[this.tableUP_Tasks.HasEndDateColumn]));
                }
            }

            public global::System.DateTime EndDate {
                get {
                    return ((global::System.DateTime)(this[this.tableUP_Tasks.EndDateColumn]));
                }
            }

            /// <summary>
            /// RepeatEvery unboxes to int and throws on DBNull.
            /// </summary>
            public int RepeatEvery {
                get {
                    return ((int)(this[this.tableUP_Tasks.RepeatEveryColumn]));
                }
            }

            /// <summary>
            /// RepeatFrom and RepeatTo are DateTime getters with matching Is...Null checks.
            /// </summary>
            public global::System.DateTime RepeatFrom {
                get {
                    return ((global::System.DateTime)(this[this.tableUP_Tasks.RepeatFromColumn]));
                }
            }

            public global::System.DateTime RepeatTo {
                get {
                    return ((global::System.DateTime)(this[this.tableUP_Tasks.RepeatToColumn]));
                }
            }

            /// <summary>
            /// The null checks below cover every column except Code, in column order.
            /// </summary>
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableUP_Tasks.DescriptionColumn);
            }

            public bool IsTaskUserNull() {
                return this.IsNull(this.tableUP_Tasks.TaskUserColumn);
            }

            public bool IsIsDisabledNull() {
                return this.IsNull(this.tableUP_Tasks.IsDisabledColumn);
            }

            public bool IsTaskTypeNull() {
                return this.IsNull(this.tableUP_Tasks.TaskTypeColumn);
            }

            /// <summary>
            /// Check this before reading NextRun; once NextRun has been assigned, this returns
            /// false.
            /// </summary>
            public bool IsNextRunNull() {
                return this.IsNull(this.tableUP_Tasks.NextRunColumn);
            }

            public bool IsPrevRunNull() {
                return this.IsNull(this.tableUP_Tasks.PrevRunColumn);
            }

            public bool IsRunEveryNull() {
                return this.IsNull(this.tableUP_Tasks.RunEveryColumn);
            }

            public bool IsRunMondayNull() {
                return this.IsNull(this.tableUP_Tasks.RunMondayColumn);
            }

            public bool IsRunTuesdayNull() {
                return this.IsNull(this.tableUP_Tasks.RunTuesdayColumn);
            }

            public bool IsRunWednesdayNull() {
                return this.IsNull(this.tableUP_Tasks.RunWednesdayColumn);
            }

            public bool IsRunThursdayNull() {
                return this.IsNull(this.tableUP_Tasks.RunThursdayColumn);
            }

            public bool IsRunFridayNull() {
                return this.IsNull(this.tableUP_Tasks.RunFridayColumn);
            }

            public bool IsRunSaturdayNull() {
                return this.IsNull(this.tableUP_Tasks.RunSaturdayColumn);
            }

            public bool IsRunSundayNull() {
                return this.IsNull(this.tableUP_Tasks.RunSundayColumn);
            }

            public bool IsRunJanuaryNull() {
                return this.IsNull(this.tableUP_Tasks.RunJanuaryColumn);
            }

            public bool IsRunFebruaryNull() {
                return this.IsNull(this.tableUP_Tasks.RunFebruaryColumn);
            }

            public bool IsRunMarchNull() {
                return this.IsNull(this.tableUP_Tasks.RunMarchColumn);
            }

            public bool IsRunAprilNull() {
                return this.IsNull(this.tableUP_Tasks.RunAprilColumn);
            }

            public bool IsRunMayNull() {
                return this.IsNull(this.tableUP_Tasks.RunMayColumn);
            }

            public bool IsRunJuneNull() {
                return this.IsNull(this.tableUP_Tasks.RunJuneColumn);
            }

            public bool IsRunJulyNull() {
                return this.IsNull(this.tableUP_Tasks.RunJulyColumn);
            }

            public bool IsRunAugustNull() {
                return this.IsNull(this.tableUP_Tasks.RunAugustColumn);
            }

            public bool IsRunSeptemberNull() {
                return this.IsNull(this.tableUP_Tasks.RunSeptemberColumn);
            }

            public bool IsRunOctoberNull() {
                return this.IsNull(this.tableUP_Tasks.RunOctoberColumn);
            }

            public bool IsRunNovemberNull() {
                return this.IsNull(this.tableUP_Tasks.RunNovemberColumn);
            }

            public bool IsRunDecemberNull() {
                return this.IsNull(this.tableUP_Tasks.RunDecemberColumn);
            }

            /// <summary>
            /// Day checks follow day order, 1 to 31, then RunDayLast.
            /// </summary>
            public bool IsRunDay1Null() {
                return this.IsNull(this.tableUP_Tasks.RunDay1Column);
            }

            public bool IsRunDay2Null() {
                return this.IsNull(this.tableUP_Tasks.RunDay2Column);
            }

            public bool IsRunDay3Null() {
                return this.IsNull(this.tableUP_Tasks.RunDay3Column);
            }

            public bool IsRunDay4Null() {
                return this.IsNull(this.tableUP_Tasks.RunDay4Column);
            }

            public bool IsRunDay5Null() {
                return this.IsNull(this.tableUP_Tasks.RunDay5Column);
            }

            public bool IsRunDay6Null() {
                return this.IsNull(this.tableUP_Tasks.RunDay6Column);
            }

            public bool IsRunDay7Null() {
                return this.IsNull(this.tableUP_Tasks.RunDay7Column);
            }

            public bool IsRunDay8Null() {
                return this.IsNull(this.tableUP_Tasks.RunDay8Column);
            }

            public bool IsRunDay9Null() {
                return this.IsNull(this.tableUP_Tasks.RunDay9Column);
            }

            public bool IsRunDay10Null() {
                return this.IsNull(this.tableUP_Tasks.RunDay10Column);
            }

            public bool IsRunDay11Null() {
                return this.IsNull(this.tableUP_Tasks.RunDay11Column);
            }

            public bool IsRunDay12Null() {
                return this.IsNull(this.tableUP_Tasks.RunDay12Column);
            }

            public bool IsRunDay13Null() {
                return this.IsNull(this.tableUP_Tasks.RunDay13Column);
            }

            public bool IsRunDay14Null() {
                return this.IsNull(this.tableUP_Tasks.RunDay14Column);
            }

            public bool IsRunDay15Null() {
                return this.IsNull(this.tableUP_Tasks.RunDay15Column);
            }

            public bool IsRunDay16Null() {
                return this.IsNull(this.tableUP_Tasks.RunDay16Column);
            }

            public bool IsRunDay17Null() {
                return this.IsNull(this.tableUP_Tasks.RunDay17Column);
            }

            public bool IsRunDay18Null() {
                return this.IsNull(this.tableUP_Tasks.RunDay18Column);
            }

            public bool IsRunDay19Null() {
                return this.IsNull(this.tableUP_Tasks.RunDay19Column);
            }

            public bool IsRunDay20Null() {
                return this.IsNull(this.tableUP_Tasks.RunDay20Column);
            }

            public bool IsRunDay21Null() {
                return this.IsNull(this.tableUP_Tasks.RunDay21Column);
            }

            public bool IsRunDay22Null() {
                return this.IsNull(this.tableUP_Tasks.RunDay22Column);
            }

            public bool IsRunDay23Null() {
                return this.IsNull(this.tableUP_Tasks.RunDay23Column);
            }

            public bool IsRunDay24Null() {
                return this.IsNull(this.tableUP_Tasks.RunDay24Column);
            }

            public bool IsRunDay25Null() {
                return this.IsNull(this.tableUP_Tasks.RunDay25Column);
            }

            public bool IsRunDay26Null() {
                return this.IsNull(this.tableUP_Tasks.RunDay26Column);
            }

            public bool IsRunDay27Null() {
                return this.IsNull(this.tableUP_Tasks.RunDay27Column);
            }

            public bool IsRunDay28Null() {
                return this.IsNull(this.tableUP_Tasks.RunDay28Column);
            }

            public bool IsRunDay29Null() {
                return this.IsNull(this.tableUP_Tasks.RunDay29Column);
            }

            public bool IsRunDay30Null() {
                return this.IsNull(this.tableUP_Tasks.RunDay30Column);
            }

            public bool IsRunDay31Null() {
                return this.IsNull(this.tableUP_Tasks.RunDay31Column);
            }

            public bool IsRunDayLastNull() {
                return this.IsNull(this.tableUP_Tasks.RunDayLastColumn);
            }

            public bool IsRunWeekFirstNull() {
                return this.IsNull(this.tableUP_Tasks.RunWeekFirstColumn);
            }

            public bool IsRunWeekSecondNull() {
                return this.IsNull(this.tableUP_Tasks.RunWeekSecondColumn);
            }

            public bool IsRunWeekThirdNull() {
                return this.IsNull(this.tableUP_Tasks.RunWeekThirdColumn);
            }

            public bool IsRunWeekFourthNull() {
                return this.IsNull(this.tableUP_Tasks.RunWeekFourthColumn);
            }

            public bool IsRunWeekLastNull() {
                return this.IsNull(this.tableUP_Tasks.RunWeekLastColumn);
            }

            /// <summary>
            /// StartDate, EndDate, RepeatFrom and RepeatTo each have a DateTime getter that throws
            /// on DBNull; these checks guard them.
            /// </summary>
            public bool IsStartDateNull() {
                return this.IsNull(this.tableUP_Tasks.StartDateColumn);
            }

            public bool IsHasEndDateNull() {
                return this.IsNull(this.tableUP_Tasks.HasEndDateColumn);
            }

            public bool IsEndDateNull() {
                return this.IsNull(this.tableUP_Tasks.EndDateColumn);
            }

            public bool IsRepeatEveryNull() {
                return this.IsNull(this.tableUP_Tasks.RepeatEveryColumn);
            }

            public bool IsRepeatFromNull() {
                return this.IsNull(this.tableUP_Tasks.RepeatFromColumn);
            }

            /// <summary>
            /// Last null check of the row, for RepeatTo.
            /// </summary>
            public bool IsRepeatToNull() {
                return this.IsNull(this.tableUP_Tasks.RepeatToColumn);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class UP_OnLine_RequestsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed owning table used by every getter and setter of this row.
            /// </summary>
            private UP_OnLine_RequestsDataTable tableUP_OnLine_Requests;
            
            /// <summary>
            /// Only the table's NewRowFromBuilder builds these rows, so the cast holds.
            /// </summary>
            internal UP_OnLine_RequestsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUP_OnLine_Requests = ((UP_OnLine_RequestsDataTable)(this.Table));
            }

            /// <summary>
            /// Key half; never DBNull on a row in the table, since the column disallows nulls.
            /// </summary>
            public global::System.DateTime RequestDate {
                get {
                    return ((global::System.DateTime)(this[this.tableUP_OnLine_Requests.RequestDateColumn]));
                }
            }

            /// <summary>
            /// Other key half; holds NEWID() text or the task-and-step text built by StartTask.
            /// </summary>
            public string RequestGUID {
                get {
                    return ((string)(this[this.tableUP_OnLine_Requests.RequestGUIDColumn]));
                }
            }

            /// <summary>
            /// Login has both a getter and a setter; Enum matches it exactly unless its filter is
            /// '*'.
            /// </summary>
            public string Login {
                get {
                    return ((string)(this[this.tableUP_OnLine_Requests.LoginColumn]));
                }
                // Assigning changes this row in memory, raises the table's RowChanging and
                // RowChanged events and marks an unchanged row Modified.
                set {
                    this[this.tableUP_OnLine_Requests.LoginColumn] = value;
                }
            }

            public string Description {
                get {
                    return ((string)(this[this.tableUP_OnLine_Requests.DescriptionColumn]));
                }
            }

            /// <summary>
            /// Job returns the code of the job the request runs; IsJobNull guards it.
            /// </summary>
            public string Job {
                get {
                    return ((string)(this[this.tableUP_OnLine_Requests.JobColumn]));
                }
            }

            /// <summary>
            /// RunAtDate unboxes to DateTime and throws on DBNull.
            /// </summary>
            public global::System.DateTime RunAtDate {
                get {
                    return ((global::System.DateTime)(this[this.tableUP_OnLine_Requests.RunAtDateColumn]));
                }
            }

            public string RunOnIdleTime {
                get {
                    return ((string)(this[this.tableUP_OnLine_Requests.RunOnIdleTimeColumn]));
                }
            }

            public string Flt_UseDefault {
                get {
                    return ((string)(this[this.tableUP_OnLine_Requests.Flt_UseDefaultColumn]));
                }
            }

            public string Flt_ViewNameLike {
                get {
                    return ((string)(this[this.tableUP_OnLine_Requests.Flt_ViewNameLikeColumn]));
                }
            }

            public string Flt_Category {
                get {
                    return ((string)(this[this.tableUP_OnLine_Requests.Flt_CategoryColumn]));
                }
            }

            public string Flt_FromCategory {
                get {
                    return ((string)(this[this.tableUP_OnLine_Requests.Flt_FromCategoryColumn]));
                }
            }

            public string Flt_ToCategory {
                get {
                    return ((string)(this[this.tableUP_OnLine_Requests.Flt_ToCategoryColumn]));
                }
            }

            public string Flt_UniqueID {
                get {
                    return ((string)(this[this.tableUP_OnLine_Requests.Flt_UniqueIDColumn]));
                }
            }

            public string Flt_FromUniqueID {
                get {
                    return ((string)(this[this.tableUP_OnLine_Requests.Flt_FromUniqueIDColumn]));
                }
            }

            public string Flt_ToUniqueID {
                get {
                    return ((string)(this[this.tableUP_OnLine_Requests.Flt_ToUniqueIDColumn]));
                }
            }

            public string Flt_ReferenceLike {
                get {
                    return ((string)(this[this.tableUP_OnLine_Requests.Flt_ReferenceLikeColumn]));
                }
            }

            public string Set_UseDefault {
                get {
                    return ((string)(this[this.tableUP_OnLine_Requests.Set_UseDefaultColumn]));
                }
            }

            public string Set_HideExistingDocuments {
                get {
                    return ((string)(this[this.tableUP_OnLine_Requests.Set_HideExistingDocumentsColumn]));
                }
            }

            public string Set_SkipExistingDocuments {
                get {
                    return ((string)(this[this.tableUP_OnLine_Requests.Set_SkipExistingDocumentsColumn]));
                }
            }

            public string Set_UpdateExistingDocuments {
                get {
                    return ((string)(this[this.tableUP_OnLine_Requests.Set_UpdateExistingDocumentsColumn]));
                }
            }

            public string Set_ShowHiddenDocuments {
                get {
                    return ((string)(this[this.tableUP_OnLine_Requests.Set_ShowHiddenDocumentsColumn]));
                }
            }

            /// <summary>
            /// Set_MaxRecords unboxes to int; StartTask's INSERT does not list this column, so
            /// unless the database supplies a default it reads back as DBNull and
            /// IsSet_MaxRecordsNull should be checked.
            /// </summary>
            public int Set_MaxRecords {
                get {
                    return ((int)(this[this.tableUP_OnLine_Requests.Set_MaxRecordsColumn]));
                }
            }

            public string Set_ContinuousRun {
                get {
                    return ((string)(this[this.tableUP_OnLine_Requests.Set_ContinuousRunColumn]));
                }
            }

            public string Parameters {
                get {
                    return ((string)(this[this.tableUP_OnLine_Requests.ParametersColumn]));
                }
            }

            public string JobFailTask {
                get {
                    return ((string)(this[this.tableUP_OnLine_Requests.JobFailTaskColumn]));
                }
            }

            /// <summary>
            /// JobFailTaskStep and JobSuccessTaskStep unbox to int; StartTask copies them from the
            /// step's OnFail and OnSuccess, which may themselves be NULL, and a NULL read here
            /// throws.
            /// </summary>
            public int JobFailTaskStep {
                get {
                    return ((int)(this[this.tableUP_OnLine_Requests.JobFailTaskStepColumn]));
                }
            }

            public string JobSuccessTask {
                get {
                    return ((string)(this[this.tableUP_OnLine_Requests.JobSuccessTaskColumn]));
                }
            }

            public int JobSuccessTaskStep {
                get {
                    return ((int)(this[this.tableUP_OnLine_Requests.JobSuccessTaskStepColumn]));
                }
            }

            /// <summary>
            /// ResponseDone has a setter like the other Response fields except ResponseFailed; the
            /// Response command is what writes the database copy.
            /// </summary>
            public string ResponseDone {
                get {
                    return ((string)(this[this.tableUP_OnLine_Requests.ResponseDoneColumn]));
                }
                set {
                    this[this.tableUP_OnLine_Requests.ResponseDoneColumn] = value;
                }
            }

            /// <summary>
            /// ResponseFailed can only be read on the row; it is derived by the Response UPDATE and
            /// can be fetched on its own with Failed.
            /// </summary>
            public string ResponseFailed {
                get {
                    return ((string)(this[this.tableUP_OnLine_Requests.ResponseFailedColumn]));
                }
            }

            /// <summary>
            /// ResponseDate after Retry holds the fixed date literal that command writes, not
            /// DBNull.
            /// </summary>
            public global::System.DateTime ResponseDate {
                get {
                    return ((global::System.DateTime)(this[this.tableUP_OnLine_Requests.ResponseDateColumn]));
                }
                set {
                    this[this.tableUP_OnLine_Requests.ResponseDateColumn] = value;
                }
            }

            /// <summary>
            /// The record counters unbox to int; Retry sets them to 0 in the database, so a row
            /// reloaded after Retry reads 0 instead of throwing.
            /// </summary>
            public int ResponseDoneRecord {
                get {
                    return ((int)(this[this.tableUP_OnLine_Requests.ResponseDoneRecordColumn]));
                }
                set {
                    this[this.tableUP_OnLine_Requests.ResponseDoneRecordColumn] = value;
                }
            }

            public int ResponseRecordCount {
                get {
                    return ((int)(this[this.tableUP_OnLine_Requests.ResponseRecordCountColumn]));
                }
                set {
                    this[this.tableUP_OnLine_Requests.ResponseRecordCountColumn] = value;
                }
            }

            public int ResponseBadRecord {
                get {
                    return ((int)(this[this.tableUP_OnLine_Requests.ResponseBadRecordColumn]));
                }
                set {
                    this[this.tableUP_OnLine_Requests.ResponseBadRecordColumn] = value;
                }
            }

            /// <summary>
            /// ResponseMessage and ResponseLogFile become empty strings after Retry, so their
            /// Is...Null checks return false on a reloaded row.
            /// </summary>
            public string ResponseMessage {
                get {
                    return ((string)(this[this.tableUP_OnLine_Requests.ResponseMessageColumn]));
                }
                set {
                    this[this.tableUP_OnLine_Requests.ResponseMessageColumn] = value;
                }
            }

            public string ResponseLogFile {
                get {
                    return ((string)(this[this.tableUP_OnLine_Requests.ResponseLogFileColumn]));
                }
                set {
                    this[this.tableUP_OnLine_Requests.ResponseLogFileColumn] = value;
                }
            }

            /// <summary>
            /// ResponseLogErrors above 0 is what the Response UPDATE treats as a failure on its
            /// own.
            /// </summary>
            public int ResponseLogErrors {
                get {
                    return ((int)(this[this.tableUP_OnLine_Requests.ResponseLogErrorsColumn]));
                }
                set {
                    this[this.tableUP_OnLine_Requests.ResponseLogErrorsColumn] = value;
                }
            }

            public int ResponseLogWarnings {
                get {
                    return ((int)(this[this.tableUP_OnLine_Requests.ResponseLogWarningsColumn]));
                }
                set {
                    this[this.tableUP_OnLine_Requests.ResponseLogWarningsColumn] = value;
                }
            }

            public int ResponseLogMessages {
                get {
                    return ((int)(this[this.tableUP_OnLine_Requests.ResponseLogMessagesColumn]));
                }
                set {
                    this[this.tableUP_OnLine_Requests.ResponseLogMessagesColumn] = value;
                }
            }

            /// <summary>
            /// IsNull is true for a database NULL or a cell never assigned; call the check before
            /// the matching getter.
            /// </summary>
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.DescriptionColumn);
            }

            public bool IsJobNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.JobColumn);
            }

            public bool IsRunAtDateNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.RunAtDateColumn);
            }

            public bool IsRunOnIdleTimeNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.RunOnIdleTimeColumn);
            }

            public bool IsFlt_UseDefaultNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.Flt_UseDefaultColumn);
            }

            public bool IsFlt_ViewNameLikeNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.Flt_ViewNameLikeColumn);
            }

            public bool IsFlt_CategoryNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.Flt_CategoryColumn);
            }

            public bool IsFlt_FromCategoryNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.Flt_FromCategoryColumn);
            }

            public bool IsFlt_ToCategoryNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.Flt_ToCategoryColumn);
            }

            public bool IsFlt_UniqueIDNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.Flt_UniqueIDColumn);
            }

            public bool IsFlt_FromUniqueIDNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.Flt_FromUniqueIDColumn);
            }

            public bool IsFlt_ToUniqueIDNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.Flt_ToUniqueIDColumn);
            }

            public bool IsFlt_ReferenceLikeNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.Flt_ReferenceLikeColumn);
            }

            public bool IsSet_UseDefaultNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.Set_UseDefaultColumn);
            }

            public bool IsSet_HideExistingDocumentsNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.Set_HideExistingDocumentsColumn);
            }

            public bool IsSet_SkipExistingDocumentsNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.Set_SkipExistingDocumentsColumn);
            }

            public bool IsSet_UpdateExistingDocumentsNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.Set_UpdateExistingDocumentsColumn);
            }

            public bool IsSet_ShowHiddenDocumentsNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.Set_ShowHiddenDocumentsColumn);
            }

            public bool IsSet_MaxRecordsNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.Set_MaxRecordsColumn);
            }

            public bool IsSet_ContinuousRunNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.Set_ContinuousRunColumn);
            }

            public bool IsParametersNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.ParametersColumn);
            }

            /// <summary>
            /// Check before reading JobFailTask; New's INSERT does not list this column, so
            /// requests it creates hold whatever the database supplies.
            /// </summary>
            public bool IsJobFailTaskNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.JobFailTaskColumn);
            }

            public bool IsJobSuccessTaskNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.JobSuccessTaskColumn);
            }

            /// <summary>
            /// ResponseDone is not in New's INSERT column list either, so for such rows its value
            /// comes from the database's own default, if it has one.
            /// </summary>
            public bool IsResponseDoneNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.ResponseDoneColumn);
            }

            public bool IsResponseFailedNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.ResponseFailedColumn);
            }

            public bool IsResponseDateNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.ResponseDateColumn);
            }

            public bool IsResponseDoneRecordNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.ResponseDoneRecordColumn);
            }

            public bool IsResponseRecordCountNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.ResponseRecordCountColumn);
            }

            public bool IsResponseBadRecordNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.ResponseBadRecordColumn);
            }

            public bool IsResponseMessageNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.ResponseMessageColumn);
            }

            public bool IsResponseLogFileNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.ResponseLogFileColumn);
            }

            public bool IsResponseLogErrorsNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.ResponseLogErrorsColumn);
            }

            public bool IsResponseLogWarningsNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.ResponseLogWarningsColumn);
            }

            /// <summary>
            /// Last null check of the row, for ResponseLogMessages.
            /// </summary>
            public bool IsResponseLogMessagesNull() {
                return this.IsNull(this.tableUP_OnLine_Requests.ResponseLogMessagesColumn);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class UP_TasksStepsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed owning table used for column access.
            /// </summary>
            private UP_TasksStepsDataTable tableUP_TasksSteps;
            
            /// <summary>
            /// Built only through UP_TasksStepsDataTable.NewRowFromBuilder.
            /// </summary>
            internal UP_TasksStepsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUP_TasksSteps = ((UP_TasksStepsDataTable)(this.Table));
            }

            /// <summary>
            /// Step is part of the key and never DBNull in a row of the table.
            /// </summary>
            public int Step {
                get {
                    return ((int)(this[this.tableUP_TasksSteps.StepColumn]));
                }
            }

            /// <summary>
            /// Job may be NULL; IsJobNull guards the cast.
            /// </summary>
            public string Job {
                get {
                    return ((string)(this[this.tableUP_TasksSteps.JobColumn]));
                }
            }

            /// <summary>
            /// OnFail and OnSuccess unbox to int and throw on DBNull; check IsOnFailNull and
            /// IsOnSuccessNull first.
            /// </summary>
            public int OnFail {
                get {
                    return ((int)(this[this.tableUP_TasksSteps.OnFailColumn]));
                }
            }

            public int OnSuccess {
                get {
                    return ((int)(this[this.tableUP_TasksSteps.OnSuccessColumn]));
                }
            }

            public bool IsJobNull() {
                return this.IsNull(this.tableUP_TasksSteps.JobColumn);
            }

            public bool IsOnFailNull() {
                return this.IsNull(this.tableUP_TasksSteps.OnFailColumn);
            }

            public bool IsOnSuccessNull() {
                return this.IsNull(this.tableUP_TasksSteps.OnSuccessColumn);
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class UP_TasksRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row whose change raised the event, already typed as UP_TasksRow.
            /// </summary>
            private UP_TasksRow eventRow;
            
            /// <summary>
            /// What happened to the row, such as Change, Add or Delete, copied from the base event
            /// arguments.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores both values as given; the table's On... overrides pass the cast row and
            /// e.Action.
            /// </summary>
            public UP_TasksRowChangeEvent(UP_TasksRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
        }
        
        /// <summary>
        /// Signature shared by the four UP_TasksRow events of UP_TasksDataTable; the sender is the
        /// table.
        /// </summary>
        public delegate void UP_TasksRowChangeEventHandler(object sender, UP_TasksRowChangeEvent e);
    }
}

namespace UPRequest.M4GOUPRequestTableAdapters {
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class UP_OnLine_RequestsTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// The connection every command of this adapter uses; it is null until Connection is set,
        /// and both Fill and Execute in TableAdapterCommand need it, so calls made before then
        /// fail.
        /// </summary>
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        /// <summary>
        /// Built on first access to CommandCollection and reused for every later call, so the
        /// values one call binds stay on a command until the next call overwrites them.
        /// </summary>
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        /// <summary>
        /// Internal, so only code in this assembly can read or attach the connection.
        /// </summary>
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                return this._connection;
            }
            // Reading CommandCollection here builds the commands if needed, so each command is
            // pointed at the new connection whether or not it existed before; a later change of
            // connection is applied to all of them again.
            set {
                this._connection = value;
                foreach (global::System.Data.SqlClient.SqlCommand command in this.CommandCollection) {
                    // Every command gets the same connection instance, so opening it once makes it
                    // open for all of them.
                    command.Connection = value;
                }
            }
        }
        
        /// <summary>
        /// Lazy: the first read calls InitCommandCollection, and later reads return the same array.
        /// </summary>
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        /// <summary>
        /// Array positions are the contract with the methods below, which address commands as 0 to
        /// 8: First, Get, Enum, StartTask, Response, Failed, New, Retry and Drop. Moving an entry
        /// changes which SQL a method runs, and each entry's parameter text fixes the order of that
        /// method's values.
        /// </summary>
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[] {
                TableAdapterCommand.Create("SELECT * FROM UP_OnLine_Requests WHERE ResponseDone <> '1' AND RunAtDate <= GETDATE() ORDER BY RunAtDate, RequestDate", ""),
                TableAdapterCommand.Create("SELECT * FROM UP_OnLine_Requests WHERE RequestGUID = @RequestGUID AND RequestDate = @RequestDate AND (@DoneAlso = 1 OR ResponseDone <> '1')", "@RequestGUID NVarChar,@RequestDate DateTime,@DoneAlso Bit"),
                TableAdapterCommand.Create("SELECT * FROM UP_OnLine_Requests WHERE (Login = @Login OR @Login = '*') AND (@DoneAlso = 1 OR ResponseDone <> '1') ORDER BY RequestDate", "@Login NVarChar,@DoneAlso Bit"),
                TableAdapterCommand.Create("INSERT INTO UP_OnLine_Requests (RequestDate, RequestGUID, Login, Description, Job, RunAtDate, Parameters, Flt_UseDefault, Set_UseDefault, JobFailTask, JobFailTaskStep, JobSuccessTask, JobSuccessTaskStep, ResponseDone) SELECT @RequestDate, CONCAT(CHAR(167), t.Code, CHAR(167), s.Step), t.TaskUser, t.Description, s.Job, @RunAtDate, COALESCE(@AuxParameters, ''), '1', '1', t.Code, s.OnFail, t.Code, s.OnSuccess, '0' FROM UP_Tasks t INNER JOIN UP_TasksSteps s ON s.Task = t.Code WHERE t.Code = @Task AND s.Step = COALESCE(@Step, (SELECT MIN(Step) FROM UP_TasksSteps WHERE Task = @Task AND Step > COALESCE(@StepEnded, 0)))", "@RequestDate DateTime,@RunAtDate DateTime,@AuxParameters NVarChar,@Task NVarChar,@Step Int,@StepEnded Int"),
                TableAdapterCommand.Create("UPDATE UP_OnLine_Requests SET ResponseDone = @ResponseDone, ResponseDate = @ResponseDate, ResponseDoneRecord = @ResponseDoneRecord, ResponseRecordCount = @ResponseRecordCount, ResponseBadRecord = @ResponseBadRecord, ResponseMessage = @ResponseMessage, ResponseLogFile = @ResponseLogFile, ResponseLogErrors = @ResponseLogErrors, ResponseLogWarnings = @ResponseLogWarnings, ResponseLogMessages = @ResponseLogMessages, ResponseFailed = CASE WHEN @ResponseLogErrors > 0 OR (@ResponseBadRecord > 0 AND COALESCE((SELECT OkWhenNoErrors FROM UP_Jobs WHERE Code = UP_OnLine_Requests.Job), '0') <> '1') OR (@ResponseRecordCount = 0 AND COALESCE((SELECT OkWhenNoRecords FROM UP_Jobs WHERE Code = UP_OnLine_Requests.Job), '0') <> '1') THEN '1' ELSE '0' END WHERE RequestGUID = @RequestGUID AND RequestDate = @RequestDate", "@ResponseDone NVarChar,@ResponseDate DateTime,@ResponseDoneRecord Int,@ResponseRecordCount Int,@ResponseBadRecord Int,@ResponseMessage NVarChar,@ResponseLogFile NVarChar,@ResponseLogErrors Int,@ResponseLogWarnings Int,@ResponseLogMessages Int,@RequestGUID NVarChar,@RequestDate DateTime"),
                TableAdapterCommand.Create("SELECT ResponseFailed FROM UP_OnLine_Requests WHERE RequestDate = @RequestDate AND RequestGUID = @RequestGUID", "@RequestDate DateTime,@RequestGUID NVarChar"),
                TableAdapterCommand.Create("INSERT INTO UP_OnLine_Requests (RequestDate, RequestGUID, RunAtDate, Login, Description, Job, Flt_UseDefault, Flt_ViewNameLike, Flt_Category, Flt_FromCategory, Flt_ToCategory, Flt_UniqueID, Flt_FromUniqueID, Flt_ToUniqueID, Flt_ReferenceLike, Set_UseDefault, Set_HideExistingDocuments, Set_SkipExistingDocuments, Set_UpdateExistingDocuments, Set_ShowHiddenDocuments, Set_MaxRecords, Set_ContinuousRun, Parameters) VALUES (@RequestDate, NEWID(), @RequestDate, @Login, @Description, @Job, @Flt_UseDefault, @Flt_ViewNameLike, @Flt_Category, @Flt_FromCategory, @Flt_ToCategory, @Flt_UniqueID, @Flt_FromUniqueID, @Flt_ToUniqueID, @Flt_ReferenceLike, @Set_UseDefault, @Set_HideExistingDocuments, @Set_SkipExistingDocuments, @Set_UpdateExistingDocuments, @Set_ShowHiddenDocuments, @Set_MaxRecords, @Set_ContinuousRun, @Parameters)", "@RequestDate DateTime,@Login NVarChar,@Description NVarChar,@Job NVarChar,@Flt_UseDefault NVarChar,@Flt_ViewNameLike NVarChar,@Flt_Category NVarChar,@Flt_FromCategory NVarChar,@Flt_ToCategory NVarChar,@Flt_UniqueID NVarChar,@Flt_FromUniqueID NVarChar,@Flt_ToUniqueID NVarChar,@Flt_ReferenceLike NVarChar,@Set_UseDefault NVarChar,@Set_HideExistingDocuments NVarChar,@Set_SkipExistingDocuments NVarChar,@Set_UpdateExistingDocuments NVarChar,@Set_ShowHiddenDocuments NVarChar,@Set_MaxRecords Int,@Set_ContinuousRun NVarChar,@Parameters NVarChar"),
                TableAdapterCommand.Create("UPDATE UP_OnLine_Requests SET RunAtDate = @RunAtDate, ResponseDone = '0', ResponseFailed = '0', ResponseDate = '17991231', ResponseDoneRecord = 0, ResponseRecordCount = 0, ResponseBadRecord = 0, ResponseMessage = '', ResponseLogFile = '', ResponseLogErrors = 0, ResponseLogWarnings = 0, ResponseLogMessages = 0 WHERE RequestDate = @RequestDate AND RequestGUID = @RequestGUID", "@RunAtDate DateTime,@RequestDate DateTime,@RequestGUID NVarChar"),
                TableAdapterCommand.Create("DELETE FROM UP_OnLine_Requests WHERE RequestDate = @RequestDate AND RequestGUID = @RequestGUID", "@RequestDate DateTime,@RequestGUID NVarChar")};
        }
        
        /// <summary>
        /// Fills dataTable with every request not marked done whose RunAtDate has passed on the
        /// database clock, ordered by RunAtDate then RequestDate, and returns the row count. A NULL
        /// ResponseDone fails the &lt;&gt; '1' test in SQL, so such rows are not returned.
        /// </summary>
        public virtual int First(M4GOUPRequest.UP_OnLine_RequestsDataTable dataTable) {
            return TableAdapterCommand.Fill(this.CommandCollection[0], dataTable);
        }
        
        /// <summary>
        /// Looks up one request by its key into a new table. With DoneAlso true a finished request
        /// is returned too; with false a request whose ResponseDone is '1' gives an empty table
        /// rather than an exception.
        /// </summary>
        public virtual M4GOUPRequest.UP_OnLine_RequestsDataTable Get(string RequestGUID, global::System.DateTime RequestDate, bool DoneAlso) {
            M4GOUPRequest.UP_OnLine_RequestsDataTable dataTable = new M4GOUPRequest.UP_OnLine_RequestsDataTable();
            // The values follow the order of the parameter text, GUID, date, then the flag, since
            // TableAdapterCommand binds by position.
            TableAdapterCommand.Fill(this.CommandCollection[1], dataTable, RequestGUID, RequestDate, DoneAlso);
            return dataTable;
        }
        
        /// <summary>
        /// Fills dataTable with requests of one login, or of all logins when Login is '*', ordered
        /// by RequestDate. A null Login matches nothing, because both comparisons with NULL are not
        /// true in SQL.
        /// </summary>
        public virtual int Enum(M4GOUPRequest.UP_OnLine_RequestsDataTable dataTable, string Login, bool DoneAlso) {
            return TableAdapterCommand.Fill(this.CommandCollection[2], dataTable, Login, DoneAlso);
        }
        
        /// <summary>
        /// Inserts one request for a task step, copying Login, Description and Job from UP_Tasks
        /// and UP_TasksSteps. When Step is null the step is the lowest one above StepEnded, or
        /// above 0 if that is null too: with steps 10, 20 and 30, StepEnded 10 starts step 20 and
        /// StepEnded 30 inserts nothing. Returns the rows inserted, 0 when the task or step is not
        /// found.
        /// </summary>
        public virtual int StartTask(global::System.DateTime RequestDate, global::System.DateTime RunAtDate, string AuxParameters, string Task, global::System.Nullable<int> Step, global::System.Nullable<int> StepEnded) {
            // Null Step or StepEnded reach SQL as DBNull, which is what lets the COALESCE calls
            // fall back; because StepEnded falls back to 0, a step numbered 0 or below starts only
            // when passed explicitly as Step.
            return ((int)(TableAdapterCommand.Execute(this.CommandCollection[3], false, RequestDate, RunAtDate, AuxParameters, Task, Step, StepEnded)));
        }
        
        /// <summary>
        /// Stores a run's results on one request and derives ResponseFailed in the same UPDATE: '1'
        /// when ResponseLogErrors is above 0, when ResponseBadRecord is above 0 and the job's
        /// OkWhenNoErrors is not '1', or when ResponseRecordCount is 0 and the job's
        /// OkWhenNoRecords is not '1'; otherwise '0'. For example 0 errors, 3 bad records, 50
        /// records and OkWhenNoErrors '1' give '0'.
        /// </summary>
        public virtual int Response(string ResponseDone, global::System.DateTime ResponseDate, int ResponseDoneRecord, int ResponseRecordCount, int ResponseBadRecord, string ResponseMessage, string ResponseLogFile, int ResponseLogErrors, int ResponseLogWarnings, int ResponseLogMessages, string RequestGUID, global::System.DateTime RequestDate) {
            // Returns the number of rows updated, 0 when no request has this RequestGUID and
            // RequestDate; the values go in the order of the parameter text, ending with the two
            // key values.
            return ((int)(TableAdapterCommand.Execute(this.CommandCollection[4], false, ResponseDone, ResponseDate, ResponseDoneRecord, ResponseRecordCount, ResponseBadRecord, ResponseMessage, ResponseLogFile, ResponseLogErrors, ResponseLogWarnings, ResponseLogMessages, RequestGUID, RequestDate)));
        }
        
        /// <summary>
        /// Reads ResponseFailed for one request: null when no row matches, the stored text
        /// otherwise; a row whose ResponseFailed is NULL yields DBNull, which the string cast
        /// rejects with InvalidCastException.
        /// </summary>
        public virtual string Failed(global::System.DateTime RequestDate, string RequestGUID) {
            // The true flag selects ExecuteScalar, which returns the first column of the first
            // row.
            return ((string)(TableAdapterCommand.Execute(this.CommandCollection[5], true, RequestDate, RequestGUID)));
        }
        
        /// <summary>
        /// Creates a request that First can return as soon as its clock passes: RunAtDate equals
        /// RequestDate, and SQL assigns a new GUID with NEWID(). The GUID is not returned; only the
        /// count of inserted rows is.
        /// </summary>
        public virtual int New(string Login, string Description, string Job, string Flt_UseDefault, string Flt_ViewNameLike, string Flt_Category, string Flt_FromCategory, string Flt_ToCategory, string Flt_UniqueID, string Flt_FromUniqueID, string Flt_ToUniqueID, string Flt_ReferenceLike, string Set_UseDefault, string Set_HideExistingDocuments, string Set_SkipExistingDocuments, string Set_UpdateExistingDocuments, string Set_ShowHiddenDocuments, int Set_MaxRecords, string Set_ContinuousRun, string Parameters) {
            // RequestDate comes from the client clock, while First compares RunAtDate with the
            // database clock, so a client clock running ahead delays pickup by the difference.
            global::System.DateTime RequestDate = global::System.DateTime.Now;
            // Drops the milliseconds, so 10:15:30.457 becomes 10:15:30.000 and the stored key part
            // holds whole seconds, which SQL datetime stores exactly.
            RequestDate = RequestDate.AddMilliseconds(-RequestDate.Millisecond);
            // Twenty-one values in the order of the parameter text; RequestDate is bound once and
            // used for both RequestDate and RunAtDate in the SQL.
            return ((int)(TableAdapterCommand.Execute(this.CommandCollection[6], false, RequestDate, Login, Description, Job, Flt_UseDefault, Flt_ViewNameLike, Flt_Category, Flt_FromCategory, Flt_ToCategory, Flt_UniqueID, Flt_FromUniqueID, Flt_ToUniqueID, Flt_ReferenceLike, Set_UseDefault, Set_HideExistingDocuments, Set_SkipExistingDocuments, Set_UpdateExistingDocuments, Set_ShowHiddenDocuments, Set_MaxRecords, Set_ContinuousRun, Parameters)));
        }
        
        /// <summary>
        /// Makes a request run again: sets a new RunAtDate and resets ResponseDone and
        /// ResponseFailed to '0', the counters to 0, the texts to empty and ResponseDate to a fixed
        /// date literal. Returns the rows updated; the argument order is RunAtDate, RequestDate,
        /// RequestGUID.
        /// </summary>
        public virtual int Retry(global::System.DateTime RunAtDate, global::System.DateTime RequestDate, string RequestGUID) {
            return ((int)(TableAdapterCommand.Execute(this.CommandCollection[7], false, RunAtDate, RequestDate, RequestGUID)));
        }
        
        /// <summary>
        /// Deletes one request by its key and returns the rows deleted, 0 when none matched;
        /// RequestDate comes before RequestGUID, as in Failed and Retry.
        /// </summary>
        public virtual int Drop(global::System.DateTime RequestDate, string RequestGUID) {
            return ((int)(TableAdapterCommand.Execute(this.CommandCollection[8], false, RequestDate, RequestGUID)));
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class UP_JobsTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Connection shared by both commands of this adapter; null until Connection is set.
        /// </summary>
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                return this._connection;
            }
            // Builds the two commands if needed and points both at the new connection.
            set {
                this._connection = value;
                foreach (global::System.Data.SqlClient.SqlCommand command in this.CommandCollection) {
                    command.Connection = value;
                }
            }
        }
        
        /// <summary>
        /// Lazily built command array, kept for the adapter's lifetime.
        /// </summary>
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        /// <summary>
        /// Index 0 is the exact lookup used by Get, index 1 the list used by Enum.
        /// </summary>
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[] {
                TableAdapterCommand.Create("SELECT * FROM UP_Jobs WHERE Code = @Code", "@Code NVarChar"),
                TableAdapterCommand.Create("SELECT * FROM UP_Jobs WHERE Code = @Code OR @Code = '*' ORDER BY Code", "@Code NVarChar")};
        }
        
        /// <summary>
        /// Returns a new table with the job whose Code matches exactly, or an empty table when none
        /// does; with Code as the table's key it holds at most one row.
        /// </summary>
        public virtual M4GOUPRequest.UP_JobsDataTable Get(string Code) {
            M4GOUPRequest.UP_JobsDataTable dataTable = new M4GOUPRequest.UP_JobsDataTable();
            TableAdapterCommand.Fill(this.CommandCollection[0], dataTable, Code);
            return dataTable;
        }
        
        /// <summary>
        /// Fills dataTable with one job, or with all jobs ordered by Code when Code is '*'; a null
        /// Code matches none. Returns the count Fill reports.
        /// </summary>
        public virtual int Enum(M4GOUPRequest.UP_JobsDataTable dataTable, string Code) {
            return TableAdapterCommand.Fill(this.CommandCollection[1], dataTable, Code);
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class UP_TasksTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Connection shared by this adapter's five commands; null until Connection is set.
        /// </summary>
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                return this._connection;
            }
            // Builds the commands if needed, then attaches all five to the new connection.
            set {
                this._connection = value;
                foreach (global::System.Data.SqlClient.SqlCommand command in this.CommandCollection) {
                    command.Connection = value;
                }
            }
        }
        
        /// <summary>
        /// Created on first use and reused for every later call.
        /// </summary>
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        /// <summary>
        /// Positions 0 to 4 belong to First, Get, RunDate, Disable and Enum, in that order.
        /// </summary>
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[] {
                TableAdapterCommand.Create("SELECT * FROM UP_Tasks WHERE IsDisabled <> '1' AND NextRun <= GETDATE() AND PrevRun < NextRun ORDER BY NextRun", ""),
                TableAdapterCommand.Create("SELECT * FROM UP_Tasks WHERE Code = @Code", "@Code NVarChar"),
                TableAdapterCommand.Create("UPDATE UP_Tasks SET PrevRun = COALESCE(@PrevRun, PrevRun) WHERE Code = @Code", "@PrevRun DateTime,@Code NVarChar"),
                TableAdapterCommand.Create("UPDATE UP_Tasks SET IsDisabled = '1' WHERE Code = @Code", "@Code NVarChar"),
                TableAdapterCommand.Create("SELECT * FROM UP_Tasks WHERE TaskUser = @TaskUser OR @TaskUser = '' OR @TaskUser = '*' ORDER BY Code", "@TaskUser NVarChar")};
        }
        
        /// <summary>
        /// Fills dataTable with tasks that are due: IsDisabled not '1', NextRun at or before the
        /// database clock and PrevRun earlier than NextRun, earliest NextRun first. A NULL in any
        /// of those three columns keeps the task out, because the comparison is not true. Returns
        /// the row count.
        /// </summary>
        public virtual int First(M4GOUPRequest.UP_TasksDataTable dataTable) {
            return TableAdapterCommand.Fill(this.CommandCollection[0], dataTable);
        }
        
        /// <summary>
        /// Returns a new table with the task whose Code matches, or an empty one.
        /// </summary>
        public virtual M4GOUPRequest.UP_TasksDataTable Get(string Code) {
            M4GOUPRequest.UP_TasksDataTable dataTable = new M4GOUPRequest.UP_TasksDataTable();
            TableAdapterCommand.Fill(this.CommandCollection[1], dataTable, Code);
            return dataTable;
        }
        
        /// <summary>
        /// Sets PrevRun for one task, or keeps the old value when PrevRun is null because of
        /// COALESCE. A task with NextRun 08:00 and PrevRun 07:00 is due; RunDate(08:00, code) makes
        /// PrevRun equal NextRun, and First stops returning it until NextRun moves past PrevRun.
        /// Returns the rows updated.
        /// </summary>
        public virtual int RunDate(global::System.Nullable<global::System.DateTime> PrevRun, string Code) {
            return ((int)(TableAdapterCommand.Execute(this.CommandCollection[2], false, PrevRun, Code)));
        }
        
        /// <summary>
        /// Writes '1' to IsDisabled, which First then excludes; returns the rows updated, 0 for an
        /// unknown Code.
        /// </summary>
        public virtual int Disable(string Code) {
            return ((int)(TableAdapterCommand.Execute(this.CommandCollection[3], false, Code)));
        }
        
        /// <summary>
        /// Fills dataTable with the tasks of one user, or with every task when TaskUser is '' or
        /// '*', ordered by Code; a null TaskUser matches none.
        /// </summary>
        public virtual int Enum(M4GOUPRequest.UP_TasksDataTable dataTable, string TaskUser) {
            return TableAdapterCommand.Fill(this.CommandCollection[4], dataTable, TaskUser);
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class UP_TasksStepsTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Connection for the single command; null until Connection is set.
        /// </summary>
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                return this._connection;
            }
            // Builds the command if needed and attaches the new connection.
            set {
                this._connection = value;
                foreach (global::System.Data.SqlClient.SqlCommand command in this.CommandCollection) {
                    command.Connection = value;
                }
            }
        }
        
        /// <summary>
        /// Lazy array holding one command.
        /// </summary>
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        /// <summary>
        /// One query: every step of a task, lowest Step first.
        /// </summary>
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[] {
                TableAdapterCommand.Create("SELECT * FROM UP_TasksSteps WHERE Task = @Task ORDER BY Step", "@Task NVarChar")};
        }
        
        /// <summary>
        /// Fills dataTable with the steps of Task in Step order and returns the row count; a null
        /// or unknown Task yields an empty table.
        /// </summary>
        public virtual int Enum(M4GOUPRequest.UP_TasksStepsDataTable dataTable, string Task) {
            return TableAdapterCommand.Fill(this.CommandCollection[0], dataTable, Task);
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class UP_OnLine_NotifyTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Connection for the single INSERT; null until Connection is set.
        /// </summary>
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                return this._connection;
            }
            // Builds the command if needed and attaches the new connection.
            set {
                this._connection = value;
                foreach (global::System.Data.SqlClient.SqlCommand command in this.CommandCollection) {
                    command.Connection = value;
                }
            }
        }
        
        /// <summary>
        /// Lazy array holding one command.
        /// </summary>
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        /// <summary>
        /// A single INSERT into UP_OnLine_Notify with twenty parameters, one per listed column.
        /// </summary>
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[] {
                TableAdapterCommand.Create("INSERT INTO UP_OnLine_Notify (Login, NotifyType, RequestDate, RequestGUID, RunAtDate, Description, Task, Step, EMailTo, EMailCC, EMailBCC, ResponseDate, ResponseMessage, ResponseRecordCount, ResponseBadRecord, ResponseDoneRecord, ResponseLogFile, ResponseLogErrors, ResponseLogWarnings, ResponseLogMessages) VALUES (@Login, @NotifyType, @RequestDate, @RequestGUID, @RunAtDate, @Description, @Task, @Step, @EMailTo, @EMailCC, @EMailBCC, @ResponseDate, @ResponseMessage, @ResponseRecordCount, @ResponseBadRecord, @ResponseDoneRecord, @ResponseLogFile, @ResponseLogErrors, @ResponseLogWarnings, @ResponseLogMessages)", "@Login NVarChar,@NotifyType Int,@RequestDate DateTime,@RequestGUID NVarChar,@RunAtDate DateTime,@Description NVarChar,@Task NVarChar,@Step Int,@EMailTo NVarChar,@EMailCC NVarChar,@EMailBCC NVarChar,@ResponseDate DateTime,@ResponseMessage NVarChar,@ResponseRecordCount Int,@ResponseBadRecord Int,@ResponseDoneRecord Int,@ResponseLogFile NVarChar,@ResponseLogErrors Int,@ResponseLogWarnings Int,@ResponseLogMessages Int")};
        }
        
        /// <summary>
        /// Inserts one notification row from twenty values and returns the rows inserted. The
        /// argument order must match the parameter text: ResponseRecordCount, ResponseBadRecord and
        /// ResponseDoneRecord come in that order here, unlike the Response method of
        /// UP_OnLine_RequestsTableAdapter, which takes ResponseDoneRecord first.
        /// </summary>
        public virtual int AddNotify(string Login, int NotifyType, global::System.DateTime RequestDate, string RequestGUID, global::System.DateTime RunAtDate, string Description, string Task, int Step, string EMailTo, string EMailCC, string EMailBCC, global::System.DateTime ResponseDate, string ResponseMessage, int ResponseRecordCount, int ResponseBadRecord, int ResponseDoneRecord, string ResponseLogFile, int ResponseLogErrors, int ResponseLogWarnings, int ResponseLogMessages) {
            return ((int)(TableAdapterCommand.Execute(this.CommandCollection[0], false, Login, NotifyType, RequestDate, RequestGUID, RunAtDate, Description, Task, Step, EMailTo, EMailCC, EMailBCC, ResponseDate, ResponseMessage, ResponseRecordCount, ResponseBadRecord, ResponseDoneRecord, ResponseLogFile, ResponseLogErrors, ResponseLogWarnings, ResponseLogMessages)));
        }
    }
    
    /// <summary>
    ///Builds and runs the TableAdapters' commands: one parameter (name and SqlDbType) for each value, null as DBNull;
    ///a command opens its connection only when it was closed, and closes it again.
    ///</summary>
    internal static class TableAdapterCommand {
        
        internal static global::System.Data.SqlClient.SqlCommand Create(string commandText, string parameters) {
            global::System.Data.SqlClient.SqlCommand command = new global::System.Data.SqlClient.SqlCommand(commandText);
            // Text is also SqlCommand's default; the SQL is run as written, not as a stored
            // procedure name.
            command.CommandType = global::System.Data.CommandType.Text;
            // Entries are split on commas with empty ones dropped, so an empty list, as for First,
            // yields a command with no parameters.
            foreach (string parameter in parameters.Split(new char[] {','}, global::System.StringSplitOptions.RemoveEmptyEntries)) {
                // Each entry must be exactly name, one space, type; a space after the comma would
                // make nameType[0] empty and the type parse below would throw.
                string[] nameType = parameter.Split(' ');
                // Enum.Parse is case-sensitive here, so the type names must be spelled as the
                // SqlDbType members NVarChar, DateTime, Int or Bit; an unknown name throws
                // ArgumentException.
                global::System.Data.SqlDbType type = ((global::System.Data.SqlDbType)(global::System.Enum.Parse(typeof(global::System.Data.SqlDbType), nameType[1])));
                // NVarChar parameters get size 4000, the largest fixed nvarchar length; other
                // types get 0, leaving their size to the type itself.
                command.Parameters.Add(nameType[0], type, ((type == global::System.Data.SqlDbType.NVarChar) ? 4000 : 0));
            }
            return command;
        }
        
        /// <summary>
        /// Binds values by position, empties dataTable and loads the query result into it,
        /// returning the count SqlDataAdapter.Fill reports. Fill opens a closed connection and
        /// closes it again, and leaves an open one open.
        /// </summary>
        internal static int Fill(global::System.Data.SqlClient.SqlCommand command, global::System.Data.DataTable dataTable, params object[] values) {
            // Binding happens before Clear, so a wrong value count throws while the table still
            // holds its old rows.
            SetValues(command, values);
            // Clear removes earlier rows so the table holds only this result; if the query then
            // fails, the table stays empty.
            dataTable.Clear();
            // Result columns are matched to the typed columns by name; under the adapter's default
            // settings a result column the table lacks is added to it.
            return new global::System.Data.SqlClient.SqlDataAdapter(command).Fill(dataTable);
        }
        
        /// <summary>
        /// Runs a command that returns no rows or, with scalar true, returns the first column of
        /// the first row. The non-query result is the boxed count of affected rows, which the
        /// adapters cast to int.
        /// </summary>
        internal static object Execute(global::System.Data.SqlClient.SqlCommand command, bool scalar, params object[] values) {
            SetValues(command, values);
            // The state is saved before anything changes it, so the finally block knows whether
            // this call opened the connection.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // ConnectionState is a flag set, so the test looks at the Open bit only: Open together
            // with Executing (1 | 4 = 5) has the bit and is left as is, while Closed (0) lacks it
            // and is opened.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                // ExecuteScalar returns null for an empty result and DBNull for a NULL value;
                // ExecuteNonQuery returns the affected row count.
                return (scalar ? command.ExecuteScalar() : command.ExecuteNonQuery());
            }
            finally {
                // Closes only when the connection was Closed on entry, so one the caller had
                // opened stays open after the call, even when the command throws.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
        
        /// <summary>
        /// Assigns values[i] to Parameters[i], so the caller's values must follow the parameter
        /// text order. Parameters beyond the values given keep their previous value, and more
        /// values than parameters throws.
        /// </summary>
        private static void SetValues(global::System.Data.SqlClient.SqlCommand command, object[] values) {
            for (int i = 0; (i < values.Length); i = (i + 1)) {
                // A null becomes DBNull.Value, which SQL sees as NULL; a Nullable<int> without a
                // value arrives here boxed as null and takes the same path.
                command.Parameters[i].Value = ((values[i] == null) ? global::System.DBNull.Value : values[i]);
            }
        }
    }
}

#pragma warning restore 1591
