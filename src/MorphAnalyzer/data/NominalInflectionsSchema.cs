namespace PunjabiGrammarChecker.MorphAnalyzer.data {
    
    /// <summary>
    /// Inflections of the nominal classes and cardinals.
    /// </summary>
    public class NominalInflectionsSchema : TableSchema {
        
        public NominalInflectionsSchema() : base("Inflections", "InflectionID", "InflectionalForm", "Number", "Case") {}
    }
}
