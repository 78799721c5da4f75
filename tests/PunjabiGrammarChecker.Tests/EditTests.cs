/*
 * Drives the editing screens through their controls, the way a user would. Each test opens a
 * screen from the main window's links, fills in fields, clicks buttons, and answers any message
 * boxes through Sandbox. It then checks what reached the XML files, either by reading them
 * directly or by reloading all data and asking Morph for the word's forms. The constructor and
 * Dispose bracket every test, so each one starts with only the main screen open on freshly
 * prepared data, and no window carries over into the next test.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PunjabiGrammarChecker.FontConverter;
using PunjabiGrammarChecker.MorphAnalyzer;
using PunjabiGrammarChecker.MorphAnalyzer.data;
using Xunit;
using Main = PunjabiGrammarChecker.MorphAnalyzer.MorphAnalyzer;

namespace PunjabiGrammarChecker.Tests
{
	/// <summary>
	/// Add word, Update/Delete and the Font converter, opened from the main screen's links; what they
	/// write is read back by loading the data again.
	/// </summary>
	public class EditTests : IDisposable
	{
		Conversion conversion = new Conversion();
		/// <summary>
		/// The main screen. Add word and Update/Delete hide it while they are open, and Add word
		/// brings it back when it closes.
		/// </summary>
		Main main;

		public EditTests()
		{
			Sandbox.Start();
			main = new Main();
			main.Show();
		}

		public void Dispose()
		{
			// Closes every form still open, including ones that a failed assertion left behind.
			Sandbox.CloseAll();
		}

		string U(string akhar)
		{
			return conversion.AkharTOUnicode(akhar);
		}

		/// <summary>
		/// Clicking the link must hide the main screen before the Add word dialog is looked up. A
		/// null paradigm leaves the paradigm box as the word-class choice left it, which is used
		/// for classes with no paradigm.
		/// </summary>
		AddWord AddWord(string word, string wordClass, string paradigm)
		{
			Sandbox.Click(main, "llblAddWord");
			Assert.False(main.Visible);
			AddWord aw = Sandbox.Open<AddWord>();
			Sandbox.Get<TextBox>(aw, "txtWord").Text = word;
			Sandbox.Get<ComboBox>(aw, "comboBoxWordClass").SelectedItem = wordClass;
			if (paradigm != null)
				Sandbox.Get<ComboBox>(aw, "comboBoxParadigm").SelectedItem = paradigm;
			return aw;
		}

		/// <summary>
		/// Fetches a root's forms through Morph with the root flag set, the way the screens do, and
		/// returns the text they would display. The text is empty when no forms are found. The
		/// count label is thrown away.
		/// </summary>
		string WordForms(string root, string wordClass)
		{
			DataSet ds = new TempWordFormSchema();
			DataView dv = new DataView(ds.Tables[0]);
			Morph morph = new Morph();
			morph.GetWordForms(U(root), wordClass, dv, true);
			RichTextBox rtb = new RichTextBox();
			morph.ShowWordForms(dv, rtb, new Label(), false);
			return rtb.Text;
		}

		[Fact]
		public void AddWordAddsANounWithTheFormsOfItsParadigm()
		{
			AddWord aw = AddWord("bwlk", "Noun", "P3");
			DataTable forms = (DataTable)Sandbox.Get<DataGrid>(aw, "dataGridWordForms").DataSource;
			// Row 4 of the P3 grid is the plural oblique form: the suffix column appended to the
			// root gives the form column, followed by its features.
			Assert.Equal(new object[] { "17", "bwlkwN", "I5", "wN", "0", "0", "Plural Oblique", "Plural", "Oblique" }, forms.Rows[4].ItemArray);
			Assert.Equal("Ending in a consonant - 6 forms", Sandbox.Get<Label>(aw, "lblParadigmsInfo").Text);
			// An empty list means the add finished without showing any message box.
			Assert.Empty(Sandbox.Answer(() => Sandbox.Click(aw, "btnAdd")));
			Assert.Equal("bwlk", Sandbox.Get<Label>(aw, "lblLastWord").Text);

			Sandbox.Load();
			string text = WordForms("bwlk", "Noun");
			Assert.Contains("bwlk- (Gender: Masculine; Number: Singular; Case: Direct)", text);
			Assert.Contains("bwlkwN- (Gender: Masculine; Number: Plural; Case: Oblique)", text);

			aw.Close();
			// Closing the dialog opened from the main screen is what makes the main screen visible
			// again.
			Assert.True(main.Visible);
		}

		[Fact]
		public void AddWordAsksBeforeAddingAWordThatExistsAndRefusesAnEmptyOne()
		{
			AddWord aw = AddWord("muMfw", "Noun", "P1");
			// The word already exists as a noun. Answering No to updating it, and then Yes to
			// adding a new word, stores a second entry.
			var shown = Sandbox.Answer(() => Sandbox.Click(aw, "btnAdd"), "No", "Yes");
			Assert.Equal(new[] { "Sorry, this word exists already. Do you want to update the existing word's information?", "Do you want to add this word as new word?" }, shown);
			DataTable roots = Sandbox.Read(new NominalRootsSchema(), "WC10/WC10Roots5.xml");
			// The new entry's root carries the suffix "!0", which keeps it apart from the existing
			// root with the same spelling. It lands in file 5 alongside that root.
			Assert.Single(roots.Select("Root = '" + U("muMfw") + "!0'"));
			DataTable data = Sandbox.Read(new DataSchema(), "WC10/WC10Data5.xml");
			Assert.Equal(5, data.Select("Root = '" + U("muMfw") + "!0'").Length);

			// After the successful add the word box is empty. Changing the class to one with no
			// paradigm leaves nothing to add, so the same button now refuses.
			Sandbox.Get<ComboBox>(aw, "comboBoxWordClass").SelectedItem = "Adjective (uninflected)";
			Assert.Equal(new[] { "Please specify a word!" }, Sandbox.Answer(() => Sandbox.Click(aw, "btnAdd")));
		}

		[Fact]
		public void AnAddedVerbAndAdjectiveAreThereAfterLoadingAgain()
		{
			AddWord aw = AddWord("Kw", "Main Verb", "V2");
			// Two adds of different classes in one session, before any reload. Both must survive,
			// so neither save may overwrite the other's file.
			Assert.Empty(Sandbox.Answer(() => Sandbox.Click(aw, "btnAdd")));
			aw.Close();
			aw = AddWord("lMbw", "Adjective (inflected)", "P1");
			Assert.Empty(Sandbox.Answer(() => Sandbox.Click(aw, "btnAdd")));

			Sandbox.Load();
			// A feminine singular imperfective form, built from the V2 paradigm together with the
			// transitivity of the root.
			Assert.Contains("KwNdI- (Gender: Feminine; Number: Singular; Phase: Imperfective; Transitivity: Transitive", WordForms("Kw", "Main Verb"));
			Assert.Contains("lMibEwN- (Gender: Masculine; Number: Plural; Case: Oblique)", WordForms("lMbw", "Adjective (inflected)"));
		}

		/// <summary>
		/// Opens Update/Delete, chooses the class, and waits for Settle before reading the root
		/// count, which is filled only once the class change has been handled. It then searches and
		/// selects the first result. Delete becomes enabled only after a result is selected.
		/// </summary>
		UpdateDelete Search(string root, string wordClass)
		{
			Sandbox.Click(main, "llblUpdateDelete");
			UpdateDelete ud = Sandbox.Open<UpdateDelete>();
			Sandbox.Get<ComboBox>(ud, "comboBoxWordClass").SelectedItem = wordClass;
			Sandbox.Settle();
			Assert.EndsWith("root word(s) in the selected word class", Sandbox.Get<Label>(ud, "lblRootCount").Text);
			Sandbox.Get<TextBox>(ud, "txtRoot").Text = root;
			Sandbox.Click(ud, "btnSearch");
			Sandbox.Get<ListBox>(ud, "listBoxResults").SelectedIndex = 0;
			Assert.True(Sandbox.Get<Button>(ud, "btnDelete").Enabled);
			return ud;
		}

		[Fact]
		public void DeletedWordsStayDeletedAfterLoadingAgain()
		{
			UpdateDelete ud = Search("muMfw", "Noun");
			Assert.Equal(new[] { "WordClass: Noun; ParadigmID: P1; Gender: Masculine" }, Sandbox.Get<ListBox>(ud, "listBoxResults").Items.Texts());
			// The last message is the outcome, after the Yes that confirmed the delete.
			var shown = Sandbox.Answer(() => Sandbox.Click(ud, "btnDelete"), "Yes");
			Assert.Equal("One record deleted successfully!", shown[shown.Count - 1]);
			// The deleted entry leaves the results list at once, without a new search.
			Assert.Empty(Sandbox.Get<ListBox>(ud, "listBoxResults").Items);
			ud.Close();

			ud = Search("hux", "Adverb (uninflected)");
			Sandbox.Answer(() => Sandbox.Click(ud, "btnDelete"), "Yes");
			ud.Close();
			// Auxiliary verbs have no root table: their forms go from the data table.
			ud = Search("hY", "Auxiliary Verb");
			// Deleting an auxiliary verb shows three messages before the success message, so the
			// outcome is the fourth.
			Assert.Equal("One record deleted successfully!", Sandbox.Answer(() => Sandbox.Click(ud, "btnDelete"), "Yes")[3]);

			// After reloading, the deleted auxiliary rows, the noun root and the adverb are all
			// gone, while kdy, an adverb of the same class, remains. This shows that the delete
			// removed only the selected root.
			Sandbox.Load();
			Assert.Empty(Morph.dsWC46Data.Tables[0].Select("Root = '" + U("hY") + "'"));
			Assert.Equal("", WordForms("muMfw", "Noun"));
			Assert.Empty(Morph.dsWC10Roots[5].Tables[0].Select("Root = '" + U("muMfw") + "'"));
			Assert.Equal("", WordForms("hux", "Adverb (uninflected)"));
			Assert.Contains("kdy", WordForms("kdy", "Adverb (uninflected)"));
		}

		[Fact]
		public void UpdateOpensAddWordWithTheEntryAndSavesItChanged()
		{
			UpdateDelete ud = Search("GoVw", "Noun");
			// Update reuses the Add word dialog, filled with the selected entry, and switches it
			// into update mode through the button text.
			Sandbox.Click(ud, "btnUpdate");
			AddWord aw = Sandbox.Open<AddWord>();
			Assert.Equal("GoVw", Sandbox.Get<TextBox>(aw, "txtWord").Text);
			Assert.Equal("P1", Sandbox.Get<ComboBox>(aw, "comboBoxParadigm").SelectedItem);
			Assert.Equal("Update information", Sandbox.Get<Button>(aw, "btnAdd").Text);

			// An emptied word is refused before the entry is removed.
			Sandbox.Get<TextBox>(aw, "txtWord").Text = "";
			Assert.Equal(new[] { "Please specify a word!" }, Sandbox.Answer(() => Sandbox.Click(aw, "btnAdd")));
			// The roots file still holds exactly one GoVw entry, which proves the refusal came
			// before anything was removed.
			Assert.Single(Sandbox.Read(new NominalRootsSchema(), "WC10/WC10Roots1.xml").Select("Root = '" + U("GoVw") + "'"));
			Sandbox.Get<TextBox>(aw, "txtWord").Text = "GoVw";

			Sandbox.Get<ComboBox>(aw, "comboBoxGender").SelectedItem = "Feminine";
			Sandbox.Answer(() => Sandbox.Click(aw, "btnAdd"));
			DataTable roots = Sandbox.Read(new NominalRootsSchema(), "WC10/WC10Roots1.xml");
			// Exactly one entry, now Feminine: the update replaced the old entry rather than
			// adding a second one.
			Assert.Equal("Feminine", Assert.Single(roots.Select("Root = '" + U("GoVw") + "'"))["Gender"]);

			// After the update the dialog adds words again and leaves the updated entry alone.
			Assert.Equal("Add word", Sandbox.Get<Button>(aw, "btnAdd").Text);
			Sandbox.Get<TextBox>(aw, "txtWord").Text = "Gr";
			Sandbox.Get<ComboBox>(aw, "comboBoxWordClass").SelectedItem = "Adjective (uninflected)";
			Sandbox.Answer(() => Sandbox.Click(aw, "btnAdd"));
			// GoVw keeps its five data rows, so adding Gr did not touch the entry that had just
			// been updated.
			Assert.Equal(5, Sandbox.Read(new DataSchema(), "WC10/WC10Data1.xml").Select("Root = '" + U("GoVw") + "'").Length);

			aw.Close();
			// Closing the dialog opened from Update/Delete returns to Update/Delete, not to the
			// main screen.
			Assert.True(ud.Visible);
		}

		[Fact]
		public void TheUnshownAddWordOfUpdateDeleteIsFinalizedWithoutError()
		{
			Sandbox.Click(main, "llblUpdateDelete");
			// The AddWord held by Update/Delete in its addWord field, created but never shown.
			AddWord aw = Sandbox.Get<AddWord>(Sandbox.Open<UpdateDelete>(), "addWord");
			// As its finalizer does; this AddWord has no MainScreen, and its keyboard is left alone.
			typeof(Form).GetMethod("Dispose", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(bool) }, null).Invoke(aw, new object[] { false });
			Assert.False(Sandbox.Get<Keyboard>(aw, "keyboard").IsDisposed);
		}

		[Fact]
		public void FontConverterConvertsAndSavesTheChartOfANewFont()
		{
			// Opens the font converter from its link and runs the checks while the window is open.
			// The file checks after the lambda run once it has closed.
			Sandbox.WhileOpen<FontConverter.FontConverter>(() => Sandbox.Click(main, "llblFontConverter"), fc => {
				Sandbox.Get<TextBox>(fc, "txtFont").Text = "imSqr";
				Sandbox.Click(fc, "btnToISCII");
				Assert.Equal("ÌÛÂèÂÏ", Sandbox.Get<TextBox>(fc, "txtISCII").Text);
				Sandbox.Get<TextBox>(fc, "txtFont").Text = "";
				// With the font box cleared, converting back from the ISCII box must rebuild the
				// original Akhar text.
				Sandbox.Click(fc, "btnToFont");
				Assert.Equal("imSqr", Sandbox.Get<TextBox>(fc, "txtFont").Text);

				Sandbox.Get<TabControl>(fc, "tabControlMain").SelectedIndex = 1;
				// The chart tab refuses to load without a font name, and it shows exactly one
				// message.
				Assert.Equal(new[] { "You must specify a font name to start with." }, Sandbox.Answer(() => Sandbox.Click(fc, "btnLoad")));
				Sandbox.Get<TextBox>(fc, "txtFontName").Text = "Other";
				Sandbox.Click(fc, "btnLoad");
				// Changes the first cell of the special-characters chart, whose saved row has the
				// ID SP01.
				Sandbox.Get<DataGrid>(fc, "dataGridSpecialFont")[0, 0] = "xy";
				Assert.Equal(new[] { "Font data updated successfully" }, Sandbox.Answer(() => Sandbox.Click(fc, "btnSave")));
				Sandbox.Get<TabControl>(fc, "tabControlMain").SelectedIndex = 0;
				// Once saved, the new font joins Akhar in the font list of the conversion tab.
				Assert.Equal(new[] { "Akhar", "Other" }, Sandbox.Get<ComboBox>(fc, "comboBoxSelectFont").Items.Texts());

				// The chosen font's chart converts: "xy" is its ਆ, "Ew" in Akhar.
				Sandbox.Get<ComboBox>(fc, "comboBoxSelectFont").SelectedItem = "Other";
				Sandbox.Get<TextBox>(fc, "txtFont").Text = "xyk";
				Sandbox.Click(fc, "btnToISCII");
				Assert.Equal(conversion.AkharTOIscii("Ewk"), Sandbox.Get<TextBox>(fc, "txtISCII").Text);
				Sandbox.Click(fc, "btnToFont");
				Assert.Equal("xyk", Sandbox.Get<TextBox>(fc, "txtFont").Text);

				// Loaded again, the chart shows what was saved.
				Sandbox.Get<TabControl>(fc, "tabControlMain").SelectedIndex = 1;
				Sandbox.Get<TextBox>(fc, "txtFontName").Text = "Other";
				Sandbox.Click(fc, "btnLoad");
				// Loading the same font name again shows the edited cell, read back from what was
				// saved.
				Assert.Equal("xy", Sandbox.Get<DataGrid>(fc, "dataGridSpecialFont")[0, 0]);
			});
			DataSet fonts = new DataSet();
			fonts.ReadXml("../../FontConverter/data/FontData.xml");
			// The saved font has 60 rows, the same count as the Gurmukhi shapes table checked in
			// MorphTests.
			Assert.Equal(60, fonts.Tables[0].Select("FontName = 'Other'").Length);
			Assert.Equal("xy", fonts.Tables[0].Select("FontName = 'Other' and ID = 'SP01'")[0]["InFont"]);
		}
	}
}
