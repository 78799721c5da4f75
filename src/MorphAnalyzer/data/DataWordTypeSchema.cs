namespace PunjabiGrammarChecker.MorphAnalyzer.data {
    
    /// <summary>
    /// Words of conjunctions, interjections and particles, each with its type.
    /// </summary>
    public class DataWordTypeSchema : TableSchema {
        
        public DataWordTypeSchema() : base("WCIDData", "Word", "Type") {}
    }
}
