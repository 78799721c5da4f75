/*
 * These are three Windows Forms screens of the Punjabi morphological analyzer. MorphAnalyzer is
 * the menu screen: its links dispose or hide it and open another screen, passing itself as
 * MainScreen, or show the font converter and About box as dialogs. UpdateDelete and WordForms
 * share one pattern: a Morph object fills a word-class combo, with 'All' put in front, and a class
 * change loads roots into a raw list and a Unicode list that the text box handlers treat as
 * index-aligned. Searches run synchronously on the UI thread and pass their rows through a typed
 * DataSet that is rewritten to an XML file under ../../data. UpdateDelete reads that file back by
 * list index for its update and delete actions.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using System.Resources;
using PunjabiGrammarChecker.FontConverter;


namespace PunjabiGrammarChecker.MorphAnalyzer
{
    public partial class MorphAnalyzer : System.Windows.Forms.Form
    {
        private System.Windows.Forms.LinkLabel llblWordForms;
        private System.Windows.Forms.Label lblGramInfo;
        private System.Windows.Forms.Label lblFindWord;
        private System.Windows.Forms.Label lblWordForms;
        private System.Windows.Forms.Panel panelMorphGeneration;
        private System.Windows.Forms.Panel panelMorphAnalysis;
        private System.Windows.Forms.Label lblMorphAnalysis;
        private System.Windows.Forms.Label lblMorphGeneration;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// About box created once in the constructor and reused for every About click; Dispose
        /// calls its Unload after the base form is released.
        /// </summary>
        private About about;
        private System.Windows.Forms.LinkLabel llblAboutUs;
        private System.Windows.Forms.LinkLabel llblFindWord;
        private System.Windows.Forms.LinkLabel llblGenerateWord;
        private System.Windows.Forms.LinkLabel llblAddWord;
        private System.Windows.Forms.LinkLabel llblUpdateDelete;
        private System.Windows.Forms.LinkLabel llblFontConverter;

        public MorphAnalyzer()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            about = new About();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if(disposing)
                if(components != null)
                    components.Dispose();
            base.Dispose(disposing);
            // Runs after base.Dispose on every call, whether disposing is true or false.
            about.Unload();
        }



        /// <summary>
        /// The menu screen is disposed before WordForms is created. WordForms shows itself from its
        /// own constructor, and disposing it with true calls Application.Exit, so closing it ends
        /// the program instead of returning here.
        /// </summary>
        private void llblWordForms_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.Dispose();
            WordForms wf  = new WordForms();
            wf.MainScreen = this;
        }

        /// <summary>
        /// Same pattern as the word-forms link: the menu screen is disposed first and the new
        /// screen gets it as MainScreen; this handler makes no Show call for the new screen.
        /// </summary>
        private void llblFindWord_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.Dispose();
            FindWord fw = new FindWord();
            fw.MainScreen = this;
        }

        /// <summary>
        /// Same dispose-then-open pattern, for GenerateWord.
        /// </summary>
        private void llblGenerateWord_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.Dispose();
            GenerateWord gw = new GenerateWord();
            gw.MainScreen = this;
        }

        private void llblAddWord_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // AddWord shows its MainScreen again when it closes, so this screen is hidden, not
            // disposed.
            this.Hide();
            AddWord aw = new AddWord();
            aw.MainScreen = this;
            aw.Show();
        }

        private void llblUpdateDelete_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // UpdateDelete calls Show from its own constructor.
            this.Hide();
            UpdateDelete ud = new UpdateDelete();
            ud.MainScreen = this;
        }

        private void llblFontConverter_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The converter works on the font tables that the splash screen loaded.
            FontConverter.FontConverter fc = new FontConverter.FontConverter();
            // Modal, with this form as owner, so the menu screen takes no input until the
            // converter closes.
            fc.ShowDialog(this);
        }

        private void llblAboutUs_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // about is set in the constructor, so the else branch runs only if the field has been
            // cleared; either way the box opens modally.
            if(about!=null)
                about.ShowDialog();
            else
            {
                about = new About();
                about.ShowDialog();
            }
        }
        
    }

    public partial class UpdateDelete: System.Windows.Forms.Form
    {
        private System.Windows.Forms.ListBox listBoxRoots;
        private System.Windows.Forms.ComboBox comboBoxWordClass;
        private System.Windows.Forms.Label lblWordClass;
        private System.Windows.Forms.TextBox txtRoot;
        private System.Windows.Forms.Label lblRoot;
        /// <summary>
        /// Supplies word classes, root lists, auto-correction and the root search, update and
        /// delete operations used by the handlers below.
        /// </summary>
        private Morph morph;
        /// <summary>
        /// Converts txtRoot text with AkharTOUnicode before searches and before lookups in
        /// listBoxRootsUnicode.
        /// </summary>
        private PunjabiGrammarChecker.FontConverter.Conversion conversion;
        /// <summary>
        /// Loader thread for the root lists: only one runs at a time, it is joined before being
        /// replaced, and it is aborted on dispose.
        /// </summary>
        Thread LoadWordsThread;
        private Keyboard keyboard;
        /// <summary>
        /// Created in the constructor but never shown there, so the first Update click finds it not
        /// visible and replaces it with a new AddWord whose MainScreen is this form.
        /// </summary>
        private AddWord addWord;
        /// <summary>
        /// Screen to return to. Dispose calls its Show, so it must be assigned before this form is
        /// disposed.
        /// </summary>
        public System.Windows.Forms.Form MainScreen;
        private System.Windows.Forms.Label lblRootCount;
        private System.Windows.Forms.Panel panelResults;
        private System.Windows.Forms.Label lblResultsCount;
        private System.Windows.Forms.Label lblResultsBanner;
        private System.Windows.Forms.ListBox listBoxResults;
        private System.Windows.Forms.Label lblSearching;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.LinkLabel llblKeyboard;
        private System.Windows.Forms.LinkLabel llblMain;
        /// <summary>
        /// Unicode twin of listBoxRoots: the text box handlers search this list and apply the found
        /// index to listBoxRoots, so entry i of both lists is taken to be the same root.
        /// </summary>
        private System.Windows.Forms.ListBox listBoxRootsUnicode;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public UpdateDelete()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
			// Every helper the handlers use is created first. The form is then shown and painted
			// before the word classes load, so the window appears while they are read.
			morph               = new Morph();  
            conversion          = new PunjabiGrammarChecker.FontConverter.Conversion();
            addWord             = new AddWord();
            keyboard            = new Keyboard();
            this.Show(); 
            this.Refresh();

            morph.LoadWordClasses(comboBoxWordClass); //load all root word classes in combo comboBoxWordClass
            // 'All' goes at index 0, ahead of the loaded classes; LoadWords passes it on as the id
            // 'All' instead of looking it up.
            comboBoxWordClass.Items.Insert(0, "All");                
            comboBoxWordClass.SelectedIndex = 0;

            txtRoot.Focus();
            // Keyboard.ctr is a static field, so the last form to assign it wins; every txtRoot
            // handler reassigns it to keep it pointing here.
            Keyboard.ctr = txtRoot;
            // Calls the keyboard link handler directly to show the floating keyboard at the form's
            // right edge, with a dummy sender and the label's first link as the clicked link.
            llblKeyboard_LinkClicked(new object(), new LinkLabelLinkClickedEventArgs(llblKeyboard.Links[0]));
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Showing MainScreen first means any dispose, including closing the window, brings the
            // menu screen back.
            MainScreen.Show();
            // A loader thread still running is aborted so it hands no load to the form being
            // disposed.
            if(LoadWordsThread!=null && LoadWordsThread.IsAlive) 
                LoadWordsThread.Abort();
            if(disposing)
					if(components != null)
						components.Dispose();
			base.Dispose(disposing);
            // The floating keyboard is unloaded after the base disposal on every call.
            keyboard.Unload();
        }

        private void comboBoxWordClass_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The label is painted before a possible Join blocks the UI thread.
            lblRootCount.Text = "Loading root words list for the selected word class.....";
            this.Refresh();
            if(LoadWordsThread!=null && LoadWordsThread.IsAlive) 
                LoadWordsThread.Join();
            // Every change of word class starts a new loader thread; a still-running earlier one
            // is waited for, so the loads run in the order of the changes.
            LoadWordsThread              = new Thread(new ThreadStart(LoadWords));
            // The thread itself only posts LoadWords back to the UI thread and then ends, so the
            // lists are filled on the UI thread after this handler returns.
            LoadWordsThread.Start();
        }

        private void LoadWords()
        {
            // The lists and the label belong to the UI thread, so the loader thread hands the
            // load to it.
            if(InvokeRequired)
            {
                // BeginInvoke queues the call without waiting, so the loader thread ends at once
                // and a Join on the UI thread does not wait on the load itself.
                BeginInvoke(new ThreadStart(LoadWords));
                return;
            }
            // Both lists are emptied before refilling, so a class change never mixes roots from
            // two classes.
            listBoxRootsUnicode.Items.Clear();
            listBoxRoots.Items.Clear();
            string selectedWordClassId;
            if(comboBoxWordClass.SelectedItem.ToString()=="All")
			    selectedWordClassId="All";
            else
				selectedWordClassId = morph.GetWordClassID(comboBoxWordClass.SelectedItem.ToString());
            
            // morph.LoadWords receives both lists and the class id. The loop after it then appends
            // the AkharTOUnicode form of each listBoxRoots entry to listBoxRootsUnicode, in order.
            morph.LoadWords(listBoxRootsUnicode, listBoxRoots, true, selectedWordClassId); 
            for(int i=0; i<listBoxRoots.Items.Count; i++)
                listBoxRootsUnicode.Items.Add(conversion.AkharTOUnicode(listBoxRoots.Items[i].ToString()));
            
				
			// Example: 250 entries in listBoxRoots give '250 root word(s) in the selected word
			// class'.
			lblRootCount.Text = listBoxRoots.Items.Count+" root word(s) in the selected word class";
        }

        private void UpdateDelete_Move(object sender, System.EventArgs e)
        {
            // Keeps the floating keyboard docked to the form's right edge, with top edges level,
            // as the form moves.
            keyboard.Top  = this.Top;
            keyboard.Left = this.Right;
        }

        private void listBoxRoots_Click(object sender, System.EventArgs e)
        {
            // Clicking a root copies it into txtRoot, which raises TextChanged and scrolls both
            // lists to it.
            if(listBoxRoots.SelectedItem != null)
                txtRoot.Text  = listBoxRoots.SelectedItem.ToString();
        }

        private void txtRoot_TextChanged(object sender, System.EventArgs e)
        {
            // The text is replaced by the morph.AutoCorrect result, and the caret goes to the end
            // of the trimmed text so typing continues after the last character.
            txtRoot.Text  = morph.AutoCorrect(txtRoot.Text);
            txtRoot.Select(txtRoot.Text.Trim().Length,0); 
            // FindString is a case-insensitive prefix search that returns -1 when nothing matches.
            // The index found in the Unicode list is applied to listBoxRoots, and a SelectedIndex
            // of -1 leaves no root selected.
            listBoxRootsUnicode.TopIndex = listBoxRootsUnicode.FindString(conversion.AkharTOUnicode(txtRoot.Text.Trim()));
            listBoxRoots.TopIndex        = listBoxRootsUnicode.TopIndex;
            listBoxRoots.SelectedIndex   = listBoxRootsUnicode.FindString(conversion.AkharTOUnicode(txtRoot.Text.Trim()));
            Keyboard.ctr  = txtRoot;
        }

        private void txtRoot_Click(object sender, System.EventArgs e)
        {
            Keyboard.ctr  = txtRoot;
        }

        private void btnUpdate_Click(object sender, System.EventArgs e)
        {
            // Update needs a selected result. Its index is used as the row index into the
            // TempRoot.xml rows that the last search or delete wrote.
            if(listBoxResults.SelectedIndex<0)
                MessageBox.Show("Please select a word.","Punjabi Morphological Analyzer", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                DataSet DSTempRoot              = new PunjabiGrammarChecker.MorphAnalyzer.data.TempRootSchema();         
                // Relative path, resolved against the process's current directory.
                DSTempRoot.ReadXml("../../data/TempRoot.xml");
                DataView DVTempRoot             = new DataView(DSTempRoot.Tables[0]);
                int index                       = listBoxResults.SelectedIndex;
				string selectedWordClassId      = DVTempRoot[index]["wordClass"].ToString().Trim();
				// A row whose wordClass is 'All' opens no editor and shows no message.
				if(selectedWordClassId == "All")
					return;

                // A hidden or never-shown editor is replaced by a new one tied to this form; a
                // visible one is reused.
                if(!addWord.Visible)
                {
                    addWord = new AddWord();
                    addWord.MainScreen = this;
                    addWord.Show();
                }
                else
                    addWord.Show();
                // The editor receives the whole view and the index of the chosen row.
                addWord.ShowUpdate(DVTempRoot,index);

            }
        }

        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            string word = txtRoot.Text.Trim();
            // Whitespace-only input counts as empty because the text is trimmed first.
            if(word.Length<=0)
            {
                MessageBox.Show("You need to specify a word!","Punnjabi Morphological Analyzer" , MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                string wordClass    = comboBoxWordClass.SelectedItem.ToString().Trim();
                string wordClassId  = morph.GetWordClassID(wordClass);
                // Classes whose id begins with 'WC2' are refused with a message. Every other class
                // goes on, and the search receives its display name, not its id.
                if(wordClassId.StartsWith("WC2"))
					MessageBox.Show("Sorry, at present words of selected word class cannot be updated/deleted through the 'Punjabi Morphological Analyzer'!", "Punjabi Morphological Analyzer", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                {
                    // The search blocks the UI thread, so each status change is followed by an
                    // explicit Refresh to paint it. Update and Delete stay disabled until a result
                    // is selected.
                    word                            = conversion.AkharTOUnicode(word);
                    listBoxResults.Items.Clear(); 
                    lblResultsCount.Text            = "";
                    panelResults.Refresh();
                    btnSearch.Enabled               = false;
                    btnDelete.Enabled               = false;
                    btnUpdate.Enabled               = false;
                    lblMessage.Visible              = false;
                    panelResults.Visible            = true;
                    lblSearching.Visible            = true;
                    lblSearching.Text               = "Searching.....";
                    lblSearching.Refresh();
                    listBoxResults.Visible          = true;
                    listBoxResults.Items.Clear();
                    listBoxResults.Refresh();
                    listBoxResults.Refresh();
                    // The file is read only to load its rows into the typed schema and is then
                    // cleared, so the file written below holds just this search's results.
                    DataSet DSTempRoot              = new PunjabiGrammarChecker.MorphAnalyzer.data.TempRootSchema();         
                    DSTempRoot.ReadXml("../../data/TempRoot.xml");
                    DSTempRoot.Clear();
                    DataView DVTempRoot             = new DataView(DSTempRoot.Tables[0]);              
                    // morph.GetRootInfo adds rows to the view and AcceptChanges commits them
                    // before WriteXml. ShowRootInfo then fills listBoxResults and the count label
                    // from the same view.
                    morph.GetRootInfo(word, wordClass, DVTempRoot);
                    DSTempRoot.AcceptChanges();
                    DSTempRoot.WriteXml("../../data/TempRoot.xml");
                    morph.ShowRootInfo(DVTempRoot,listBoxResults,lblResultsCount);  
                    btnSearch.Enabled               = true;
                    lblSearching.Text               = "Search Complete!";
                    lblResultsCount.Visible         = true;
                    lblResultsBanner.Visible        = true;
                    // Only the first character of the count label is tested: a text starting with
                    // 0 keeps the message hidden, while counts such as 10 or 20 start with 1 or 2
                    // and show it.
                    if(!lblResultsCount.Text.StartsWith("0"))
						lblMessage.Visible = true;
                }
            }
        }

        private void listBoxResults_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Selecting a result enables both buttons. Losing the selection does not disable them,
            // and both click handlers check SelectedIndex themselves.
            if(listBoxResults.SelectedIndex>=0)
            {
                btnUpdate.Enabled = true;
                btnDelete.Enabled = true;
            }
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            if(listBoxResults.SelectedIndex<0)
            {
                MessageBox.Show("Please select a word.","Punjabi Morphological Analyzer" , MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                DialogResult result;
                // Yes is the default button; only an explicit No stops the delete.
                result = MessageBox.Show("The information will be deleted permanently. Are you sure you want to proceed?",
                                        "Punjabi Morphological Analyzer", 
                                         MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if(result == DialogResult.No)
                    return;
 
                DataSet DSTempRoot              = new PunjabiGrammarChecker.MorphAnalyzer.data.TempRootSchema();         
                DSTempRoot.ReadXml("../../data/TempRoot.xml");
                DataView DVTempRoot             = new DataView(DSTempRoot.Tables[0]); 
                int index                       = listBoxResults.SelectedIndex;
                // The row is handed to morph.DeleteInfo, then removed at the same index from both
                // the result list and the view. The view is written back, so list and file stay
                // index-aligned for later updates and deletes.
                morph.DeleteInfo(DVTempRoot, index);
                listBoxResults.Items.RemoveAt(index);
                listBoxResults.Refresh();
                // DataView.Delete marks the row deleted, and AcceptChanges removes it before the
                // file is rewritten.
                DVTempRoot.Delete(index);
                DSTempRoot.AcceptChanges();
                DSTempRoot.WriteXml("../../data/TempRoot.xml");
                // Example: three results and one deletion give '2 matching results found'; at 0
                // the message label is hidden.
                lblResultsCount.Text = listBoxResults.Items.Count.ToString() + " matching results found";
                if(!lblResultsCount.Text.StartsWith("0"))
                    lblMessage.Visible = true;
                else
                    lblMessage.Visible = false; 

                MessageBox.Show("One record deleted successfully!", "Punjabi Morphological Analyzer", MessageBoxButtons.OK, MessageBoxIcon.Information);
                listBoxRoots.Refresh();
            }
        }

        private void llblKeyboard_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Shows the existing keyboard if it is hidden and docks it to the right edge; a null
            // keyboard is first replaced by a new one.
            if(keyboard!=null)
            {
                if(!keyboard.Visible)
                {
                    keyboard.Show();
                    keyboard.Left = this.Right;
                    keyboard.Top  = this.Top;
                }
            }
            else if(keyboard==null)
            {
                keyboard          = new Keyboard();
                keyboard.Show();
                keyboard.Left     = this.Right;
                keyboard.Top      = this.Top;
            }
        }

        private void llblMain_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Dispose also shows MainScreen, aborts a live loader thread and unloads the keyboard.
            MainScreen.Show();
            Dispose();
        }
    }

    public partial class WordForms: System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblRoot;
        private System.Windows.Forms.TextBox txtRoot;
        private System.Windows.Forms.Label lblWordClass;
        private System.Windows.Forms.ComboBox comboBoxWordClass;
        private System.Windows.Forms.ListBox listBoxRoots;
        private System.Windows.Forms.Panel panelResults;
        private System.Windows.Forms.Label lblResultsBanner;
        private System.Windows.Forms.Label lblResultsCount;
        private Morph morph;
        private PunjabiGrammarChecker.FontConverter.Conversion conversion;
        Thread LoadWordsThread;
        private Keyboard keyboard;
        public System.Windows.Forms.Form MainScreen;
        /// <summary>
        /// About box for the Help menu, created in the constructor and reused.
        /// </summary>
        private About about;
        private System.Windows.Forms.RichTextBox rtbResults;
        private System.Windows.Forms.Label lblRootCount;
        private System.Windows.Forms.Label lblSearching;
        private System.Windows.Forms.Button btnDisplay;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnSimilar;
        private System.Windows.Forms.Label lblSimilar;
        private System.Windows.Forms.MenuItem menuItemFile;
        private System.Windows.Forms.MenuItem menuItemFileSave;
        private System.Windows.Forms.MenuItem menuItemFileSep1;
        private System.Windows.Forms.MenuItem menuItemFileExit;
        private System.Windows.Forms.MenuItem menuItemHelp;
        private System.Windows.Forms.MenuItem menuItemView;
        private System.Windows.Forms.MenuItem menuItemViewFind;
        private System.Windows.Forms.MenuItem menuItemViewGenerate;
        private System.Windows.Forms.MainMenu mainMenu; 
        private System.Windows.Forms.Panel panelKeyboard;
        private System.Windows.Forms.MenuItem menuItemViewWordForms;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        /// <summary>
        /// Hidden text box used only to assemble the saved report and write it as plain text.
        /// </summary>
        private System.Windows.Forms.RichTextBox rtbSaveResults;
        /// <summary>
        /// Unicode twin of listBoxRoots, searched by the text box and Display handlers, with the
        /// found index applied to listBoxRoots.
        /// </summary>
        private System.Windows.Forms.ListBox listBoxRootsUnicode;
        private System.Windows.Forms.MenuItem menuItemHelpAboutUs;
        private System.Windows.Forms.MenuItem menuItemHelpAbout;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public WordForms()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
			// Same start-up as UpdateDelete, except that the keyboard is drawn inside
			// panelKeyboard instead of floating beside the form, and this screen's own View menu
			// entry is disabled.
			morph               = new Morph();  
            conversion          = new PunjabiGrammarChecker.FontConverter.Conversion();
            keyboard            = new Keyboard();
            about               = new About();
            this.Show(); 
            this.Refresh();
            morph.LoadWordClasses(comboBoxWordClass); //load all root word classes in combo comboBoxWordClass
            comboBoxWordClass.Items.Insert(0, "All");                
            comboBoxWordClass.SelectedIndex = 0;
            txtRoot.Focus();
            Keyboard.ctr                    = txtRoot;
            keyboard.ShowKeyboard(panelKeyboard, false);
            menuItemViewWordForms.Enabled   = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Aborts a live loader thread. With disposing true the whole application exits after
            // the form is released, so closing this window ends the program.
            if(LoadWordsThread!=null && LoadWordsThread.IsAlive) 
                LoadWordsThread.Abort();
            if(disposing)
			{
                if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
            if(disposing)
                Application.Exit();
        }

        private void WordForms_Resize(object sender, System.EventArgs e)
        {
        }

      


        private void btnClear_Click(object sender, System.EventArgs e)
        {
            // Clears the query, the results and the status labels; emptying txtRoot also raises
            // its TextChanged handler.
            lblSimilar.Text = "";
            txtRoot.Text    = "";
            rtbResults.Text = "";
            lblResultsCount.Text = "";
            lblSearching.Text    = "";
            txtRoot.Focus();
        }

        private void comboBoxWordClass_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Same load sequence as in UpdateDelete: paint the label, join a running loader, then
            // start a new one that posts LoadWords to the UI thread.
            lblRootCount.Text = "Loading root words list for the selected word class.....";
            this.Refresh();
            if(LoadWordsThread!=null && LoadWordsThread.IsAlive) 
                LoadWordsThread.Join();
            LoadWordsThread              = new Thread(new ThreadStart(LoadWords));
            LoadWordsThread.Start();
        }

        private void LoadWords()
        {
            // The controls belong to the UI thread, so the loader thread hands the load to it.
            if(InvokeRequired)
            {
                BeginInvoke(new ThreadStart(LoadWords));
                return;
            }
            // btnSimilar is off while both lists are cleared and refilled, and comes back once the
            // count is shown.
            btnSimilar.Enabled = false;
            listBoxRootsUnicode.Items.Clear();
            listBoxRoots.Items.Clear();
            string selectedWordClassId;
            if(comboBoxWordClass.SelectedItem.ToString()=="All")
				selectedWordClassId="All";
            else
				selectedWordClassId = morph.GetWordClassID(comboBoxWordClass.SelectedItem.ToString());
            
            // Unlike UpdateDelete, no conversion loop follows; both lists stay as morph.LoadWords
            // leaves them.
            morph.LoadWords(listBoxRootsUnicode, listBoxRoots, true, selectedWordClassId); 
			lblRootCount.Text = listBoxRoots.Items.Count+" root word(s) in the selected word class";
            btnSimilar.Enabled = true;
        }
        
        
        private void listBoxRoots_Click(object sender, System.EventArgs e)
        {
            if(listBoxRoots.SelectedItem != null)
                txtRoot.Text  = listBoxRoots.SelectedItem.ToString();
        }

        private void txtRoot_TextChanged(object sender, System.EventArgs e)
        {
            // Same behaviour as in UpdateDelete: auto-correct, move the caret to the end, then run
            // the prefix search in the Unicode list and apply it to both lists.
            txtRoot.Text  = morph.AutoCorrect(txtRoot.Text);
            txtRoot.Select(txtRoot.Text.Trim().Length,0); 
            listBoxRootsUnicode.TopIndex = listBoxRootsUnicode.FindString(conversion.AkharTOUnicode(txtRoot.Text.Trim()));
            listBoxRoots.TopIndex        = listBoxRootsUnicode.TopIndex;
            listBoxRoots.SelectedIndex            = listBoxRootsUnicode.FindString(conversion.AkharTOUnicode(txtRoot.Text.Trim()));
            Keyboard.ctr  = txtRoot;
        }

        private void txtRoot_Click(object sender, System.EventArgs e)
        {
            Keyboard.ctr  = txtRoot;   
        }

        private void btnDisplay_Click(object sender, System.EventArgs e)
        {
            // An exact Unicode match selects that root and scrolls both lists to it. Without one,
            // a selected root replaces the typed text; with no selection, the text is searched as
            // typed.
            if(listBoxRootsUnicode.FindStringExact(conversion.AkharTOUnicode(txtRoot.Text.Trim()))==-1) //if not exist.
			{
                if(listBoxRoots.SelectedIndex!=-1)
					txtRoot.Text             = listBoxRoots.SelectedItem.ToString();
			}
			else
			{
				int index = listBoxRootsUnicode.FindStringExact(conversion.AkharTOUnicode(txtRoot.Text.Trim()));
                listBoxRootsUnicode.TopIndex = index;
                listBoxRoots.TopIndex        = index;
                listBoxRoots.SelectedIndex   = index;
			}

            string word = txtRoot.Text.Trim();
            // Trimmed empty input shows a warning and returns focus to the box.
            if(word.Length<=0)
            {
                MessageBox.Show("You need to specify a word to search for!","Punnjabi Morphological Analyzer" , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtRoot.Focus();
            }
			else
			{
                word                            = conversion.AkharTOUnicode(word);
                string wordClass                = comboBoxWordClass.SelectedItem.ToString().Trim();
                rtbResults.Clear();
                lblResultsCount.Text            = "";
                panelResults.Refresh();
                btnDisplay.Enabled              = false;
                panelResults.Visible            = true;
                lblSearching.Visible            = true;
                lblSearching.Text               = "Searching.....";
                lblSearching.Refresh();
                rtbResults.Visible               = true;
                rtbResults.Refresh();
                // Same file round trip as the root search: the TempWordForm.xml rows are read for
                // the schema, cleared, filled by morph.GetWordForms, committed and written back.
                // ShowWordForms then puts them in rtbResults.
                DataSet dsTempWordForm   = new PunjabiGrammarChecker.MorphAnalyzer.data.TempWordFormSchema();
                dsTempWordForm.ReadXml("../../data/TempWordForm.xml");
                dsTempWordForm.Clear();
                DataView dvTempWordForm  = new DataView(dsTempWordForm.Tables[0]);
				morph.GetWordForms(word,wordClass, dvTempWordForm, true);
                dsTempWordForm.AcceptChanges(); 
                dsTempWordForm.WriteXml("../../data/TempWordForm.xml");            
                morph.ShowWordForms(dvTempWordForm,rtbResults,lblResultsCount, false);
                btnDisplay.Enabled              = true;
                lblSearching.Text               = "Search Complete!";
                lblResultsCount.Visible         = true;
			}
        }

        private void btnSimilar_Click(object sender, System.EventArgs e)
        {
            // The label is painted before the synchronous LookForSimilar call, which receives the
            // text box, both root lists and the label. The button is disabled for the length of
            // the call.
            lblSimilar.Visible = true;
            lblSimilar.Text    = "Searching...";
            lblSimilar.Refresh();
            btnSimilar.Enabled = false;
            
            morph.LookForSimilar(txtRoot,listBoxRoots,listBoxRootsUnicode, lblSimilar);
            
            btnSimilar.Enabled = true;
        }

        private void menuItemHelpAboutUs_Click(object sender, System.EventArgs e)
        {
            // about is set in the constructor, so the else branch runs only if the field has been
            // cleared.
            if(about!=null)
                about.ShowDialog();
            else
            {
                about = new About();
                about.ShowDialog();
            }
        }

        private void menuItemFileExit_Click(object sender, System.EventArgs e)
        {
            Application.Exit();
        }

        private void menuItemFileSave_Click(object sender, System.EventArgs e)
        {
            // Empty or whitespace-only results show a message and open no dialog. Otherwise the
            // dialog opens with a default name, and the file is written in saveFileDialog_FileOk.
            if(rtbResults.Text.Trim().Length == 0)
				MessageBox.Show("Nothing to save.", "Punjabi Morphological Analyzer", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                saveFileDialog.FileName = "MorphResults1.txt";
                saveFileDialog.ShowDialog();
            }
        }
 

        private void saveFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Builds the report: a header, the query as typed in txtRoot (not converted to
            // Unicode) with its word class, the trimmed results, then a footer, with line feeds as
            // line breaks.
            string s = "Know all the word forms of a word - Punjabi Morphological Analyzer and Generator\n\n";
            s += "You searched for word: "+txtRoot.Text.Trim()+ " in word class: "+ comboBoxWordClass.SelectedItem.ToString();
            s += "\nThe search results are:\n\n";
            s += rtbResults.Text.Trim();
            s += "\n\n----------------------------";
            s += "\nThis file was created using 'Punjabi Morphological Analyzer and Generator'";
            rtbSaveResults.Text      = s;
            string fileName          = saveFileDialog.FileName.Trim();
            // The hidden rtbSaveResults writes the text as plain text to the chosen path,
            // replacing any existing file there.
            rtbSaveResults.SaveFile(fileName, RichTextBoxStreamType.PlainText);
        }

        private void menuItemViewFind_Click(object sender, System.EventArgs e)
        {
            // Passing false skips the Application.Exit branch in Dispose, so the application stays
            // alive for the FindWord form.
            // Dispose(false) leaves the window on screen, so it is hidden first.
            this.Hide();
            this.Dispose(false);
            PunjabiGrammarChecker.MorphAnalyzer.FindWord fw = new PunjabiGrammarChecker.MorphAnalyzer.FindWord();
            fw.Show();
        }

        private void menuItemViewGenerate_Click(object sender, System.EventArgs e)
        {
            // Same switch as the Find entry: hide, dispose with false so the application keeps
            // running, then show the new view.
            this.Hide();
            this.Dispose(false);
            GenerateWord gw = new GenerateWord();
            gw.Show();
        }

        private void menuItemHelpAbout_Click(object sender, System.EventArgs e)
        {
            // A new HelpAbout is created for each click and shown modally.
            HelpAbout helpAbout = new HelpAbout();
            helpAbout.ShowDialog();
        }
    }
}
