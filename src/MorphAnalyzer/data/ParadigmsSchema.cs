namespace PunjabiGrammarChecker.MorphAnalyzer.data {
    
    /// <summary>
    /// Paradigm rows: the inflection each builds and how the form is made from the root.
    /// </summary>
    public class ParadigmsSchema : TableSchema {
        
        public ParadigmsSchema() : base("Paradigms", "S.No.", "ParadigmID", "InflectionID", "InflectionalSuffix", "Subtract", "AddChars") {}
    }
}
