namespace PunjabiGrammarChecker.MorphAnalyzer.data {
    
    /// <summary>
    /// Pronoun forms with their root and features.
    /// </summary>
    public class PronounsDataSchema : TableSchema {
        
        public PronounsDataSchema() : base("WCIDData", "Word", "Root", "Gender", "Number", "Case") {}
    }
}
