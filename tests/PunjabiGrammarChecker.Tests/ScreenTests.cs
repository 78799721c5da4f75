/*
 * Drives the grammar checker's Windows Forms screens through the Sandbox helper, clicking controls
 * by name and checking labels, lists and text boxes as a user would see them. xUnit builds a new
 * ScreenTests for every test, so each test runs between Sandbox.Start and Sandbox.CloseAll. Most
 * tests reach their screen through FromMain, which opens the main screen, follows one link and
 * waits until that screen's word list reports its count. Message boxes and file dialogs are
 * answered through Sandbox.Answer, and modal windows are checked through Sandbox.WhileOpen.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using PunjabiGrammarChecker.MorphAnalyzer;
using PunjabiGrammarChecker.MorphAnalyzer.data;
using Xunit;
using Main = PunjabiGrammarChecker.MorphAnalyzer.MorphAnalyzer;

namespace PunjabiGrammarChecker.Tests
{
	/// <summary>
	/// The screens, opened from the program's own classes and used as a user would.
	/// </summary>
	public class ScreenTests : IDisposable
	{
		/// <summary>
		/// Runs before every test, because xUnit makes a new instance of the class for each one.
		/// </summary>
		public ScreenTests()
		{
			Sandbox.Start();
		}

		/// <summary>
		/// Runs after every test, so windows left open by one test do not reach the next.
		/// </summary>
		public void Dispose()
		{
			Sandbox.CloseAll();
		}

		/// <summary>
		/// Opens a screen from the main screen's link; its list has loaded once the click returns.
		/// </summary>
		static T FromMain<T>(string link, string count) where T : Form
		{
			// Each call builds its own main screen, so no state is shared between tests through
			// it.
			Main main = new Main();
			main.Show();
			Sandbox.Click(main, link);
			T screen = Sandbox.Open<T>();
			// The count label must already hold its text when the click returns, which shows the
			// list is filled at once rather than later.
			Assert.Contains("in the selected word class", Sandbox.Get<Label>(screen, count).Text);
			return screen;
		}

		[Fact]
		public void SplashLoadsTheDataAndContinueOpensTheMainScreen()
		{
			// A large vocabulary in a file that one of the last loaders reads.
			DataSet others = new DataWordSchema();
			// The rows run from "w0" to "w19999", one per row in the first table.
			for (int i = 0; i < 20000; i++)
				others.Tables[0].Rows.Add("w" + i);
			// The path is relative to the working directory.
			others.WriteXml("../../data/WC93Data.xml");
			Sandbox.Load();
			// Clearing the set first means the row count checked below can only come from the
			// splash screen's own loading.
			Morph.dsWCID = null;
			Splash splash = new Splash();
			splash.Show();
			// These checks run right after Show, so loading must have finished by the time Show
			// returns, even with the large file.
			Assert.Equal("Completed loading data files", Sandbox.Get<Label>(splash, "lblLoad").Text);
			Assert.True(Sandbox.Get<Button>(splash, "btnContinue").Visible);
			Assert.Equal(22, Morph.dsWCID.Tables[0].Rows.Count);
			Assert.True(Sandbox.Loaded());
			Sandbox.Click(splash, "btnContinue");
			Assert.False(splash.Visible);
			Assert.True(Sandbox.Open<Main>().Visible);
		}

		[Fact]
		public void WordFormsDisplaysTheFormsOfARootAndWarnsOnAnEmptyOne()
		{
			WordForms wf = FromMain<WordForms>("llblWordForms", "lblRootCount");
			// Answer returns the texts of the messages shown during the action, so an empty root
			// yields exactly one warning.
			var shown = Sandbox.Answer(() => Sandbox.Click(wf, "btnDisplay"));
			Assert.Equal(new[] { "You need to specify a word to search for!" }, shown);

			Sandbox.Get<ComboBox>(wf, "comboBoxWordClass").SelectedItem = "Noun";
			// The root count is checked only after Settle, so the word class change may take
			// effect later than the assignment.
			Sandbox.Settle();
			Assert.StartsWith("6 root", Sandbox.Get<Label>(wf, "lblRootCount").Text);
			Sandbox.Get<TextBox>(wf, "txtRoot").Text = "kuVI";
			Sandbox.Click(wf, "btnDisplay");
			Assert.True(Sandbox.Get<Panel>(wf, "panelResults").Visible);
			Assert.Equal("6 matching results found", Sandbox.Get<Label>(wf, "lblResultsCount").Text);
			Assert.Contains("kuVIEwN- (Gender: Feminine; Number: Plural; Case: Direct)", Sandbox.Get<RichTextBox>(wf, "rtbResults").Text);
		}

		[Fact]
		public void FindWordDisplaysTheRootAndFeaturesOfAWord()
		{
			FindWord fw = FromMain<FindWord>("llblFindWord", "lblWordCount");
			Sandbox.Get<TextBox>(fw, "txtWord").Text = "pVHdI";
			Assert.Equal("pVHdI", Sandbox.Get<ListBox>(fw, "listBoxWords").SelectedItem);
			Sandbox.Click(fw, "btnDisplay");
			string text = Sandbox.Get<RichTextBox>(fw, "rtbResults").Text;
			Assert.Contains("Main Verb", text);
			Assert.Contains("Root = pVH", text);
			Assert.Contains("Gender: Feminine; Number: Singular; Phase: Imperfective", text);
		}

		[Fact]
		public void GenerateWordListsTheFormsWithTheChosenFeatures()
		{
			GenerateWord gw = FromMain<GenerateWord>("llblGenerateWord", "lblRootCount");
			Sandbox.Get<ComboBox>(gw, "comboBoxWordClass").SelectedItem = "Ordinal";
			// The person box is hidden as soon as the class is set, before Settle runs.
			Assert.False(Sandbox.Get<ComboBox>(gw, "comboBoxPerson").Visible);
			Sandbox.Settle();
			Assert.StartsWith("2 root", Sandbox.Get<Label>(gw, "lblRootCount").Text);
			Sandbox.Get<TextBox>(gw, "txtRoot").Text = "dUjw";
			Sandbox.Get<ComboBox>(gw, "comboBoxNumber").SelectedItem = "Plural";
			Sandbox.Click(gw, "btnGenerate");
			Assert.Equal("dUjy", Sandbox.Get<RichTextBox>(gw, "rtbResults").Text.Trim());
			Assert.Equal("1 matching results found", Sandbox.Get<Label>(gw, "lblResultsCount").Text);

			Sandbox.Click(gw, "btnReset");
			Assert.Equal("", Sandbox.Get<TextBox>(gw, "txtRoot").Text);
			// A click on the list where no root is selected leaves the root box as it is.
			Sandbox.Get<ListBox>(gw, "listBoxRoots").SelectedIndex = -1;
			// With SelectedIndex at -1 the list click has no root to copy, so the box stays empty
			// after the reset.
			Sandbox.Click(gw, "listBoxRoots");
			Assert.Equal("", Sandbox.Get<TextBox>(gw, "txtRoot").Text);
		}

		[Fact]
		public void SimilarSelectsTheSimilarRootInTheList()
		{
			GenerateWord gw = FromMain<GenerateWord>("llblGenerateWord", "lblRootCount");
			Sandbox.Get<TextBox>(gw, "txtRoot").Text = "imqr";
			Sandbox.Click(gw, "btnSimilar");
			Assert.Equal("One similar word found", Sandbox.Get<Label>(gw, "lblSimilar").Text);
			Assert.Equal("imSqr", Sandbox.Get<ListBox>(gw, "listBoxRoots").SelectedItem);
		}

		[Fact]
		public void SaveWritesTheResultsAndViewSwitchesScreens()
		{
			WordForms wf = FromMain<WordForms>("llblWordForms", "lblRootCount");
			// Saving before any search shows one message and writes nothing.
			Assert.Equal(new[] { "Nothing to save." }, Sandbox.Answer(() => Sandbox.Click(wf, "menuItemFileSave")));

			Sandbox.Get<TextBox>(wf, "txtRoot").Text = "Gr";
			Sandbox.Click(wf, "btnDisplay");
			string file = Path.Combine(Sandbox.Root, "results.txt");
			// The second argument is the answer given to the save dialog, so the results go to a
			// file inside the sandbox root.
			Sandbox.Answer(() => Sandbox.Click(wf, "menuItemFileSave"), file);
			string saved = File.ReadAllText(file);
			Assert.StartsWith("Know all the word forms of a word", saved);
			Assert.Contains("You searched for word: Gr in word class: All", saved);
			Assert.Contains("GrwN- (Gender: Masculine; Number: Plural; Case: Oblique)", saved);

			Sandbox.Click(wf, "menuItemViewGenerate");
			Assert.False(wf.Visible);
			Assert.True(Sandbox.Open<GenerateWord>().Visible);
		}

		[Fact]
		public void ClosingAScreenEndsTheProgram()
		{
			FindWord fw = FromMain<FindWord>("llblFindWord", "lblWordCount");
			Form other = new Form();
			other.Show();
			fw.Close();
			// DoEvents lets the close run, so that both forms are disposed before the checks.
			Application.DoEvents();
			Assert.True(fw.IsDisposed);
			// A form that has nothing to do with the screen is also gone, which shows that closing
			// one screen ends the whole program.
			Assert.True(other.IsDisposed);
		}

		[Fact]
		public void KeyboardKeysTypeIntoTheTextBoxAndTheListFollows()
		{
			WordForms wf = FromMain<WordForms>("llblWordForms", "lblRootCount");
			Panel keys = Sandbox.Get<Panel>(wf, "panelKeyboard");
			// The keys are found by their names, the strings "1" to "59", and not by their
			// position.
			Assert.Equal(59, keys.Controls.Count);
			// m, u, M, f, w; then N and u, which AutoCorrect turns into uN.
			foreach (string key in new[] { "30", "46", "53", "18", "43" })
				((Button)keys.Controls[key]).PerformClick();
			TextBox txtRoot = Sandbox.Get<TextBox>(wf, "txtRoot");
			// Keyboard.ctr holds the control that key clicks type into; here it is the root box.
			Assert.Same(txtRoot, Keyboard.ctr);
			Assert.Equal("muMfw", txtRoot.Text);
			Assert.Equal("muMfw", Sandbox.Get<ListBox>(wf, "listBoxRoots").SelectedItem);

			((Button)keys.Controls["59"]).PerformClick();
			// Key "59" deletes the last letter, so "muMfw" becomes "muMf".
			Assert.Equal("muMf", txtRoot.Text);
			((Button)keys.Controls["52"]).PerformClick();
			((Button)keys.Controls["46"]).PerformClick();
			// Key "52" followed by key "46" appends "uN" rather than "Nu", so the text goes from
			// "muMf" to "muMfuN".
			Assert.Equal("muMfuN", txtRoot.Text);
		}

		[Fact]
		public void HelpShowsTheReadmeAndAboutUsTheDevelopers()
		{
			FindWord fw = FromMain<FindWord>("llblFindWord", "lblWordCount");
			// WhileOpen runs the check while the modal window is still showing, so its controls
			// can be read before it closes.
			Sandbox.WhileOpen<HelpAbout>(() => Sandbox.Click(fw, "menuItemHelpAbout"),
				help => Assert.Contains("Generate word.", Sandbox.Get<RichTextBox>(help, "rtbMain").Text));
			Sandbox.WhileOpen<About>(() => Sandbox.Click(fw, "menuItemHelpAboutUs"),
				about => Assert.Equal("author.one@mail.example", Sandbox.Get<LinkLabel>(about, "linkLabelFirst").Text));
		}

		[Fact]
		public void AboutUsOkReturnsToTheMainScreenAndAboutUsOpensAgain()
		{
			Main main = new Main();
			main.Show();
			// Running twice shows that after OK the About screen can be opened again from the same
			// main screen.
			for (int i = 0; i < 2; i++)
			{
				Sandbox.WhileOpen<About>(() => Sandbox.Click(main, "llblAboutUs"), about => Sandbox.Click(about, "btnOK"));
				// The main screen is enabled again once About closes.
				Assert.True(main.Enabled);
			}
		}
	}
}
