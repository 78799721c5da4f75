namespace PunjabiGrammarChecker.MorphAnalyzer.data {
    
    /// <summary>
    /// Auxiliary verb forms with their root and features.
    /// </summary>
    public class AuxiliaryVerbSchema : TableSchema {
        
        public AuxiliaryVerbSchema() : base("WCIDData", "Word", "Root", "Gender", "Number", "Person", "Tense") {}
    }
}
