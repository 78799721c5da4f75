/*
 * Calls Morph's lookups on the shipped data the way the screens call them: fetching a word's
 * forms, generating forms from features, listing root entries, loading word lists, and correcting
 * typing. Sandbox.Start runs before each test, so the static Morph and Conversion data sets hold
 * the shipped data without any extra load. A few tests change those sets in memory first, to steer
 * a lookup onto another path.
 */
using System.Data;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using PunjabiGrammarChecker.FontConverter;
using PunjabiGrammarChecker.MorphAnalyzer;
using PunjabiGrammarChecker.MorphAnalyzer.data;
using Xunit;

namespace PunjabiGrammarChecker.Tests
{
	/// <summary>
	/// The lookups of Morph on the shipped data, called as the screens call them.
	/// </summary>
	public class MorphTests
	{
		Morph morph;
		Conversion conversion = new Conversion();

		public MorphTests()
		{
			Sandbox.Start();
			morph = new Morph();
		}

		string U(string akhar)
		{
			return conversion.AkharTOUnicode(akhar);
		}

		/// <summary>
		/// With root true the word is looked up as a root and all its forms are listed. With false
		/// it is treated as an inflected form, and each matching inflection is listed with its
		/// root.
		/// </summary>
		DataView WordForms(string word, string wordClass, bool root)
		{
			DataSet ds = new TempWordFormSchema();
			DataView dv = new DataView(ds.Tables[0]);
			morph.GetWordForms(U(word), wordClass, dv, root);
			return dv;
		}

		/// <summary>
		/// Shows the rows as the screens do. showRoot adds the root to each line, and the count
		/// label receives the result count.
		/// </summary>
		string Show(DataView dv, bool showRoot, Label count)
		{
			RichTextBox rtb = new RichTextBox();
			morph.ShowWordForms(dv, rtb, count, showRoot);
			return rtb.Text;
		}

		[Fact]
		public void LoadDataFillsEveryDataSet()
		{
			Assert.Equal(22, Morph.dsWCID.Tables[0].Rows.Count);
			Assert.Equal(7, Morph.dsAlphabetFilter.Tables[0].Rows.Count);
			Assert.Equal(2, Morph.dsWC10Roots[5].Tables[0].Rows.Count);
			Assert.Equal(6, Morph.dsWC41Data[5].Tables[0].Rows.Count);
			Assert.Equal(6, Morph.dsWC41Inflections.Tables[0].Rows.Count);
			Assert.Equal(4, Morph.dsWC46Data.Tables[0].Rows.Count);
			Assert.Equal(3, Morph.dsWC92Data.Tables[0].Rows.Count);
			// The temporary root table starts empty. It is filled only while a lookup runs.
			Assert.Equal(0, Morph.dsTempRoot.Tables[0].Rows.Count);
			Assert.Equal(60, Conversion.dsGurmukhiShapes.Tables[0].Rows.Count);
			Assert.Equal("Akhar", Conversion.dsFontData.Tables[0].Rows[0]["FontName"]);
		}

		[Fact]
		public void WordFormsListEveryFormOfARootWithItsFeatures()
		{
			Label count = new Label();
			string text = Show(WordForms("muMfw", "Noun", true), false, count);
			Assert.Equal("6 matching results found", count.Text);
			// The output opens with the class name on its own line, followed by one line per form.
			Assert.StartsWith("Noun\n", text);
			Assert.Contains("muMfw- (Gender: Masculine; Number: Singular; Case: Direct)", text);
			Assert.Contains("muMifEwN- (Gender: Masculine; Number: Plural; Case: Oblique)", text);

			// Features that do not apply hold "?" and are left out.
			text = Show(WordForms("mYN", "Personal Pronoun", true), false, count);
			Assert.Contains("EsIN- (Number: Plural; Person: First; Case: Direct)", text);
			Assert.DoesNotContain("?", text);

			// Verbs take their transitivity from the root and the inflectional class from column 1.
			text = Show(WordForms("kr", "Main Verb", true), false, count);
			Assert.Contains("krdw- (Gender: Masculine; Number: Singular; Phase: Imperfective; Transitivity: Transitive; Causality: Non-causative; InflectionalClass: Participle)", text);
		}

		[Fact]
		public void AnInflectedWordGivesItsRootAndOneRowForEachInflection()
		{
			DataView dv = WordForms("GoVy", "Noun", false);
			// GoVy matches two inflections of GoVw, singular oblique and plural direct. Every row
			// carries the Unicode root.
			Assert.Equal(2, dv.Count);
			Assert.Equal(U("GoVw"), dv[0]["Root"]);
			Label count = new Label();
			string text = Show(dv, true, count);
			Assert.Contains("Root = GoVw", text);
			Assert.Contains("(Gender: Masculine; Number: Singular; Case: Oblique)", text);
			Assert.Contains("(Gender: Masculine; Number: Plural; Case: Direct)", text);
		}

		[Fact]
		public void AWordNotInItsLettersFileIsFoundInTheOthers()
		{
			// Moves a noun's forms into another file than the one of its first letter.
			DataTable from = Morph.dsWC10Data[5].Tables[0], to = Morph.dsWC10Data[3].Tables[0];
			foreach (DataRow r in from.Select("Root = '" + U("muMfw") + "'"))
			{
				to.Rows.Add(r.ItemArray);
				r.Delete();
			}
			Assert.Equal(2, WordForms("muMfy", "Noun", false).Count);
		}

