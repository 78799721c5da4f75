/*
 * Implements a word-lookup screen that shows the forms of a chosen word for a chosen word class.
 * The constructor creates the Morph, Conversion, Keyboard and About helpers, fills the class combo
 * with "All" first, and binds the on-screen keyboard to txtWord. A class change starts a thread
 * that hands LoadWords back to the UI thread to refill listBoxWordsUnicode and listBoxWords. The
 * code treats those two lists as sharing indexes: lookups run on the Unicode list and its index is
 * applied to listBoxWords. Display converts the typed text to Unicode, has Morph fill a temporary
 * XML-backed table, and shows the result; the View handlers switch screens by hiding this form and
 * calling Dispose(false).
 */
namespace PunjabiGrammarChecker.MorphAnalyzer
{
	using System.Drawing ;
	using System.ComponentModel ;
	using System.Data ;
	using System.Windows.Forms ;
	using System.Threading;
	using PunjabiGrammarChecker.MorphAnalyzer.data ;
	using PunjabiGrammarChecker.FontConverter;

	public partial class FindWord : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblWordClass;
		private System.Windows.Forms.Panel panelResults;
		private System.Windows.Forms.Label lblResultsCount;
		private System.Windows.Forms.Label lblResultsBanner;
		private System.Windows.Forms.ComboBox comboBoxWordClass;
		private System.Windows.Forms.ListBox listBoxWords;
		private System.Windows.Forms.TextBox txtWord;
		private System.Windows.Forms.Label lblWord;

		private Morph morph;
		private Conversion conversion ;
		/// <summary>
		/// Replaced on every class change; Dispose aborts it if it is still alive, and a new one is
		/// started only after the previous one is joined.
		/// </summary>
		private System.Threading.Thread LoadWordsThread;
		private Keyboard keyboard;
		/// <summary>
		/// Public and assigned from outside; llblMain_LinkClicked calls Show on it, so it must be
		/// set before that link is used.
		/// </summary>
		public System.Windows.Forms.Form MainScreen ;
		
		private About about ;
		private System.Windows.Forms.Label lblWordCount;
		private System.Windows.Forms.RichTextBox rtbResults;
		private System.Windows.Forms.Label lblSearching;
		private System.Windows.Forms.Button btnClear;
		private System.Windows.Forms.Button btnDisplay;
		private System.Windows.Forms.Label lblSimilar;
		private System.Windows.Forms.Button btnSimilar;
		private System.Windows.Forms.Panel panelKeyboard;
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
		private System.Windows.Forms.ListBox listBoxWordsUnicode;
		private System.Windows.Forms.MenuItem menuItemHelpAboutUs;
		private System.Windows.Forms.MenuItem menuItemHelpAbout;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FindWord()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			morph = new Morph();
			conversion= new Conversion() ;
			keyboard = new Keyboard();
			about =new About(); 
			// The form is shown and painted before the word classes are loaded.
			this.Show();
			this.Refresh() ;
			
			morph.LoadWordClasses(comboBoxWordClass);
			// "All" goes in at index 0 after Morph fills the combo, so it is both the first entry
			// and the starting selection.
			comboBoxWordClass.Items.Insert(0,"All");
			comboBoxWordClass.SelectedIndex=0;
			
