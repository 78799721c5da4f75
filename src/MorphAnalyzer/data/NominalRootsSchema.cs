namespace PunjabiGrammarChecker.MorphAnalyzer.data {
    
    /// <summary>
    /// Roots of nouns, inflected adjectives, adverbs and postpositions, with paradigm and gender.
    /// </summary>
    public class NominalRootsSchema : TableSchema {
        
        public NominalRootsSchema() : base("Roots", "Root", "ParadigmID", "Gender") {}
    }
}
