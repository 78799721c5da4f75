namespace PunjabiGrammarChecker.MorphAnalyzer.data {
    
    /// <summary>
    /// Inflected forms: each word, its root and its inflection ID(s), several joined by "-".
    /// </summary>
    public class DataSchema : TableSchema {
        
        public DataSchema() : base("Data", "Word", "Root", "Inflection") {}
    }
}
