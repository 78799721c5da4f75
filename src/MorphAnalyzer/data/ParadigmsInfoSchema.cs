namespace PunjabiGrammarChecker.MorphAnalyzer.data {
    
    /// <summary>
    /// A description of each paradigm.
    /// </summary>
    public class ParadigmsInfoSchema : TableSchema {
        
        public ParadigmsInfoSchema() : base("ParadigmsInfo", "ParadigmID", "Description") {}
    }
}
