/*
 * Defines the ordinal-inflections table, passing its name and columns to TableSchema: each
 * inflected form with its ID, gender, number and case.
 */
namespace PunjabiGrammarChecker.MorphAnalyzer.data {
    
    /// <summary>
    /// Inflections of ordinals.
    /// </summary>
    public class OrdinalsInflectionsSchema : TableSchema {
        
        public OrdinalsInflectionsSchema() : base("Inflections", "InflectionID", "InflectionalForm", "Gender", "Number", "Case") {}
    }
}
