namespace PunjabiGrammarChecker.MorphAnalyzer.data {
    
    /// <summary>
    /// Words of the uninflected classes.
    /// </summary>
    public class DataWordSchema : TableSchema {
        
        public DataWordSchema() : base("WCIDData", "Word") {}
    }
}
