namespace PunjabiGrammarChecker.MorphAnalyzer.data {
    
    /// <summary>
    /// Vocative particles with gender and number.
    /// </summary>
    public class VocativeParticleDataSchema : TableSchema {
        
        public VocativeParticleDataSchema() : base("WCIDData", "Word", "Gender", "Number") {}
    }
}
