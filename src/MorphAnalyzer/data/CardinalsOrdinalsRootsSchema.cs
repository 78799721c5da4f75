namespace PunjabiGrammarChecker.MorphAnalyzer.data {
    
    /// <summary>
    /// Roots of cardinals and ordinals with their paradigm.
    /// </summary>
    public class CardinalsOrdinalsRootsSchema : TableSchema {
        
        public CardinalsOrdinalsRootsSchema() : base("Roots", "Root", "ParadigmID") {}
    }
}
