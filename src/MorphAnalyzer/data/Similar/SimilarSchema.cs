namespace PunjabiGrammarChecker.MorphAnalyzer.data.Similar {
    
    /// <summary>
    /// Misspelt words and the word each stands for.
    /// </summary>
    public class SimilarSchema : TableSchema {
        
        public SimilarSchema() : base("Similar", "Wrongword", "SimilarWord") {}
    }
}