		[Fact]
		public void TheAllClassSearchesEveryClass()
		{
			// The All class searches every class, but krdw is found only as a main verb.
			DataView dv = WordForms("krdw", "All", false);
			Assert.Equal("Main Verb", Assert.Single(dv.Cast<DataRowView>())["WordClass"]);

			ListBox list = new ListBox(), unicode = new ListBox();
			// LoadWords fills the Akhar list and the Unicode list in step, so both always hold the
			// same number of entries.
			morph.LoadWords(unicode, list, true, "All");
			Assert.Contains("muMfw", list.Items.Texts());
			Assert.Contains("hY", list.Items.Texts());
			Assert.Contains("sRI", list.Items.Texts());
			Assert.Equal(list.Items.Count, unicode.Items.Count);
		}

		/// <summary>
		/// Builds the 8 by 8 feature grid. Values go into column 1 of rows 0 onward, and the other
		/// columns stay null. Which row means which feature depends on the class: for a noun the
		/// order is gender, number, case; for a verb it is gender, number, then two "?", phase,
		/// transitivity, causality. More than 8 values throw IndexOutOfRangeException.
		/// </summary>
		string[,] Features(params string[] values)
		{
			string[,] gInfo = new string[8, 8];
			for (int i = 0; i < values.Length; i++)
				gInfo[i, 1] = values[i];
			return gInfo;
		}

		[Fact]
		public void GenerateFindsTheFormsMatchingTheFeaturesAndAddsToTheCount()
		{
			RichTextBox rtb = new RichTextBox();
			Label count = new Label();
			// The rich text box and the count label are reused across the calls below. Forms are
			// appended, and the count keeps growing from the previous total rather than starting
			// over.
			morph.GenerateWordForms(U("muMfw"), "Noun", rtb, count, Features("Masculine", "Plural", "Direct"));
			Assert.Equal("muMfy", rtb.Text.Trim());
			Assert.Equal("1 matching results found", count.Text);

			morph.GenerateWordForms(U("kr"), "Main Verb", rtb, count, Features("Feminine", "Singular", "?", "?", "Imperfective", "Transitive", "Non-causative"));
			Assert.Equal("muMfy\nkrdI", rtb.Text.Trim());
			Assert.Equal("2 matching results found", count.Text);

			// A class without roots filters its data rows directly.
			morph.GenerateWordForms(U("hY"), "Auxiliary Verb", rtb, count, Features("?", "Plural", "Third", "Present"));
			Assert.EndsWith("hn", rtb.Text.Trim());
			// The auxiliary verb adds one form, taking the running count from 2 to 3.
			Assert.Equal("3 matching results found", count.Text);

			// A gender that the root does not have gives nothing.
			morph.GenerateWordForms(U("muMfw"), "Noun", rtb, count, Features("Feminine", "Plural", "Direct"));
			Assert.Equal("3 matching results found", count.Text);

			// Each form is counted once when two root entries match.
			Morph.dsWC10Roots[5].Tables[0].Rows.Add(U("muMfw"), "P3", "Masculine");
			morph.GenerateWordForms(U("muMfw"), "Noun", rtb, count, Features("Masculine", "Plural", "Direct"));
			Assert.Equal("5 matching results found", count.Text);
		}

		[Fact]
		public void RootInfoListsEachEntryOnce()
		{
			DataSet ds = new TempRootSchema();
			DataView dv = new DataView(ds.Tables[0]);
			// Both calls append to the same view, giving four entries for the possessive pronoun
			// and one for the verb.
			morph.GetRootInfo(U("myrw"), "Possessive Pronoun", dv);
			morph.GetRootInfo(U("kr"), "Main Verb", dv);
			// The view stores the root in Akhar, even though it was looked up in Unicode.
			Assert.Equal("myrw", dv[0]["Root"]);
			ListBox list = new ListBox();
			Label count = new Label();
			morph.ShowRootInfo(dv, list, count);
			// Showing the view twice still lists five entries, so ShowRootInfo clears the list
			// before filling it.
			morph.ShowRootInfo(dv, list, count);
			Assert.Equal(new[] {
				"WordClass: Possessive Pronoun; Gender: Masculine; Number: Singular; Case: Direct",
				"WordClass: Possessive Pronoun; Gender: Masculine; Number: Singular; Case: Oblique",
				"WordClass: Possessive Pronoun; Gender: Masculine; Number: Plural; Case: Direct",
				"WordClass: Possessive Pronoun; Gender: Feminine; Number: Singular; Case: Direct",
				"WordClass: Main Verb; ParadigmID: V1; Transitivity: Transitive; Causality: Non-causative" }, list.Items.Texts());
			Assert.Equal("5 matching results found", count.Text);
		}

		[Fact]
		public void SimilarSelectsTheSimilarRoot()
		{
			// LookForSimilar returns the message shown and the root that ends up selected. The
			// root is null when nothing is similar.
			Assert.Equal(new[] { "One similar word found", "muMfw" }, Sandbox.LookForSimilar("munfw"));
			Assert.Equal(new[] { "No similar word found", null }, Sandbox.LookForSimilar("kurx"));
		}

		[Fact]
		public void AutoCorrectSwapsAVowelTypedAfterANasal()
		{
			// A vowel sign typed after a nasal sign is moved ahead of it. As the cases show, w
			// moves past N but stays after M, and a single character comes back unchanged.
			Assert.Equal("qUM", morph.AutoCorrect("qMU"));
			Assert.Equal("hauN", morph.AutoCorrect("haNu"));
			Assert.Equal("auS", morph.AutoCorrect("aSu"));
			Assert.Equal("hwN", morph.AutoCorrect("hNw"));
			Assert.Equal("hMw", morph.AutoCorrect("hMw"));
			Assert.Equal("u", morph.AutoCorrect("u"));
		}
	}
}
