/*
 * Holds a phrase table, Phrases, as a typed DataSet with two required string columns (Phrase and
 * WordClass), a typed row class and typed change-event arguments. New instances get the fixed
 * schema from InitClass. Deserialized or XML-read instances rebuild their schema from stored text,
 * merge it, and then call InitVars to re-bind the cached table and column fields by name.
 * PhrasesRow properties go through those cached columns, so InitVars must follow any change that
 * replaces the table or its columns. The table's row-event overrides raise typed events carrying
 * the row as a PhrasesRow.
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
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public class PhrasesSchema : DataSet {
        /// <summary>
        /// Cached Phrases table returned by the Phrases property; InitVars sets it to null when no
        /// table of that name exists.
        /// </summary>
        private PhrasesDataTable tablePhrases;

        /// <summary>
        /// The schema is built before SchemaChanged is attached, so the table added in InitClass
        /// does not pass through the handler.
        /// </summary>
        public PhrasesSchema() {
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Deserialization path: a stored "XmlSchema" string takes precedence over InitClass,
        /// keeping table-level settings saved with the data. Without it the fixed schema is used.
        /// </summary>
        protected PhrasesSchema(SerializationInfo info, StreamingContext context) {
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((strSchema != null)) {
                DataSet ds = new DataSet();
                // Reads only the schema into a scratch set; rows come later from
                // GetSerializationData.
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["Phrases"] != null)) {
                    // The copy constructor supplies the table name and settings; Phrase and
                    // WordClass arrive in the Merge below.
                    base.Tables.Add(new PhrasesDataTable(ds.Tables["Phrases"]));
                }
                base.DataSetName = ds.DataSetName;
                base.Prefix = ds.Prefix;
                base.Namespace = ds.Namespace;
                base.Locale = ds.Locale;
                base.CaseSensitive = ds.CaseSensitive;
                base.EnforceConstraints = ds.EnforceConstraints;
                // Adds the scratch set's columns and any extra tables to this set. InitVars
                // depends on it, since it looks up columns that only exist after this step.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.InitClass();
            }
            // Rows are loaded into the schema built above.
            this.GetSerializationData(info, context);
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public PhrasesDataTable Phrases {
            get {
                return this.tablePhrases;
            }
        }
        
        /// <summary>
        /// InitVars binds the clone's cached fields to its own Phrases table and columns by name.
        /// </summary>
        public override DataSet Clone() {
            PhrasesSchema cln = ((PhrasesSchema)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// False keeps designer serialization from writing the Tables collection; the schema comes
        /// from code.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// XML read path: ReadXml fills a scratch set with schema and rows at once, and the rebuild
        /// then follows the same order as the deserialization constructor, ending in InitVars.
        /// </summary>
        protected override void ReadXmlSerializable(XmlReader reader) {
            // Clears the current state so the Tables.Add below does not hit a second table named
            // Phrases.
            this.Reset();
            DataSet ds = new DataSet();
            ds.ReadXml(reader);
            if ((ds.Tables["Phrases"] != null)) {
                base.Tables.Add(new PhrasesDataTable(ds.Tables["Phrases"]));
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
        /// Round-trips the schema through a memory stream to produce an XmlSchema. The rewind to
        /// position 0 is what lets the reader see the written schema.
        /// </summary>
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Leaves tablePhrases null, and skips the column refresh, when the set has no Phrases
        /// table.
        /// </summary>
        internal void InitVars() {
            this.tablePhrases = ((PhrasesDataTable)(base.Tables["Phrases"]));
            if ((this.tablePhrases != null)) {
                this.tablePhrases.InitVars();
            }
        }
        
        /// <summary>
        /// Sets the name, an explicit culture, case-insensitive comparison and enforced
        /// constraints, then adds one new Phrases table.
        /// </summary>
        private void InitClass() {
            base.DataSetName = "PhrasesSchema";
            base.Prefix = "";
            base.Namespace = "http://tempuri.org/PhrasesSchema.xsd";
            base.Locale = new System.Globalization.CultureInfo("en-US");
            // Filters and sorts on Phrase or WordClass ignore letter case, so 'Noun' and 'noun'
            // compare equal.
            base.CaseSensitive = false;
            base.EnforceConstraints = true;
            this.tablePhrases = new PhrasesDataTable();
            base.Tables.Add(this.tablePhrases);
        }
        
        /// <summary>
        /// Tells designer serialization to skip the Phrases property's contents.
        /// </summary>
        private bool ShouldSerializePhrases() {
            return false;
        }
        
        /// <summary>
        /// Reacts only to removals, so the cached field never keeps pointing at a table that has
        /// left the set.
        /// </summary>
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Typed Phrases table: it caches its two columns for the row properties and forwards row
        /// events as PhrasesRowChangeEvent.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class PhrasesDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Both column fields are filled by InitClass for a fresh table, or by InitVars after
            /// Merge or Clone.
            /// </summary>
            private DataColumn columnPhrase;
            
            private DataColumn columnWordClass;
            
            /// <summary>
            /// Null until something subscribes; each On* override checks before invoking.
            /// </summary>
            private PhrasesRowChangeEventHandler phrasesRowChanged;
            
            private PhrasesRowChangeEventHandler phrasesRowChanging;
            
            private PhrasesRowChangeEventHandler phrasesRowDeleted;
            
            private PhrasesRowChangeEventHandler phrasesRowDeleting;
            
            /// <summary>
            /// Builds both columns at once; the set's InitClass and CreateInstance use it.
            /// </summary>
            internal PhrasesDataTable() : 
                    base("Phrases") {
                this.InitClass();
            }
            
            /// <summary>
            /// Copies table settings from a schema-only table. CaseSensitive, Locale and Namespace
            /// are taken over only when they differ from the source set's values, so a table that
            /// just inherited them keeps following its new set. The source must belong to a
            /// DataSet.
            /// </summary>
            internal PhrasesDataTable(DataTable table) : 
                    base(table.TableName) {
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    base.CaseSensitive = table.CaseSensitive;
                }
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
            internal DataColumn PhraseColumn {
                get {
                    return this.columnPhrase;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataColumn WordClassColumn {
                get {
                    return this.columnWordClass;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PhrasesRow this[int index] {
                get {
                    return ((PhrasesRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Accessors are Synchronized, which locks the table instance during subscribe and
            /// unsubscribe.
            /// </summary>
            public event PhrasesRowChangeEventHandler PhrasesRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.phrasesRowChanged += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.phrasesRowChanged -= value;
                }
            }
            
            public event PhrasesRowChangeEventHandler PhrasesRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.phrasesRowChanging += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.phrasesRowChanging -= value;
                }
            }
            
            public event PhrasesRowChangeEventHandler PhrasesRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.phrasesRowDeleted += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.phrasesRowDeleted -= value;
                }
            }
            
            public event PhrasesRowChangeEventHandler PhrasesRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.phrasesRowDeleting += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.phrasesRowDeleting -= value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPhrasesRow(PhrasesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PhrasesRow AddPhrasesRow(string Phrase, string WordClass) {
                PhrasesRow rowPhrasesRow = ((PhrasesRow)(this.NewRow()));
                rowPhrasesRow.ItemArray = new object[] {
                        Phrase,
                        WordClass};
                this.Rows.Add(rowPhrasesRow);
                return rowPhrasesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                PhrasesDataTable cln = ((PhrasesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new PhrasesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPhrase = base.Columns["Phrase"];
                this.columnWordClass = base.Columns["WordClass"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPhrase = new DataColumn("Phrase", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhrase);
                this.columnWordClass = new DataColumn("WordClass", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnWordClass);
                // Nulls are rejected in both columns when a row is added or its edit ends.
                this.columnPhrase.AllowDBNull = false;
                this.columnWordClass.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PhrasesRow NewPhrasesRow() {
                return ((PhrasesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new PhrasesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(PhrasesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.phrasesRowChanged != null)) {
                    this.phrasesRowChanged(this, new PhrasesRowChangeEvent(((PhrasesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.phrasesRowChanging != null)) {
                    this.phrasesRowChanging(this, new PhrasesRowChangeEvent(((PhrasesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.phrasesRowDeleted != null)) {
                    this.phrasesRowDeleted(this, new PhrasesRowChangeEvent(((PhrasesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.phrasesRowDeleting != null)) {
                    this.phrasesRowDeleting(this, new PhrasesRowChangeEvent(((PhrasesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePhrasesRow(PhrasesRow row) {
                this.Rows.Remove(row);
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class PhrasesRow : DataRow {
            
            private PhrasesDataTable tablePhrases;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PhrasesRow(DataRowBuilder rb) : 
                    base(rb) {
                // The owning table is the one whose NewRowFromBuilder made this row.
                this.tablePhrases = ((PhrasesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Phrase {
                get {
                    // Throws on the cast if Phrase still holds DBNull, as on a fresh row.
                    return ((string)(this[this.tablePhrases.PhraseColumn]));
                }
                set {
                    this[this.tablePhrases.PhraseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WordClass {
                get {
                    return ((string)(this[this.tablePhrases.WordClassColumn]));
                }
                set {
                    this[this.tablePhrases.WordClassColumn] = value;
                }
            }
        }
        
        /// <summary>
        /// Pairs a PhrasesRow with the DataRowAction reported by the base event.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class PhrasesRowChangeEvent : EventArgs {
            
            private PhrasesRow eventRow;
            
            private DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PhrasesRowChangeEvent(PhrasesRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PhrasesRow Row {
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
        /// Handler type for the four typed row events of PhrasesDataTable.
        /// </summary>
        public delegate void PhrasesRowChangeEventHandler(object sender, PhrasesRowChangeEvent e);
    }
}
