namespace PunjabiGrammarChecker.MorphAnalyzer.data {
    
    /// <summary>
    /// Roots of main verbs with paradigm, transitivity and causality.
    /// </summary>
    public class VerbalRootsSchema : TableSchema {
        
        public VerbalRootsSchema() : base("Roots", "Root", "ParadigmID", "Transitivity", "Causality") {}
    }
}
