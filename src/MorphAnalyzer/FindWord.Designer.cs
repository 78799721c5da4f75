namespace PunjabiGrammarChecker.MorphAnalyzer
{
	partial class FindWord : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblWordClass = new System.Windows.Forms.Label();
			this.comboBoxWordClass = new System.Windows.Forms.ComboBox();
			this.lblWord = new System.Windows.Forms.Label();
			this.txtWord = new System.Windows.Forms.TextBox();
			this.listBoxWords = new System.Windows.Forms.ListBox();
			this.listBoxWordsUnicode = new System.Windows.Forms.ListBox();
			this.lblWordCount = new System.Windows.Forms.Label();
			this.panelKeyboard = new System.Windows.Forms.Panel();
			this.btnDisplay = new System.Windows.Forms.Button();
			this.btnClear = new System.Windows.Forms.Button();
			this.btnSimilar = new System.Windows.Forms.Button();
			this.lblSimilar = new System.Windows.Forms.Label();
			this.panelResults = new System.Windows.Forms.Panel();
			this.lblResultsBanner = new System.Windows.Forms.Label();
			this.lblSearching = new System.Windows.Forms.Label();
			this.lblResultsCount = new System.Windows.Forms.Label();
			this.rtbResults = new System.Windows.Forms.RichTextBox();
			this.rtbSaveResults = new System.Windows.Forms.RichTextBox();
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.menuItemFile = new System.Windows.Forms.MenuItem();
			this.menuItemFileSave = new System.Windows.Forms.MenuItem();
			this.menuItemFileSep1 = new System.Windows.Forms.MenuItem();
			this.menuItemFileExit = new System.Windows.Forms.MenuItem();
			this.menuItemView = new System.Windows.Forms.MenuItem();
			this.menuItemViewWordForms = new System.Windows.Forms.MenuItem();
			this.menuItemViewFind = new System.Windows.Forms.MenuItem();
			this.menuItemViewGenerate = new System.Windows.Forms.MenuItem();
			this.menuItemHelp = new System.Windows.Forms.MenuItem();
			this.menuItemHelpAbout = new System.Windows.Forms.MenuItem();
			this.menuItemHelpAboutUs = new System.Windows.Forms.MenuItem();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.panelResults.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblWordClass
			// 
			this.lblWordClass.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWordClass.Location = new System.Drawing.Point(8, 8);
			this.lblWordClass.Name = "lblWordClass";
			this.lblWordClass.Size = new System.Drawing.Size(252, 16);
			this.lblWordClass.TabIndex = 0;
			this.lblWordClass.Text = "Select word class";
			// 
			// comboBoxWordClass
			// 
			this.comboBoxWordClass.BackColor = System.Drawing.Color.White;
			this.comboBoxWordClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxWordClass.ForeColor = System.Drawing.Color.Firebrick;
			this.comboBoxWordClass.Location = new System.Drawing.Point(8, 26);
			this.comboBoxWordClass.Name = "comboBoxWordClass";
			this.comboBoxWordClass.Size = new System.Drawing.Size(252, 21);
			this.comboBoxWordClass.TabIndex = 1;
			this.comboBoxWordClass.SelectedIndexChanged += new System.EventHandler(this.comboBoxWordClass_SelectedIndexChanged);
			// 
			// lblWord
			// 
			this.lblWord.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWord.Location = new System.Drawing.Point(8, 56);
			this.lblWord.Name = "lblWord";
			this.lblWord.Size = new System.Drawing.Size(252, 16);
			this.lblWord.TabIndex = 2;
			this.lblWord.Text = "Type or select a word";
			// 
			// txtWord
			// 
			this.txtWord.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtWord.Font = new System.Drawing.Font("Akhar", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtWord.ForeColor = System.Drawing.Color.Firebrick;
			this.txtWord.Location = new System.Drawing.Point(8, 74);
			this.txtWord.Name = "txtWord";
			this.txtWord.Size = new System.Drawing.Size(252, 26);
			this.txtWord.TabIndex = 3;
			this.txtWord.Text = "";
			this.txtWord.Click += new System.EventHandler(this.txtWord_Click);
			this.txtWord.TextChanged += new System.EventHandler(this.txtWord_TextChanged);
			// 
			// listBoxWords
			// 
			this.listBoxWords.Font = new System.Drawing.Font("Akhar", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.listBoxWords.ForeColor = System.Drawing.Color.Firebrick;
			this.listBoxWords.Location = new System.Drawing.Point(8, 108);
			this.listBoxWords.Name = "listBoxWords";
			this.listBoxWords.Size = new System.Drawing.Size(252, 184);
			this.listBoxWords.TabIndex = 7;
			this.listBoxWords.Click += new System.EventHandler(this.listBoxWords_Click);
			// 
			// listBoxWordsUnicode
			// 
			this.listBoxWordsUnicode.Location = new System.Drawing.Point(272, 8);
			this.listBoxWordsUnicode.Name = "listBoxWordsUnicode";
			this.listBoxWordsUnicode.Size = new System.Drawing.Size(232, 56);
			this.listBoxWordsUnicode.TabIndex = 12;
			this.listBoxWordsUnicode.TabStop = false;
			this.listBoxWordsUnicode.Visible = false;
			// 
			// lblWordCount
			// 
			this.lblWordCount.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWordCount.Location = new System.Drawing.Point(8, 296);
			this.lblWordCount.Name = "lblWordCount";
			this.lblWordCount.Size = new System.Drawing.Size(252, 32);
			this.lblWordCount.TabIndex = 8;
			this.lblWordCount.Text = "";
			// 
			// panelKeyboard
			// 
			this.panelKeyboard.Location = new System.Drawing.Point(8, 332);
			this.panelKeyboard.Name = "panelKeyboard";
			this.panelKeyboard.Size = new System.Drawing.Size(252, 196);
			this.panelKeyboard.TabIndex = 9;
			// 
			// btnDisplay
			// 
			this.btnDisplay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDisplay.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnDisplay.Location = new System.Drawing.Point(272, 74);
			this.btnDisplay.Name = "btnDisplay";
			this.btnDisplay.Size = new System.Drawing.Size(88, 24);
			this.btnDisplay.TabIndex = 4;
			this.btnDisplay.Text = "Display";
			this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
			// 
			// btnClear
			// 
			this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClear.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnClear.Location = new System.Drawing.Point(368, 74);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(88, 24);
			this.btnClear.TabIndex = 5;
			this.btnClear.Text = "Clear";
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnSimilar
			// 
			this.btnSimilar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSimilar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSimilar.Location = new System.Drawing.Point(464, 74);
			this.btnSimilar.Name = "btnSimilar";
			this.btnSimilar.Size = new System.Drawing.Size(88, 24);
			this.btnSimilar.TabIndex = 6;
			this.btnSimilar.Text = "Similar";
			this.btnSimilar.Click += new System.EventHandler(this.btnSimilar_Click);
			// 
			// lblSimilar
			// 
			this.lblSimilar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSimilar.Location = new System.Drawing.Point(560, 78);
			this.lblSimilar.Name = "lblSimilar";
			this.lblSimilar.Size = new System.Drawing.Size(192, 16);
			this.lblSimilar.TabIndex = 11;
			this.lblSimilar.Text = "";
			this.lblSimilar.Visible = false;
			// 
			// panelResults
			// 
			this.panelResults.Controls.AddRange(new System.Windows.Forms.Control[] {
		this.lblResultsBanner,
		this.lblSearching,
		this.lblResultsCount,
		this.rtbResults});
			this.panelResults.Location = new System.Drawing.Point(272, 108);
			this.panelResults.Name = "panelResults";
			this.panelResults.Size = new System.Drawing.Size(480, 420);
			this.panelResults.TabIndex = 10;
			this.panelResults.Visible = false;
			// 
			// lblResultsBanner
			// 
			this.lblResultsBanner.BackColor = System.Drawing.Color.Firebrick;
			this.lblResultsBanner.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResultsBanner.ForeColor = System.Drawing.Color.White;
			this.lblResultsBanner.Location = new System.Drawing.Point(0, 0);
			this.lblResultsBanner.Name = "lblResultsBanner";
			this.lblResultsBanner.Size = new System.Drawing.Size(480, 20);
			this.lblResultsBanner.TabIndex = 0;
			this.lblResultsBanner.Text = "Results: root and features of the word";
			this.lblResultsBanner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSearching
			// 
			this.lblSearching.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSearching.Location = new System.Drawing.Point(8, 28);
			this.lblSearching.Name = "lblSearching";
			this.lblSearching.Size = new System.Drawing.Size(200, 16);
			this.lblSearching.TabIndex = 1;
			this.lblSearching.Text = "";
			// 
			// lblResultsCount
			// 
			this.lblResultsCount.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResultsCount.Location = new System.Drawing.Point(216, 28);
			this.lblResultsCount.Name = "lblResultsCount";
			this.lblResultsCount.Size = new System.Drawing.Size(256, 16);
			this.lblResultsCount.TabIndex = 2;
			this.lblResultsCount.Text = "";
			// 
			// rtbResults
			// 
			this.rtbResults.BackColor = System.Drawing.Color.White;
			this.rtbResults.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rtbResults.ForeColor = System.Drawing.Color.Firebrick;
			this.rtbResults.Location = new System.Drawing.Point(8, 52);
			this.rtbResults.Name = "rtbResults";
			this.rtbResults.ReadOnly = true;
			this.rtbResults.Size = new System.Drawing.Size(464, 360);
			this.rtbResults.TabIndex = 3;
			this.rtbResults.Text = "";
			// 
			// rtbSaveResults
			// 
			this.rtbSaveResults.Location = new System.Drawing.Point(512, 8);
			this.rtbSaveResults.Name = "rtbSaveResults";
			this.rtbSaveResults.Size = new System.Drawing.Size(240, 56);
			this.rtbSaveResults.TabIndex = 13;
			this.rtbSaveResults.TabStop = false;
			this.rtbSaveResults.Text = "";
			this.rtbSaveResults.Visible = false;
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
		this.menuItemFile,
		this.menuItemView,
		this.menuItemHelp});
			// 
			// menuItemFile
			// 
			this.menuItemFile.Index = 0;
			this.menuItemFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
		this.menuItemFileSave,
		this.menuItemFileSep1,
		this.menuItemFileExit});
			this.menuItemFile.Text = "&File";
			// 
			// menuItemFileSave
			// 
			this.menuItemFileSave.Index = 0;
			this.menuItemFileSave.Text = "&Save";
			this.menuItemFileSave.Click += new System.EventHandler(this.menuItemFileSave_Click);
			// 
			// menuItemFileSep1
			// 
			this.menuItemFileSep1.Index = 1;
			this.menuItemFileSep1.Text = "-";
			// 
			// menuItemFileExit
			// 
			this.menuItemFileExit.Index = 2;
			this.menuItemFileExit.Text = "E&xit";
			this.menuItemFileExit.Click += new System.EventHandler(this.menuItemFileExit_Click);
			// 
			// menuItemView
			// 
			this.menuItemView.Index = 1;
			this.menuItemView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
		this.menuItemViewWordForms,
		this.menuItemViewFind,
		this.menuItemViewGenerate});
			this.menuItemView.Text = "&View";
			// 
			// menuItemViewWordForms
			// 
			this.menuItemViewWordForms.Index = 0;
			this.menuItemViewWordForms.Text = "&Word forms";
			this.menuItemViewWordForms.Click += new System.EventHandler(this.menuItemViewWordForms_Click);
			// 
			// menuItemViewFind
			// 
			this.menuItemViewFind.Index = 1;
			this.menuItemViewFind.Text = "&Find word";
			// 
			// menuItemViewGenerate
			// 
			this.menuItemViewGenerate.Index = 2;
			this.menuItemViewGenerate.Text = "&Generate word";
			this.menuItemViewGenerate.Click += new System.EventHandler(this.menuItemViewGenerate_Click);
			// 
			// menuItemHelp
			// 
			this.menuItemHelp.Index = 2;
			this.menuItemHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
		this.menuItemHelpAbout,
		this.menuItemHelpAboutUs});
			this.menuItemHelp.Text = "&Help";
			// 
			// menuItemHelpAbout
			// 
			this.menuItemHelpAbout.Index = 0;
			this.menuItemHelpAbout.Text = "&About";
			this.menuItemHelpAbout.Click += new System.EventHandler(this.menuItemHelpAbout_Click);
			// 
			// menuItemHelpAboutUs
			// 
			this.menuItemHelpAboutUs.Index = 1;
			this.menuItemHelpAboutUs.Text = "About &us";
			this.menuItemHelpAboutUs.Click += new System.EventHandler(this.menuItemHelpAboutUs_Click);
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.Filter = "Text files (*.txt)|*.txt";
			this.saveFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog_FileOk);
			// 
			// FindWord
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(760, 536);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
		this.lblWordClass,
		this.comboBoxWordClass,
		this.lblWord,
		this.txtWord,
		this.btnDisplay,
		this.btnClear,
		this.btnSimilar,
		this.lblSimilar,
		this.listBoxWords,
		this.listBoxWordsUnicode,
		this.lblWordCount,
		this.panelKeyboard,
		this.panelResults,
		this.rtbSaveResults});
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ForeColor = System.Drawing.Color.Firebrick;
			this.Menu = this.mainMenu;
			this.Name = "FindWord";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Punjabi Morphological Analyzer and Generator - Find word";
			this.Move += new System.EventHandler(this.FindWord_Move);
			this.panelResults.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
