/*
 * Holds the pronoun table WCIDData as a typed DataSet, with six required string columns (Word,
 * Root, Gender, Number, Person, Case), a typed row class and typed change-event arguments. A new
 * instance builds the fixed schema in InitClass. A deserialized or XML-read instance rebuilds its
 * schema from stored text, merges it in, and then calls InitVars. InitVars re-points the cached
 * table field and the table's cached column fields at the live objects by name. Row properties
 * read and write through those cached columns, so any path that replaces tables or columns must
 * end with InitVars before rows are touched. The table overrides the DataTable row-event hooks to
 * raise typed events that carry the row cast to WCIDDataRow.
 */
using System;
using System.Data;
using System.Xml;
using System.Runtime.Serialization;
using System.IO;


namespace PunjabiGrammarChecker.MorphAnalyzer.data {
    using System;

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.ToolboxItem(true)]
    public class PersonalPronounsDataSchema : DataSet {
        /// <summary>
        /// Cached WCIDData table, set by InitClass or InitVars and returned by the WCIDData
        /// property; it becomes null when InitVars finds no table of that name.
        /// </summary>
        private WCIDDataDataTable tableWCIDData;

        /// <summary>
        /// Builds the fixed schema first and attaches SchemaChanged afterwards, so adding the table
        /// during InitClass does not reach the handler.
        /// </summary>
        public PersonalPronounsDataSchema() {
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
        }
        /// <summary>
        /// Deserialization path: when the stored "XmlSchema" text is present, the schema is rebuilt
        /// from it instead of from InitClass, so table-level settings saved with the data survive;
        /// with no stored schema it falls back to the fixed one.
        /// </summary>
        protected PersonalPronounsDataSchema(SerializationInfo info, StreamingContext context) {
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((strSchema != null)) {
                DataSet ds = new DataSet();
                // Only the schema is read into this scratch set; it has columns but no rows.
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["WCIDData"] != null)) {
                    // The copy constructor takes the table name and settings only; the columns
                    // arrive through the Merge below.
                    base.Tables.Add(new WCIDDataDataTable(ds.Tables["WCIDData"]));
                }
                base.DataSetName = ds.DataSetName;
                base.Prefix = ds.Prefix;
                base.Namespace = ds.Namespace;
                base.Locale = ds.Locale;
                base.CaseSensitive = ds.CaseSensitive;
                base.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add copies the scratch set's columns and any
                // extra tables into this set. It has to run before InitVars, or the column lookups
                // there find nothing.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                // Without this call columnWord and the other cached columns stay null, and every
                // row property would fail on its first use.
                this.InitVars();
            }
            else {
                this.InitClass();
            }
            // Row data is loaded only after the schema exists, so the values land in the columns
            // just built.
            this.GetSerializationData(info, context);
            // The handler is attached after all tables are in place; it reacts only to removals.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public WCIDDataDataTable WCIDData {
            get {
                return this.tableWCIDData;
            }
        }
        
        /// <summary>
        /// After the base copy, InitVars makes the clone's cached table and column fields refer to
        /// the clone's own objects, looked up by name.
        /// </summary>
        public override DataSet Clone() {
            PersonalPronounsDataSchema cln = ((PersonalPronounsDataSchema)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Returning false tells designer serialization not to write out the Tables collection; the
        /// schema is rebuilt in code instead.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// XML read path: it mirrors the deserialization constructor. ReadXml loads schema and rows
        /// together into a scratch set, and Merge then brings both across.
        /// </summary>
        protected override void ReadXmlSerializable(XmlReader reader) {
            // Starts from an empty state, so the Tables.Add below does not clash with a WCIDData
            // table that is already present.
            this.Reset();
            DataSet ds = new DataSet();
            ds.ReadXml(reader);
            if ((ds.Tables["WCIDData"] != null)) {
                base.Tables.Add(new WCIDDataDataTable(ds.Tables["WCIDData"]));
            }
            base.DataSetName = ds.DataSetName;
            base.Prefix = ds.Prefix;
            base.Namespace = ds.Namespace;
            base.Locale = ds.Locale;
            base.CaseSensitive = ds.CaseSensitive;
            base.EnforceConstraints = ds.EnforceConstraints;
            this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
            this.InitVars();
        }
        
        /// <summary>
        /// Writes this set's schema into a memory stream and parses it back as an XmlSchema. The
        /// stream must be rewound to position 0 first, or the reader would start at the end and
        /// find no content.
        /// </summary>
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// A missing WCIDData table leaves the field null and skips the column refresh, so callers
        /// of the WCIDData property may then get null.
        /// </summary>
        internal void InitVars() {
            this.tableWCIDData = ((WCIDDataDataTable)(base.Tables["WCIDData"]));
            if ((this.tableWCIDData != null)) {
                this.tableWCIDData.InitVars();
            }
        }
        
        /// <summary>
        /// Fixed schema for a new instance. The culture is set explicitly so that string comparison
        /// and sorting in this set do not follow the machine's culture.
        /// </summary>
        private void InitClass() {
            base.DataSetName = "PersonalPronounsDataSchema";
            base.Prefix = "";
            base.Namespace = "http://tempuri.org/PersonalPronounsDataSchema.xsd";
            base.Locale = new System.Globalization.CultureInfo("en-US");
            // With case-insensitive comparisons, a filter such as Word = 'a' also matches a row
            // whose Word is 'A'.
            base.CaseSensitive = false;
            base.EnforceConstraints = true;
            this.tableWCIDData = new WCIDDataDataTable();
            base.Tables.Add(this.tableWCIDData);
        }
        
        /// <summary>
        /// Designer serialization checks this before writing the WCIDData property's contents;
        /// false skips it.
        /// </summary>
        private bool ShouldSerializeWCIDData() {
            return false;
        }
        
        /// <summary>
        /// Only Remove refreshes the cache: after a table is removed, InitVars nulls tableWCIDData
        /// instead of leaving it on a detached table.
        /// </summary>
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Typed WCIDData table. Its columns are cached in fields so the row properties avoid name
        /// lookups, and its row-event overrides forward each event as a WCIDDataRowChangeEvent.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class WCIDDataDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Set by InitClass for a fresh table, or by InitVars when columns arrive through Merge
            /// or Clone.
            /// </summary>
            private DataColumn columnWord;
            private DataColumn columnRoot;
            private DataColumn columnGender;
            private DataColumn columnNumber;
            private DataColumn columnPerson;
            private DataColumn columnCase;
            
            /// <summary>
            /// Backing delegates for the four typed events; each stays null while it has no
            /// subscriber, and the On* overrides check for that before invoking.
            /// </summary>
            private WCIDDataRowChangeEventHandler wcidDataRowChanged;
            
            private WCIDDataRowChangeEventHandler wcidDataRowChanging;

            private WCIDDataRowChangeEventHandler wcidDataRowDeleted;

            private WCIDDataRowChangeEventHandler wcidDataRowDeleting;
            
            /// <summary>
            /// Used by the set's InitClass and by CreateInstance; creates all six columns straight
            /// away.
            /// </summary>
            internal WCIDDataDataTable() : 
                    base("WCIDData") {
                this.InitClass();
            }
            
            /// <summary>
            /// Used while rebuilding from a schema. CaseSensitive, Locale and Namespace are copied
            /// only when they differ from the source table's own DataSet. A table that merely
            /// inherited the set's value therefore keeps inheriting from its new set. The source
            /// table must belong to a DataSet.
            /// </summary>
            internal WCIDDataDataTable(DataTable table) : 
                    base(table.TableName) {
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    base.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their culture names, not by object identity.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    base.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    base.Namespace = table.Namespace;
                }
                base.Prefix = table.Prefix;
                base.MinimumCapacity = table.MinimumCapacity;
                base.DisplayExpression = table.DisplayExpression;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataColumn WordColumn {
                get {
                    return this.columnWord;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataColumn RootColumn {
                get {
                    return this.columnRoot;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataColumn GenderColumn {
                get {
                    return this.columnGender;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataColumn NumberColumn {
                get {
                    return this.columnNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataColumn PersonColumn {
                get {
                    return this.columnPerson;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataColumn CaseColumn {
                get {
                    return this.columnCase;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WCIDDataRow this[int index] {
                get {
                    return ((WCIDDataRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Each add and remove accessor is marked Synchronized, locking the table instance, so
            /// concurrent subscriptions do not lose handlers.
            /// </summary>
            public event WCIDDataRowChangeEventHandler WCIDDataRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.wcidDataRowChanged += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.wcidDataRowChanged -= value;
                }
            }
            
            public event WCIDDataRowChangeEventHandler WCIDDataRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.wcidDataRowChanging += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.wcidDataRowChanging -= value;
                }
            }
            
            public event WCIDDataRowChangeEventHandler WCIDDataRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.wcidDataRowDeleted += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.wcidDataRowDeleted -= value;
                }
            }
            
            public event WCIDDataRowChangeEventHandler WCIDDataRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.wcidDataRowDeleting += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.wcidDataRowDeleting -= value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddWCIDDataRow(WCIDDataRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WCIDDataRow AddWCIDDataRow(string Word, string Root, string Gender, string Number, string Person, string Case) {
                WCIDDataRow rowWCIDDataRow = ((WCIDDataRow)(this.NewRow()));
                rowWCIDDataRow.ItemArray = new object[] {
                        Word,
                        Root,
                        Gender,
                        Number,
                        Person,
                        Case};
                this.Rows.Add(rowWCIDDataRow);
                return rowWCIDDataRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                WCIDDataDataTable cln = ((WCIDDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new WCIDDataDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnWord = base.Columns["Word"];
                this.columnRoot = base.Columns["Root"];
                this.columnGender = base.Columns["Gender"];
                this.columnNumber = base.Columns["Number"];
                this.columnPerson = base.Columns["Person"];
                this.columnCase = base.Columns["Case"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnWord = new DataColumn("Word", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnWord);
                this.columnRoot = new DataColumn("Root", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoot);
                this.columnGender = new DataColumn("Gender", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnGender);
                this.columnNumber = new DataColumn("Number", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber);
                this.columnPerson = new DataColumn("Person", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPerson);
                this.columnCase = new DataColumn("Case", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCase);
                // Every column rejects DBNull, which is checked when a row is added or an edit
                // ends.
                this.columnWord.AllowDBNull = false;
                this.columnRoot.AllowDBNull = false;
                this.columnGender.AllowDBNull = false;
                this.columnNumber.AllowDBNull = false;
                this.columnPerson.AllowDBNull = false;
                this.columnCase.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WCIDDataRow NewWCIDDataRow() {
                return ((WCIDDataRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new WCIDDataRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(WCIDDataRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.wcidDataRowChanged != null)) {
                    this.wcidDataRowChanged(this, new WCIDDataRowChangeEvent(((WCIDDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.wcidDataRowChanging != null)) {
                    this.wcidDataRowChanging(this, new WCIDDataRowChangeEvent(((WCIDDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.wcidDataRowDeleted != null)) {
                    this.wcidDataRowDeleted(this, new WCIDDataRowChangeEvent(((WCIDDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.wcidDataRowDeleting != null)) {
                    this.wcidDataRowDeleting(this, new WCIDDataRowChangeEvent(((WCIDDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveWCIDDataRow(WCIDDataRow row) {
                this.Rows.Remove(row);
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class WCIDDataRow : DataRow {
            /// <summary>
            /// Owning table, captured once at construction so each property can reach the cached
            /// columns.
            /// </summary>
            private WCIDDataDataTable tableWCIDData;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal WCIDDataRow(DataRowBuilder rb) : 
                    base(rb) {
                // At this point Table is the WCIDDataDataTable whose NewRowFromBuilder created
                // this row.
                this.tableWCIDData = ((WCIDDataDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Word {
                get {
                    // The cast throws if the field holds DBNull, for example on a new row read
                    // before Word is set.
                    return ((string)(this[this.tableWCIDData.WordColumn]));
                }
                set {
                    this[this.tableWCIDData.WordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Root {
                get {
                    return ((string)(this[this.tableWCIDData.RootColumn]));
                }
                set {
                    this[this.tableWCIDData.RootColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Gender {
                get {
                    return ((string)(this[this.tableWCIDData.GenderColumn]));
                }
                set {
                    this[this.tableWCIDData.GenderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Number {
                get {
                    return ((string)(this[this.tableWCIDData.NumberColumn]));
                }
                set {
                    this[this.tableWCIDData.NumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Person {
                get {
                    return ((string)(this[this.tableWCIDData.PersonColumn]));
                }
                set {
                    this[this.tableWCIDData.PersonColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Case {
                get {
                    return ((string)(this[this.tableWCIDData.CaseColumn]));
                }
                set {
                    this[this.tableWCIDData.CaseColumn] = value;
                }
            }

            
        }
        
        /// <summary>
        /// Event arguments for the typed row events, pairing the row with the DataRowAction
        /// reported by the base event.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class WCIDDataRowChangeEvent : EventArgs {
            
            private WCIDDataRow eventRow;
            
            private DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WCIDDataRowChangeEvent(WCIDDataRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WCIDDataRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Signature shared by the four typed row events of WCIDDataDataTable.
        /// </summary>
        public delegate void WCIDDataRowChangeEventHandler(object sender, WCIDDataRowChangeEvent e);

    }
}