			txtWord.Focus();
			// Keyboard.ctr is static, so the handlers below re-point it to txtWord on each text
			// change and click.
			Keyboard.ctr=txtWord;
			keyboard.ShowKeyboard(panelKeyboard,false);
			menuItemViewFind.Enabled=false ;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Runs for both Dispose(true) and Dispose(false), so a loader still alive is aborted
			// even when switching screens.
			if (LoadWordsThread!=null && LoadWordsThread.IsAlive)
				LoadWordsThread.Abort();
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
			// Only Dispose(true) ends the whole application.
			if( disposing )
				Application.Exit () ;
		}

		private void comboBoxWordClass_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			lblWordCount.Text ="Loading words list for the selected word class.....";
			// The label is painted before Join, which can block the UI thread.
			this.Refresh();
			if (LoadWordsThread!=null && LoadWordsThread.IsAlive)
			{
				// The previous loader only posts LoadWords to the UI thread and returns, so this
				// wait is short.
				LoadWordsThread.Join();
			}
			LoadWordsThread = new Thread(new ThreadStart(LoadWords));
			LoadWordsThread.Start();
		}

		private void LoadWords()
		{
			// The controls belong to the UI thread, so the loader thread hands the load to it.
			if (InvokeRequired)
			{
				// The worker thread ends here; clearing and filling the lists happen later on the
				// UI thread, after the current event handler returns.
				BeginInvoke(new ThreadStart(LoadWords));
				return;
			}
			// LookForSimilar reads both lists, so the button stays off while they are rebuilt.
			btnSimilar.Enabled = false ;
			listBoxWordsUnicode.Items.Clear();
			listBoxWords.Items.Clear();

			string wordclassid ;
			// Matches the literal inserted in the constructor; any other entry is mapped to an ID
			// through Morph.
			if (comboBoxWordClass.SelectedItem.ToString()=="All")
				wordclassid  ="All";
			else 
				wordclassid = morph.GetWordClassID(comboBoxWordClass.SelectedItem.ToString());
			
			morph.LoadWords(listBoxWordsUnicode,listBoxWords,false,wordclassid);
			lblWordCount.Text = listBoxWords.Items.Count + " word(s) in the selected word class";
			btnSimilar.Enabled = true ;
		}

		private void btnClear_Click(object sender, System.EventArgs e)
		{
			lblSimilar.Text = "" ;
			txtWord.Text = "" ;
			rtbResults.Text ="" ;
			lblResultsCount.Text ="" ;
			lblSearching.Text = "" ;
			txtWord.Focus();
		}

		private void FindWord_Move(object sender, System.EventArgs e)
		{
			keyboard.Top = this.Top ;
			keyboard.Left = this.Right ;		
		}

		private void listBoxWords_Click(object sender, System.EventArgs e)
		{
			if (listBoxWords.SelectedItem!=null)
				txtWord.Text = listBoxWords.SelectedItem.ToString() ;
		}

		private void txtWord_TextChanged(object sender, System.EventArgs e)
		{
			txtWord.Text =morph.AutoCorrect(txtWord.Text);
			// Assigning Text moves the caret, so it is put after the trimmed text; for "ab " it
			// lands at 2, before the trailing space.
			txtWord.Select(txtWord.Text.Trim().Length,0);
			int index ;
			// FindString is a prefix match on the Unicode form of the typed text and returns -1
			// when nothing matches.
			index = listBoxWordsUnicode.FindString(conversion.AkharTOUnicode(txtWord.Text.Trim()));
			listBoxWordsUnicode.TopIndex=index;
			listBoxWords.TopIndex = listBoxWordsUnicode.TopIndex ;
			// Selects in listBoxWords the row whose Unicode twin starts with the typed text; -1
			// clears the selection.
			listBoxWords.SelectedIndex =listBoxWordsUnicode.FindString(conversion.AkharTOUnicode(txtWord.Text.Trim()));
			Keyboard.ctr=txtWord;
		}

		private void txtWord_Click(object sender, System.EventArgs e)
		{
			Keyboard.ctr=txtWord ;
		}

		private void btnDisplay_Click(object sender, System.EventArgs e)
		{
			string input ;
			string inputclass ;
			// If no Unicode entry matches the typed text exactly, the typed text is replaced by
			// the highlighted listBoxWords entry, if any; otherwise both lists scroll to and
			// select the exact match.
			if (listBoxWordsUnicode.FindStringExact(conversion.AkharTOUnicode(txtWord.Text.Trim()))==-1)
			{
				if (listBoxWords.SelectedIndex!=-1)
					txtWord.Text=listBoxWords.SelectedItem.ToString();
			}
			else
			{
				int j=listBoxWordsUnicode.FindStringExact(conversion.AkharTOUnicode(txtWord.Text.Trim()));
				listBoxWordsUnicode.TopIndex=j ;
				listBoxWords.TopIndex = j ;
				listBoxWords.SelectedIndex = j ;
			}
			
			input = txtWord.Text.Trim();
			// Empty or whitespace-only input stops here with a warning and returns.
			if (input.Length <=0)
			{
				MessageBox.Show("You need to specify a word to search for!","Punnjabi Morphological Analyzer",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				txtWord.Focus();
				return ;
			}
			
			else
			{
				input = conversion.AkharTOUnicode(input);
				inputclass = comboBoxWordClass.SelectedItem.ToString().Trim();
				rtbResults.Clear() ;
				lblResultsCount.Text = "";
				panelResults.Refresh();
				btnDisplay.Enabled = false ;
				panelResults.Visible =true ;
				lblSearching.Visible = true ;
				lblSearching.Text = "Searching.....";
				lblSearching.Refresh();
				lblSearching.Visible = true ;
				rtbResults.Refresh();
				DataSet dsTempWordForm = new TempWordFormSchema ();
				// The path is relative to the working directory; the file is read and then
				// cleared, so its existing rows are discarded.
				dsTempWordForm.ReadXml("../../data/TempWordForm.xml");
				dsTempWordForm.Clear();
				DataView dvTempWordForm = new DataView (dsTempWordForm.Tables[0]);
				// Morph receives a view over the first table; whatever it adds there is committed
				// by AcceptChanges, written back to the file and then displayed.
				morph.GetWordForms(input,inputclass,dvTempWordForm,false);
				dsTempWordForm.AcceptChanges();
				dsTempWordForm.WriteXml("../../data/TempWordForm.xml");
				morph.ShowWordForms(dvTempWordForm,rtbResults, lblResultsCount, true);
				btnDisplay.Enabled = true ;
				lblSearching.Text = "Search Complete!";
				lblResultsCount.Visible = true ;
			}
		}

		private void llblKeyboard_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// An existing hidden keyboard is shown again; a null one is created; either way it is
			// placed against this form's right edge, top-aligned.
			if (keyboard!=null)
			{
				if (!keyboard.Visible)
				{
					keyboard.Show(); 
					keyboard.Left = this.Right ;
					keyboard.Top = this.Top ;
				}
			}
			else if (keyboard==null)
			{
				keyboard = new Keyboard();
				keyboard.Show();
				keyboard.Left = this.Right ;
				keyboard.Top = this.Top ;
			}
					
		}

		private void llblMain_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The main screen is shown before this form is hidden and released without ending the
			// application.
			MainScreen.Show();
			// As in the View handlers: Dispose(false) does not end the application.
			Hide();
			Dispose(false);
		}

		private void btnSimilar_Click(object sender, System.EventArgs e)
		{
			lblSimilar.Visible = true;
			// The label is painted before the call, which runs on the UI thread and keeps the
			// button disabled until it returns.
			lblSimilar.Text = "Searching...";
			lblSimilar.Refresh();
			btnSimilar.Enabled = false;
			morph.LookForSimilar(txtWord,listBoxWords,listBoxWordsUnicode,lblSimilar);
			btnSimilar.Enabled = true;
		}

		private void menuItemHelpAboutUs_Click(object sender, System.EventArgs e)
		{
			// The same About instance is reused; a new one is made only if the field is null.
			if (about!=null)
				about.ShowDialog();
			else 
			{
				about=new About();
				about.ShowDialog();
					
			}
		}

		private void menuItemFileExit_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		private void menuItemFileSave_Click(object sender, System.EventArgs e)
		{
			// Only non-blank results open the dialog; the file itself is written in
			// saveFileDialog_FileOk.
			if(rtbResults.Text.Trim().Length>0)
			{
				saveFileDialog.FileName = "MorphResults1.txt";
				saveFileDialog.ShowDialog();
			}
			else 
				MessageBox.Show("Nothing to save.","Punjabi Morphological Analyzer",MessageBoxButtons.OK,MessageBoxIcon.Information);
		}

		private void saveFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// FileOk fires only when the user confirms a file name; the report is header, word and
			// class, trimmed results, then a footer line.
			string resultstr ="Know grammatical information of a word - Punjabi Morphological Analyzer and Generator\n\n";
			resultstr +="You searched for word: "+txtWord.Text.Trim() +" in word class: "+ comboBoxWordClass.SelectedItem.ToString() ;
			resultstr +="\nThe search results are:\n\n";
			resultstr +=rtbResults.Text.Trim();
			resultstr +="\n\n----------------------------";
			resultstr +="\nThis file was created using 'Punjabi Morphological Analyzer and Generator'";
			// The report is built in rtbSaveResults so rtbResults stays unchanged, then saved as
			// plain text to the chosen file.
			rtbSaveResults.Text = resultstr ;
			string filename = saveFileDialog.FileName.Trim();
			rtbSaveResults.SaveFile(filename,RichTextBoxStreamType.PlainText) ;
		}

		private void menuItemViewWordForms_Click(object sender, System.EventArgs e)
		{
			// Dispose(false) skips the branch that disposes components and calls Application.Exit,
			// so the application keeps running while the next screen opens.
			// Dispose(false) leaves the window on screen, so it is hidden first.
			Hide();
			Dispose(false);
			WordForms wf = new WordForms();
			wf.Show();
		}

		private void menuItemViewGenerate_Click(object sender, System.EventArgs e)
		{
			Hide();
			Dispose(false);
			GenerateWord gw = new GenerateWord();
			gw.Show();
		}

		private void menuItemHelpAbout_Click(object sender, System.EventArgs e)
		{
			// A new HelpAbout is created on each click, unlike About, which is kept in a field.
			HelpAbout help = new HelpAbout();
			help.ShowDialog();
		}
	}
}
