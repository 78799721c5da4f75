/*
 * Defines the main-verb inflections table, passing its name and columns to TableSchema: each form
 * with its ID, inflectional class, gender, number, person, tense and phase.
 */
namespace PunjabiGrammarChecker.MorphAnalyzer.data {
    
    /// <summary>
    /// Inflections of main verbs.
    /// </summary>
    public class VerbalInflectionsSchema : TableSchema {
        
        public VerbalInflectionsSchema() : base("Inflections", "InflectionID", "InflectionalClass", "InflectionalForm", "Gender", "Number", "Person", "Tense", "Phase") {}
    }
}
