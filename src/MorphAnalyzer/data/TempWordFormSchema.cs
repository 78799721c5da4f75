namespace PunjabiGrammarChecker.MorphAnalyzer.data {
    
    /// <summary>
    /// The word forms of the last lookup; every feature column defaults to "?".
    /// </summary>
    public class TempWordFormSchema : TableSchema {
        
        public TempWordFormSchema() : base("TempWordForm", "WordClass", "Root", "Word", "Gender", "Number", "Person", "Case", "Tense", "Phase", "Transitivity", "Causality", "InflectionalClass", "Type") {
            this.DefaultFrom(3);
        }
    }
}
