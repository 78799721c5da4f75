namespace PunjabiGrammarChecker.MorphAnalyzer.data {
    
    /// <summary>
    /// The root entries of the last search; every column after WordClass defaults to "?".
    /// </summary>
    public class TempRootSchema : TableSchema {
        
        public TempRootSchema() : base("TempRoot", "Root", "WordClass", "ParadigmID", "Gender", "Number", "Person", "Case", "Tense", "Transitivity", "Causality", "Type") {
            this.DefaultFrom(2);
        }
    }
}
