namespace PunjabiGrammarChecker.MorphAnalyzer.data {
    
    /// <summary>
    /// Which of the seven data files (DataID) holds the words of each initial letter.
    /// </summary>
    public class AlphabetFilterSchema : TableSchema {
        
        public AlphabetFilterSchema() : base("AlphabetFilter", "DataID", "AlphabetsInUnicode") {}
    }
}
