using System;
using System.Data;

namespace PunjabiGrammarChecker.MorphAnalyzer.data {
    
    /// <summary>
    /// Base of the one-table schemas: the set is named after its class, with the namespace
    /// http://tempuri.org/ClassName.xsd that its XML files carry, and holds one table of string
    /// columns in the order given.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class TableSchema : DataSet {
        
        protected TableSchema(string tableName, params string[] columns) {
            base.DataSetName = this.GetType().Name;
            base.Prefix = "";
            base.Namespace = "http://tempuri.org/" + this.GetType().Name + ".xsd";
            base.Locale = new System.Globalization.CultureInfo("en-US");
            base.CaseSensitive = false;
            base.EnforceConstraints = true;
            DataTable table = base.Tables.Add(tableName);
            foreach (string column in columns)
                table.Columns.Add(column, typeof(string));
        }
        
        /// <summary>
        /// Columns from the given index on default to "?", the mark of a feature that does not
        /// apply and is not shown.
        /// </summary>
        protected void DefaultFrom(int first) {
            for (int i = first; i < base.Tables[0].Columns.Count; i++)
                base.Tables[0].Columns[i].DefaultValue = "?";
        }
    }
}
