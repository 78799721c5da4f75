/*
 * Lets the user pick a word class and a root word, then has Morph write the word forms that match
 * the chosen grammatical attributes into rtbResults. Changing the word class starts a thread that
 * hands the root-list load back to the UI thread, and it shows only the attribute combo boxes that
 * class uses. btnGenerate_Click reads those same combo boxes, using the same grouping of class
 * codes, into a name/value table and passes it to Morph with the root converted to Unicode. The
 * two root list boxes are handled by position: a search in listBoxRootsUnicode gives an index that
 * is then used in listBoxRoots. The File menu saves a header and the results as plain text, and
 * the View items hide and dispose this form before opening another screen.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PunjabiGrammarChecker.FontConverter;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using PunjabiGrammarChecker.MorphAnalyzer.data;


namespace PunjabiGrammarChecker.MorphAnalyzer
{
	/// <summary>
	/// This form is used to generate Unicode Punjabi words based on some grammatical attributes.
	/// </summary>
	
	public partial class GenerateWord : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code
		
		private System.Windows.Forms.Panel panelResults;
		private System.Windows.Forms.Label lblResultsCount;
		private System.Windows.Forms.Label lblResultsBanner;
		private System.Windows.Forms.ListBox listBoxRoots;
		private System.Windows.Forms.ComboBox comboBoxWordClass;
		private System.Windows.Forms.Label lblWordClass;
		private System.Windows.Forms.TextBox txtRoot;
		private System.Windows.Forms.Label lblRoot;

		/// <summary>
		/// Shared by every handler for loading word classes and roots, class-code lookup,
		/// autocorrection, similar-word search and generation; it is created once in the
		/// constructor.
		/// </summary>
		private Morph morph;
		private Conversion conversion;
		/// <summary>
		/// Holds the most recent loader thread. The selection handler joins it before starting a
		/// new one, and Dispose aborts it if it is still alive.
		/// </summary>
		private Thread LoadWordsThread;
		private Keyboard keyboard;
		public Form MainScreen;
		About about;

		private System.Windows.Forms.Label lblRootCount;
		private System.Windows.Forms.ComboBox comboBoxCausality;
		private System.Windows.Forms.ComboBox comboBoxTransitivity;
		private System.Windows.Forms.ComboBox comboBoxWordType;
		private System.Windows.Forms.ComboBox comboBoxNumber;
		private System.Windows.Forms.ComboBox comboBoxGender;
		private System.Windows.Forms.Label lblCausality;
		private System.Windows.Forms.Label lblTransitivity;
		private System.Windows.Forms.Label lblWordType;
		private System.Windows.Forms.Label lblNumber;
		private System.Windows.Forms.Label lblGender;
		private System.Windows.Forms.ComboBox comboBoxCase;
		private System.Windows.Forms.Label lblCase;
		private System.Windows.Forms.ComboBox comboBoxPerson;
		private System.Windows.Forms.Label lblPerson;
		private System.Windows.Forms.Label lblTense;
		private System.Windows.Forms.ComboBox comboBoxTense;
		private System.Windows.Forms.ComboBox comboBoxPhase;
		private System.Windows.Forms.Label lblPhase;
		private System.Windows.Forms.Label lblSearching;
		private System.Windows.Forms.RichTextBox rtbResults;
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.Button btnReset;
		private System.Windows.Forms.Button btnGenerate;

		private System.Windows.Forms.Label lblSimilar;
		private System.Windows.Forms.Button btnSimilar;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem menuItemFile;
		private System.Windows.Forms.MenuItem menuItemFileSave;
		private System.Windows.Forms.MenuItem menuItemFileSep1;
		private System.Windows.Forms.MenuItem menuItemFileExit;
		private System.Windows.Forms.MenuItem menuItemView;
		private System.Windows.Forms.MenuItem menuItemViewWordForms;
		private System.Windows.Forms.MenuItem menuItemViewFind;
		private System.Windows.Forms.MenuItem menuItemViewGenerate;
		private System.Windows.Forms.MenuItem menuItemHelp;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.RichTextBox rtbSaveResults;

		private System.Windows.Forms.Panel panelKeyboard;
		private System.Windows.Forms.ListBox listBoxRootsUnicode;
		private System.Windows.Forms.MenuItem menuItemHelpAboutUs;
		private System.Windows.Forms.MenuItem menuItemHelpAbout;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public GenerateWord()
		{
			InitializeComponent();
			
			morph = new Morph(); //new instance of Morph class
			conversion = new Conversion(); //new instance of Conversion class
			keyboard = new Keyboard();
			about = new About();

			// The form is shown and painted before LoadWordClasses runs, so the window is visible
			// while the classes load. Index 0 is then selected so the other handlers always find a
			// SelectedItem in comboBoxWordClass.
			this.Show();
            this.Refresh();
			morph.LoadWordClasses(comboBoxWordClass);
			comboBoxWordClass.SelectedIndex = 0;
			txtRoot.Focus();
			// Keyboard.ctr is pointed at txtRoot here and again in both txtRoot handlers, so it
			// always refers to the root box.
			Keyboard.ctr = txtRoot;
			keyboard.ShowKeyboard(panelKeyboard, true);

			// This form is the generate view, so its own View entry is disabled and only the other
			// two entries switch screens.
			menuItemViewGenerate.Enabled = false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// A loader thread still running is stopped before the form's components are disposed,
			// so it hands no load to them.
			if (LoadWordsThread != null && LoadWordsThread.IsAlive)
				LoadWordsThread.Abort();

			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
			// Application.Exit runs only after base.Dispose and only for a true disposing call.
			// The view-switching handlers pass false, so this line does not run for them.
			if( disposing )
				Application.Exit();
		}
		#endregion

		#region Methods
		private void comboBoxWordClass_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//default values-----------------------------
			lblRootCount.Text = "Loading root words list for the selected word class.....";
			// The refresh paints the loading text before the handler possibly waits in Join.
			this.Refresh();
			// The previous loader thread only posts LoadWords to the UI thread and then ends, so
			// this wait is short. A load it has already queued runs later and reads whatever class
			// is selected at that moment.
			if (LoadWordsThread != null && LoadWordsThread.IsAlive)
				LoadWordsThread.Join();
			LoadWordsThread = new Thread(new ThreadStart(LoadWords));
			LoadWordsThread.Start();

			//hide all labels and comboboxes-------------
			lblGender.Visible = false;
			comboBoxGender.Visible = false;
			lblNumber.Visible = false;
			comboBoxNumber.Visible = false;
			lblPerson.Visible = false;
			comboBoxPerson.Visible = false;
			lblCase.Visible = false;
			comboBoxCase.Visible = false;
			lblTense.Visible = false;
			comboBoxTense.Visible = false;
			lblPhase.Visible = false;
			comboBoxPhase.Visible = false;
			lblTransitivity.Visible = false;
			comboBoxTransitivity.Visible = false;
			lblCausality.Visible = false;
			comboBoxCausality.Visible = false;
			lblWordType.Visible = false;
			comboBoxWordType.Visible = false;
			//-------------------------------------------

			
			string wordClassCode = "";
			// "All" is used as a code without a lookup. It matches no case below, so every
			// attribute control stays hidden for it.
			if(comboBoxWordClass.SelectedItem.ToString() == "All")
				wordClassCode = "All";
			else
				wordClassCode = morph.GetWordClassID(comboBoxWordClass.SelectedItem.ToString());
			
			//enable comboboxes and labels based on the selected word class
			switch (wordClassCode.Trim())
			{
				case "WC10":
				case "WC21":
				case "WC22":
				case "WC23":
				case "WC24":
				case "WC25":
				case "WC26":
				case "WC31":
				case "WC33":
				case "WC34":
				case "WC41":
				case "WC46":
				case "WC51":
				case "WC61": //Noun, Adjective
					if(wordClassCode != "WC33")
					{
						lblGender.Visible = true;
						comboBoxGender.Visible = true;
						comboBoxGender.SelectedIndex = 0;
					}
					lblNumber.Visible = true;
					comboBoxNumber.Visible = true;
					comboBoxNumber.SelectedIndex = 0;
					if(wordClassCode != "WC41" && wordClassCode != "WC46")
					{
						lblCase.Visible = true;
						comboBoxCase.Visible = true;
						comboBoxCase.SelectedIndex = 0;
					}
					if(wordClassCode == "WC21" || wordClassCode == "WC41" || wordClassCode == "WC46")
					{
						lblPerson.Visible = true;
						comboBoxPerson.Visible = true;
						comboBoxPerson.SelectedIndex = 0;
					}
					if(wordClassCode == "WC41" || wordClassCode == "WC46") //Verb 
					{
						//Tense
						lblTense.Visible = true;
						comboBoxTense.Visible = true;
						comboBoxTense.SelectedIndex = 0;
						if(wordClassCode != "WC46") //not Auxiliary Verb
						{						
							//Phase
							lblPhase.Visible = true;
							comboBoxPhase.Visible = true;
							comboBoxPhase.SelectedIndex = 0;

							//Transitivity
							lblTransitivity.Visible = true;
							comboBoxTransitivity.Visible = true;
							comboBoxTransitivity.SelectedIndex = 0;

							//Causality
							lblCausality.Visible = true;
							comboBoxCausality.Visible = true;
							comboBoxCausality.SelectedIndex = 0;
						}
					}
					break;
				// These classes take no attributes, so every control hidden above stays hidden.
				case "WC32":
				case "WC52":
				case "WC62":
				case "WC93":
					break;
				case "WC70":
				case "WC80":
				case "WC91":
					lblWordType.Visible = true;
					comboBoxWordType.Visible = true;
					// The word types are read from an XML file relative to the working directory,
					// for example ../../data/WC70Data.xml for WC70. Each row's second column is
					// added once, and duplicates are skipped. If the table is empty, there is no
					// item 0, and setting SelectedIndex throws ArgumentOutOfRangeException.
					DataSet dsWordTypes = new DataWordTypeSchema();
					dsWordTypes.ReadXml("../../data/" + wordClassCode + "Data.xml");
					comboBoxWordType.Items.Clear();
	
					foreach (System.Data.DataRow row in dsWordTypes.Tables[0].Rows)
					{
						if(comboBoxWordType.Items.IndexOf(row[1].ToString()) < 0)
							comboBoxWordType.Items.Add(row[1].ToString());
					}
					comboBoxWordType.SelectedIndex = 0;
					break; 
				case "WC92": //Gender, Number
					lblGender.Visible = true;
					comboBoxGender.Visible = true;
					comboBoxGender.SelectedIndex = 0;
					lblNumber.Visible = true;
					comboBoxNumber.Visible = true;
					comboBoxNumber.SelectedIndex = 0;
					break;
			}
		}

		/// <summary>
		/// Started on LoadWordsThread, which hands it to the UI thread that owns the controls.
		/// btnSimilar stays disabled until both lists are filled.
		/// </summary>
		private void LoadWords() //thread
		{
			// When called on LoadWordsThread, InvokeRequired is true, so the method reposts itself
			// to the UI thread and returns. Everything after this check runs on the UI thread.
			if (InvokeRequired)
			{
				BeginInvoke(new ThreadStart(LoadWords));
				return;
			}
			btnSimilar.Enabled = false;
			listBoxRootsUnicode.Items.Clear();
			listBoxRoots.Items.Clear();
			string wordClassCode = "";
			if(comboBoxWordClass.SelectedItem.ToString() == "All")
				wordClassCode = "All";
			else
				wordClassCode = morph.GetWordClassID(comboBoxWordClass.SelectedItem.ToString());
			morph.LoadWords(listBoxRootsUnicode, listBoxRoots, true, wordClassCode);
			// The count is taken from listBoxRoots after Morph.LoadWords has filled both lists.
			lblRootCount.Text = listBoxRoots.Items.Count + " root word(s) in the selected word class";
			btnSimilar.Enabled = true;
		}

		private void btnClear_Click(object sender, System.EventArgs e)
		{
			//clear controls
			lblSimilar.Text = "";
			txtRoot.Text = "";
			rtbResults.Text = "";
			lblResultsCount.Text = "";
			lblSearching.Text = "";
			// Putting the word class back at index 0 matches the state the constructor leaves.
			comboBoxWordClass.SelectedIndex = 0;
			txtRoot.Focus();
		}

		private void GenerateWord_Move(object sender, System.EventArgs e)
		{
			// Only the vertical position is copied, so the keyboard follows the form up and down.
			keyboard.Top = Top;
		}

		private void listBoxRoots_Click(object sender, System.EventArgs e)
		{
			if (listBoxRoots.SelectedItem != null)
				txtRoot.Text = listBoxRoots.SelectedItem.ToString();
		}

		private void txtRoot_TextChanged(object sender, System.EventArgs e)
		{
			// Assigning Text puts the caret at the start, so the next line moves it to the end of
			// the trimmed text.
			txtRoot.Text = morph.AutoCorrect(txtRoot.Text); 
			txtRoot.Select(txtRoot.Text.Trim().Length, 0);
			// FindString is a prefix match on the Unicode form of the typed text. Typing the start
			// of a root scrolls listBoxRootsUnicode to the first entry that begins with it. The
			// same index then scrolls and selects listBoxRoots, and -1 clears that selection when
			// nothing matches.
			listBoxRootsUnicode.TopIndex = listBoxRootsUnicode.FindString(conversion.AkharTOUnicode(txtRoot.Text.Trim()));
			listBoxRoots.TopIndex = listBoxRootsUnicode.TopIndex;
			listBoxRoots.SelectedIndex = listBoxRootsUnicode.FindString(conversion.AkharTOUnicode(txtRoot.Text.Trim()));
			Keyboard.ctr = txtRoot;
		}

		private void txtRoot_Click(object sender, System.EventArgs e)
		{
			Keyboard.ctr = txtRoot;
		}
		#endregion

		private void btnGenerate_Click(object sender, System.EventArgs e)
		{
			//Make sure we have a valid root
			if(listBoxRootsUnicode.FindStringExact(conversion.AkharTOUnicode(txtRoot.Text.Trim())) == -1)
			{
				if(listBoxRoots.SelectedIndex != -1)
					txtRoot.Text = listBoxRoots.SelectedItem.ToString();
			}
			else
			{
				int index = listBoxRootsUnicode.FindStringExact(conversion.AkharTOUnicode(txtRoot.Text.Trim()));
				listBoxRootsUnicode.TopIndex = index;
				listBoxRoots.TopIndex = index;
				listBoxRoots.SelectedIndex = index;
			}

			string rootWord = txtRoot.Text.Trim();
			// An empty or whitespace-only root stops here with a warning. No generation takes
			// place.
			if(rootWord.Length <= 0)
			{
				MessageBox.Show("You need to specify a word to search for!","Punnjabi Morphological Analyzer",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				txtRoot.Focus();
			}
			else
			{
				string wordClassName = comboBoxWordClass.SelectedItem.ToString().Trim();
				string wordClassCode = morph.GetWordClassID(wordClassName);
				//Define a 2D array that would hold the parameters (for WordClass argumnet of the GenerateWordFroms function)
				string[,] parameters = new string[8,8];
				
				
				switch (wordClassCode)
				{
					case "WC10":
					case "WC22":
					case "WC23":
					case "WC24":
					case "WC25":
					case "WC26":
					case "WC31":
					case "WC34":
					case "WC41":
					case "WC46":
					case "WC51":
					case "WC61": //Noun, Adjective
						parameters[0,0] = "gender";
						parameters[0,1] = comboBoxGender.SelectedItem.ToString().Trim();
						parameters[1,0] = "number";
						parameters[1,1] = comboBoxNumber.SelectedItem.ToString().Trim();
						if(wordClassCode != "WC41" && wordClassCode != "WC46")//no Cases (XN and XV wordforms have no Cases)
						{
							parameters[2,0] = "case";
							parameters[2,1] = comboBoxCase.SelectedItem.ToString().Trim();
						}
						if(wordClassCode == "WC41" || wordClassCode == "WC46") //Verb
						{
							// Verbs take no case, so row 2, which the case block left empty, holds
							// person instead.
							parameters[2,0] = "person";
							parameters[2,1] = comboBoxPerson.SelectedItem.ToString().Trim();
							parameters[3,0] = "tense";
							parameters[3,1] = comboBoxTense.SelectedItem.ToString().Trim();
							if(wordClassCode != "WC46") //not Auxiliary Verb
							{						
								parameters[4,0] = "phase";
								parameters[4,1] = comboBoxPhase.SelectedItem.ToString().Trim();
								parameters[5,0] = "transitivity";
								parameters[5,1] = comboBoxTransitivity.SelectedItem.ToString().Trim();
								parameters[6,0] = "causality";
								parameters[6,1] = comboBoxCausality.SelectedItem.ToString().Trim();
							}
						}
						break;
					case "WC21": //Pronoun
						parameters[0,0] = "gender";
						parameters[0,1] = comboBoxGender.SelectedItem.ToString().Trim();
						parameters[1,0] = "number";
						parameters[1,1] = comboBoxNumber.SelectedItem.ToString().Trim();
						parameters[2,0] = "person";
						parameters[2,1] = comboBoxPerson.SelectedItem.ToString().Trim();
						parameters[3,0] = "case";
						parameters[3,1] = comboBoxCase.SelectedItem.ToString().Trim();
						break;
					case "WC33": //Cardinal
						parameters[0,0] = "number";
						parameters[0,1] = comboBoxNumber.SelectedItem.ToString().Trim();
						parameters[1,0] = "case";
						parameters[1,1] = comboBoxCase.SelectedItem.ToString().Trim();
						break;
					case "WC32":
					case "WC52":
					case "WC62":
					case "WC93":
						break;
					case "WC70":
					case "WC80":
					case "WC91":
						parameters[0,0] = "word-type";
						parameters[0,1] = comboBoxWordType.SelectedItem.ToString().Trim();
						break;
					case "WC92": //Gender, Number
						parameters[0,0] = "gender";
						parameters[0,1] = comboBoxGender.SelectedItem.ToString().Trim();
						parameters[1,0] = "number";
						parameters[1,1] = comboBoxNumber.SelectedItem.ToString().Trim();
						break;
				}

				// The old results and count are cleared and painted before the possibly long
				// generation call.
				rtbResults.Clear();
				lblResultsCount.Text = "0 matching results found";
				panelResults.Refresh();

				//controls
				btnGenerate.Enabled = false;
				panelResults.Visible = true;
				lblSearching.Text = "Searching.....";
				lblSearching.Refresh();
				lblSearching.Visible = true;
				rtbResults.Refresh();
				rtbResults.Visible = true;

				// FindStringExact with a start index begins at the item after TopIndex and wraps
				// around the list. If the root is not found, Morph is never called, and the panel
				// finishes with "Search Complete!" and the zero count set above.
				if(listBoxRoots.FindStringExact(rootWord, listBoxRoots.TopIndex) >= 0)
				{
					rootWord = conversion.AkharTOUnicode(rootWord);
					// Morph gets the Unicode form of the root, the class name (not its code) and
					// the parameter table. It writes into rtbResults and lblResultsCount.
					morph.GenerateWordForms(rootWord, wordClassName, rtbResults, lblResultsCount, parameters);
				}

				//controls
				btnGenerate.Enabled = true;
				lblSearching.Text = "Search Complete!";
				lblResultsCount.Visible = true;
			}
		}

		private void btnSimilar_Click(object sender, System.EventArgs e)
		{
			lblSimilar.Visible = true;
			lblSimilar.Text = "Searching...";
			lblSimilar.Refresh();
			// LookForSimilar runs on the UI thread, and the button stays disabled until it
			// returns.
			btnSimilar.Enabled = false;
			morph.LookForSimilar(txtRoot, listBoxRoots, listBoxRootsUnicode, lblSimilar);
			btnSimilar.Enabled = true;
		}

		private void saveFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			string saveResults = "Generate a word from a root based on some grammatical information - Punjabi Morphological Analyzer and Generator\n\n";
			saveResults += "You searched for word: " + txtRoot.Text.Trim() + " in word class: " + comboBoxWordClass.SelectedItem.ToString();
			saveResults += "\nThe search results are:\n\n";
			saveResults += rtbResults.Text.Trim();
			saveResults += "\n\n----------------------------";
			saveResults += "\nThis file was created using 'Punjabi Morphological Analyzer and Generator'";
			rtbSaveResults.Text = saveResults;
			string strFileName = saveFileDialog.FileName.Trim();
			rtbSaveResults.SaveFile(strFileName, RichTextBoxStreamType.PlainText);
		}

		private void menuItemFileSave_Click(object sender, System.EventArgs e)
		{
			// Whitespace-only results count as empty, so the save dialog opens only when there is
			// text to write.
			if(rtbResults.Text.Trim().Length == 0)
				MessageBox.Show("Nothing to save.", "Punjabi Morphological Analyzer", MessageBoxButtons.OK, MessageBoxIcon.Information);
			else
			{
				saveFileDialog.FileName = "MorphResults1.txt";
				saveFileDialog.ShowDialog();
			}
		}

		private void menuItemFileExit_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		private void menuItemHelpAboutUs_Click(object sender, System.EventArgs e)
		{
			// The About form created in the constructor is reused as a modal dialog, and a new one
			// is made only when the field is null.
			if(about != null)
				about.ShowDialog();
			else
			{
				about = new About();
				about.ShowDialog();
			}
		}

		private void menuItemViewWordForms_Click(object sender, System.EventArgs e)
		{
			// Dispose(false) skips the disposing branch, so Application.Exit is not called and the
			// application stays alive while the WordForms screen opens.
			// Dispose(false) leaves the window on screen, so it is hidden first.
			Hide();
			Dispose(false);
			WordForms wordForms = new WordForms();
			wordForms.Show();
		}

		private void menuItemViewFind_Click(object sender, System.EventArgs e)
		{
			// Same switch as the WordForms item: hide this form, dispose it without exiting the
			// application, then show the FindWord screen.
			Hide();
			Dispose(false);
			FindWord findWord = new FindWord();
			findWord.Show();
		}

		private void menuItemHelpAbout_Click(object sender, System.EventArgs e)
		{
			// A new HelpAbout form is created each time and shown modally.
			HelpAbout helpAbout = new HelpAbout();
			helpAbout.ShowDialog();
		}
	}
}
