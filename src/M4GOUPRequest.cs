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

            private global::System.Data.DataColumn columnCode;

            private global::System.Data.DataColumn columnDescription;

            private global::System.Data.DataColumn columnRequestType;

            private global::System.Data.DataColumn columnInteractive;

            private global::System.Data.DataColumn columnFromSource;

            private global::System.Data.DataColumn columnToSource;

            private global::System.Data.DataColumn columnFromDestination;

            private global::System.Data.DataColumn columnToDestination;

            private global::System.Data.DataColumn columnObject;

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

            private global::System.Data.DataColumn columnSet_MaxRecords;

            private global::System.Data.DataColumn columnSet_ContinuousRun;

            private global::System.Data.DataColumn columnParameters;

            private global::System.Data.DataColumn columnOkWhenNoRecords;

            private global::System.Data.DataColumn columnOkWhenNoErrors;

            private global::System.Data.DataColumn columnFailOnFile;

            private global::System.Data.DataColumn columnFailOnFileMiss;

            private global::System.Data.DataColumn columnOnFailEMailTo;

            private global::System.Data.DataColumn columnOnFailEMailCC;

            private global::System.Data.DataColumn columnOnFailEMailBCC;

            private global::System.Data.DataColumn columnOnSuccessEMailTo;

            private global::System.Data.DataColumn columnOnSuccessEMailCC;

            private global::System.Data.DataColumn columnOnSuccessEMailBCC;

            private global::System.Data.DataColumn columnTBCreated;

            private global::System.Data.DataColumn columnTBModified;

            private global::System.Data.DataColumn columnTBCreatedID;

            private global::System.Data.DataColumn columnTBModifiedID;

            private global::System.Data.DataColumn columnTBGuid;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public UP_JobsDataTable() {
                this.TableName = "UP_Jobs";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal UP_JobsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected UP_JobsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class UP_TasksDataTable : global::System.Data.TypedTableBase<UP_TasksRow> {


            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new UP_TasksDataTable();
            }
            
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
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnCode}, true));
                this.columnCode.AllowDBNull = false;
                this.columnCode.Unique = true;
                this.columnCode.MaxLength = 10;
                this.columnDescription.MaxLength = 150;
                this.columnTaskUser.MaxLength = 50;
                this.columnIsDisabled.MaxLength = 1;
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
                this.columnRunDayLast.MaxLength = 1;
                this.columnRunWeekFirst.MaxLength = 1;
                this.columnRunWeekSecond.MaxLength = 1;
                this.columnRunWeekThird.MaxLength = 1;
                this.columnRunWeekFourth.MaxLength = 1;
                this.columnRunWeekLast.MaxLength = 1;
                this.columnHasEndDate.MaxLength = 1;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public UP_TasksRow NewUP_TasksRow() {
                return ((UP_TasksRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UP_TasksRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(UP_TasksRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.UP_TasksRowChanged != null)) {
                    this.UP_TasksRowChanged(this, new UP_TasksRowChangeEvent(((UP_TasksRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.UP_TasksRowChanging != null)) {
                    this.UP_TasksRowChanging(this, new UP_TasksRowChangeEvent(((UP_TasksRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.UP_TasksRowDeleted != null)) {
                    this.UP_TasksRowDeleted(this, new UP_TasksRowChangeEvent(((UP_TasksRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.UP_TasksRowDeleting != null)) {
                    this.UP_TasksRowDeleting(this, new UP_TasksRowChangeEvent(((UP_TasksRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void RemoveUP_TasksRow(UP_TasksRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                M4GOUPRequest ds = new M4GOUPRequest();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "UP_TasksDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            current.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
    }
}

#pragma warning restore 1591
