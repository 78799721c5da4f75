namespace PunjabiGrammarChecker.MorphAnalyzer.data {
    
    /// <summary>
    /// Word classes: the code of each class (WC10 ...) and its name.
    /// </summary>
    public class WordClassesSchema : TableSchema {
        
        public WordClassesSchema() : base("WordClasses", "WCID", "WordClass") {}
    }
}
