namespace PunjabiGrammarChecker.MorphAnalyzer
{
	public partial class GenerateWord : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblInfo = new System.Windows.Forms.Label();
			this.lblWordClass = new System.Windows.Forms.Label();
			this.comboBoxWordClass = new System.Windows.Forms.ComboBox();
			this.lblRoot = new System.Windows.Forms.Label();
			this.txtRoot = new System.Windows.Forms.TextBox();
			this.btnSimilar = new System.Windows.Forms.Button();
			this.lblSimilar = new System.Windows.Forms.Label();
			this.listBoxRoots = new System.Windows.Forms.ListBox();
			this.listBoxRootsUnicode = new System.Windows.Forms.ListBox();
			this.lblRootCount = new System.Windows.Forms.Label();
			this.lblGender = new System.Windows.Forms.Label();
			this.comboBoxGender = new System.Windows.Forms.ComboBox();
			this.lblNumber = new System.Windows.Forms.Label();
			this.comboBoxNumber = new System.Windows.Forms.ComboBox();
			this.lblPerson = new System.Windows.Forms.Label();
			this.comboBoxPerson = new System.Windows.Forms.ComboBox();
			this.lblCase = new System.Windows.Forms.Label();
			this.comboBoxCase = new System.Windows.Forms.ComboBox();
			this.lblTense = new System.Windows.Forms.Label();
			this.comboBoxTense = new System.Windows.Forms.ComboBox();
			this.lblPhase = new System.Windows.Forms.Label();
			this.comboBoxPhase = new System.Windows.Forms.ComboBox();
			this.lblTransitivity = new System.Windows.Forms.Label();
			this.comboBoxTransitivity = new System.Windows.Forms.ComboBox();
			this.lblCausality = new System.Windows.Forms.Label();
			this.comboBoxCausality = new System.Windows.Forms.ComboBox();
			this.lblWordType = new System.Windows.Forms.Label();
			this.comboBoxWordType = new System.Windows.Forms.ComboBox();
			this.btnGenerate = new System.Windows.Forms.Button();
			this.btnReset = new System.Windows.Forms.Button();
			this.panelKeyboard = new System.Windows.Forms.Panel();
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
			// lblInfo
			// 
			this.lblInfo.ForeColor = System.Drawing.Color.DarkGreen;
			this.lblInfo.Location = new System.Drawing.Point(8, 8);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(588, 16);
			this.lblInfo.TabIndex = 0;
			this.lblInfo.Text = "Pick a word class, a root and the features, then Generate";
			// 
			// lblWordClass
			// 
			this.lblWordClass.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWordClass.Location = new System.Drawing.Point(8, 34);
			this.lblWordClass.Name = "lblWordClass";
			this.lblWordClass.Size = new System.Drawing.Size(96, 16);
			this.lblWordClass.TabIndex = 1;
			this.lblWordClass.Text = "Word class";
			// 
			// comboBoxWordClass
			// 
			this.comboBoxWordClass.BackColor = System.Drawing.Color.White;
			this.comboBoxWordClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxWordClass.Location = new System.Drawing.Point(104, 32);
			this.comboBoxWordClass.Name = "comboBoxWordClass";
			this.comboBoxWordClass.Size = new System.Drawing.Size(200, 21);
			this.comboBoxWordClass.TabIndex = 2;
			this.comboBoxWordClass.SelectedIndexChanged += new System.EventHandler(this.comboBoxWordClass_SelectedIndexChanged);
			// 
			// lblRoot
			// 
			this.lblRoot.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRoot.Location = new System.Drawing.Point(8, 66);
			this.lblRoot.Name = "lblRoot";
			this.lblRoot.Size = new System.Drawing.Size(96, 16);
			this.lblRoot.TabIndex = 3;
			this.lblRoot.Text = "Root word";
			// 
			// txtRoot
			// 
			this.txtRoot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRoot.Font = new System.Drawing.Font("Akhar", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtRoot.Location = new System.Drawing.Point(104, 62);
			this.txtRoot.Name = "txtRoot";
			this.txtRoot.Size = new System.Drawing.Size(200, 26);
			this.txtRoot.TabIndex = 4;
			this.txtRoot.Text = "";
			this.txtRoot.Click += new System.EventHandler(this.txtRoot_Click);
			this.txtRoot.TextChanged += new System.EventHandler(this.txtRoot_TextChanged);
			// 
			// btnSimilar
			// 
			this.btnSimilar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSimilar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSimilar.Location = new System.Drawing.Point(312, 62);
			this.btnSimilar.Name = "btnSimilar";
			this.btnSimilar.Size = new System.Drawing.Size(80, 24);
			this.btnSimilar.TabIndex = 5;
			this.btnSimilar.Text = "Similar";
			this.btnSimilar.Click += new System.EventHandler(this.btnSimilar_Click);
			// 
			// lblSimilar
			// 
			this.lblSimilar.Location = new System.Drawing.Point(400, 66);
			this.lblSimilar.Name = "lblSimilar";
			this.lblSimilar.Size = new System.Drawing.Size(196, 16);
			this.lblSimilar.TabIndex = 6;
			this.lblSimilar.Text = "";
			this.lblSimilar.Visible = false;
			// 
			// listBoxRoots
			// 
			this.listBoxRoots.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listBoxRoots.Font = new System.Drawing.Font("Akhar", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.listBoxRoots.IntegralHeight = false;
			this.listBoxRoots.Location = new System.Drawing.Point(8, 96);
			this.listBoxRoots.Name = "listBoxRoots";
			this.listBoxRoots.Size = new System.Drawing.Size(296, 192);
			this.listBoxRoots.TabIndex = 7;
			this.listBoxRoots.Click += new System.EventHandler(this.listBoxRoots_Click);
			// 
			// listBoxRootsUnicode
			// 
			this.listBoxRootsUnicode.IntegralHeight = false;
			this.listBoxRootsUnicode.Location = new System.Drawing.Point(8, 96);
			this.listBoxRootsUnicode.Name = "listBoxRootsUnicode";
			this.listBoxRootsUnicode.Size = new System.Drawing.Size(296, 192);
			this.listBoxRootsUnicode.TabIndex = 8;
			this.listBoxRootsUnicode.Visible = false;
			// 
			// lblRootCount
			// 
			this.lblRootCount.Location = new System.Drawing.Point(8, 296);
			this.lblRootCount.Name = "lblRootCount";
			this.lblRootCount.Size = new System.Drawing.Size(296, 32);
			this.lblRootCount.TabIndex = 9;
			this.lblRootCount.Text = "";
			// 
			// lblGender
			// 
			this.lblGender.Location = new System.Drawing.Point(312, 98);
			this.lblGender.Name = "lblGender";
			this.lblGender.Size = new System.Drawing.Size(96, 16);
			this.lblGender.TabIndex = 10;
			this.lblGender.Text = "Gender";
			this.lblGender.Visible = false;
			// 
			// comboBoxGender
			// 
			this.comboBoxGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxGender.Items.AddRange(new object[] {"Masculine", "Feminine", "?"});
			this.comboBoxGender.Location = new System.Drawing.Point(416, 96);
			this.comboBoxGender.Name = "comboBoxGender";
			this.comboBoxGender.Size = new System.Drawing.Size(180, 21);
			this.comboBoxGender.TabIndex = 11;
			this.comboBoxGender.Visible = false;
			// 
			// lblNumber
			// 
			this.lblNumber.Location = new System.Drawing.Point(312, 124);
			this.lblNumber.Name = "lblNumber";
			this.lblNumber.Size = new System.Drawing.Size(96, 16);
			this.lblNumber.TabIndex = 12;
			this.lblNumber.Text = "Number";
			this.lblNumber.Visible = false;
			// 
			// comboBoxNumber
			// 
			this.comboBoxNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxNumber.Items.AddRange(new object[] {"Singular", "Plural", "?"});
			this.comboBoxNumber.Location = new System.Drawing.Point(416, 122);
			this.comboBoxNumber.Name = "comboBoxNumber";
			this.comboBoxNumber.Size = new System.Drawing.Size(180, 21);
			this.comboBoxNumber.TabIndex = 13;
			this.comboBoxNumber.Visible = false;
			// 
			// lblPerson
			// 
			this.lblPerson.Location = new System.Drawing.Point(312, 150);
			this.lblPerson.Name = "lblPerson";
			this.lblPerson.Size = new System.Drawing.Size(96, 16);
			this.lblPerson.TabIndex = 14;
			this.lblPerson.Text = "Person";
			this.lblPerson.Visible = false;
			// 
			// comboBoxPerson
			// 
			this.comboBoxPerson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxPerson.Items.AddRange(new object[] {"First", "Second", "Third", "?"});
			this.comboBoxPerson.Location = new System.Drawing.Point(416, 148);
			this.comboBoxPerson.Name = "comboBoxPerson";
			this.comboBoxPerson.Size = new System.Drawing.Size(180, 21);
			this.comboBoxPerson.TabIndex = 15;
			this.comboBoxPerson.Visible = false;
			// 
			// lblCase
			// 
			this.lblCase.Location = new System.Drawing.Point(312, 176);
			this.lblCase.Name = "lblCase";
			this.lblCase.Size = new System.Drawing.Size(96, 16);
			this.lblCase.TabIndex = 16;
			this.lblCase.Text = "Case";
			this.lblCase.Visible = false;
			// 
			// comboBoxCase
			// 
			this.comboBoxCase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCase.Items.AddRange(new object[] {"Direct", "Oblique", "Vocative", "?"});
			this.comboBoxCase.Location = new System.Drawing.Point(416, 174);
			this.comboBoxCase.Name = "comboBoxCase";
			this.comboBoxCase.Size = new System.Drawing.Size(180, 21);
			this.comboBoxCase.TabIndex = 17;
			this.comboBoxCase.Visible = false;
			// 
			// lblTense
			// 
			this.lblTense.Location = new System.Drawing.Point(312, 202);
			this.lblTense.Name = "lblTense";
			this.lblTense.Size = new System.Drawing.Size(96, 16);
			this.lblTense.TabIndex = 18;
			this.lblTense.Text = "Tense";
			this.lblTense.Visible = false;
			// 
			// comboBoxTense
			// 
			this.comboBoxTense.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTense.Items.AddRange(new object[] {"Present", "Past", "Future", "?"});
			this.comboBoxTense.Location = new System.Drawing.Point(416, 200);
			this.comboBoxTense.Name = "comboBoxTense";
			this.comboBoxTense.Size = new System.Drawing.Size(180, 21);
			this.comboBoxTense.TabIndex = 19;
			this.comboBoxTense.Visible = false;
			// 
			// lblPhase
			// 
			this.lblPhase.Location = new System.Drawing.Point(312, 228);
			this.lblPhase.Name = "lblPhase";
			this.lblPhase.Size = new System.Drawing.Size(96, 16);
			this.lblPhase.TabIndex = 20;
			this.lblPhase.Text = "Phase";
			this.lblPhase.Visible = false;
			// 
			// comboBoxPhase
			// 
			this.comboBoxPhase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxPhase.Items.AddRange(new object[] {"Imperfective", "Perfective", "?"});
			this.comboBoxPhase.Location = new System.Drawing.Point(416, 226);
			this.comboBoxPhase.Name = "comboBoxPhase";
			this.comboBoxPhase.Size = new System.Drawing.Size(180, 21);
			this.comboBoxPhase.TabIndex = 21;
			this.comboBoxPhase.Visible = false;
			// 
			// lblTransitivity
			// 
			this.lblTransitivity.Location = new System.Drawing.Point(312, 254);
			this.lblTransitivity.Name = "lblTransitivity";
			this.lblTransitivity.Size = new System.Drawing.Size(96, 16);
			this.lblTransitivity.TabIndex = 22;
			this.lblTransitivity.Text = "Transitivity";
			this.lblTransitivity.Visible = false;
			// 
			// comboBoxTransitivity
			// 
			this.comboBoxTransitivity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTransitivity.Items.AddRange(new object[] {"Transitive", "Intransitive"});
			this.comboBoxTransitivity.Location = new System.Drawing.Point(416, 252);
			this.comboBoxTransitivity.Name = "comboBoxTransitivity";
			this.comboBoxTransitivity.Size = new System.Drawing.Size(180, 21);
			this.comboBoxTransitivity.TabIndex = 23;
			this.comboBoxTransitivity.Visible = false;
			// 
			// lblCausality
			// 
			this.lblCausality.Location = new System.Drawing.Point(312, 280);
			this.lblCausality.Name = "lblCausality";
			this.lblCausality.Size = new System.Drawing.Size(96, 16);
			this.lblCausality.TabIndex = 24;
			this.lblCausality.Text = "Causality";
			this.lblCausality.Visible = false;
			// 
			// comboBoxCausality
			// 
			this.comboBoxCausality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCausality.Items.AddRange(new object[] {"Non-causative", "Causative"});
			this.comboBoxCausality.Location = new System.Drawing.Point(416, 278);
			this.comboBoxCausality.Name = "comboBoxCausality";
			this.comboBoxCausality.Size = new System.Drawing.Size(180, 21);
			this.comboBoxCausality.TabIndex = 25;
			this.comboBoxCausality.Visible = false;
			// 
			// lblWordType
			// 
			this.lblWordType.Location = new System.Drawing.Point(312, 306);
			this.lblWordType.Name = "lblWordType";
			this.lblWordType.Size = new System.Drawing.Size(96, 16);
			this.lblWordType.TabIndex = 26;
			this.lblWordType.Text = "Word type";
			this.lblWordType.Visible = false;
			// 
			// comboBoxWordType
			// 
			this.comboBoxWordType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxWordType.Location = new System.Drawing.Point(416, 304);
			this.comboBoxWordType.Name = "comboBoxWordType";
			this.comboBoxWordType.Size = new System.Drawing.Size(180, 21);
			this.comboBoxWordType.TabIndex = 27;
			this.comboBoxWordType.Visible = false;
			// 
			// btnGenerate
			// 
			this.btnGenerate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnGenerate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnGenerate.Location = new System.Drawing.Point(312, 336);
			this.btnGenerate.Name = "btnGenerate";
			this.btnGenerate.Size = new System.Drawing.Size(136, 24);
			this.btnGenerate.TabIndex = 28;
			this.btnGenerate.Text = "Generate";
			this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
			// 
			// btnReset
			// 
			this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnReset.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnReset.Location = new System.Drawing.Point(460, 336);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(136, 24);
			this.btnReset.TabIndex = 29;
			this.btnReset.Text = "Reset";
			this.btnReset.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// panelKeyboard
			// 
			this.panelKeyboard.Location = new System.Drawing.Point(8, 368);
			this.panelKeyboard.Name = "panelKeyboard";
			this.panelKeyboard.Size = new System.Drawing.Size(588, 84);
			this.panelKeyboard.TabIndex = 30;
			// 
			// panelResults
			// 
			this.panelResults.Controls.AddRange(new System.Windows.Forms.Control[] {
		this.lblResultsBanner,
		this.lblSearching,
		this.lblResultsCount,
		this.rtbResults});
			this.panelResults.Location = new System.Drawing.Point(8, 460);
			this.panelResults.Name = "panelResults";
			this.panelResults.Size = new System.Drawing.Size(588, 176);
			this.panelResults.TabIndex = 31;
			this.panelResults.Visible = false;
			// 
			// lblResultsBanner
			// 
			this.lblResultsBanner.BackColor = System.Drawing.Color.Firebrick;
			this.lblResultsBanner.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResultsBanner.ForeColor = System.Drawing.Color.White;
			this.lblResultsBanner.Location = new System.Drawing.Point(0, 0);
			this.lblResultsBanner.Name = "lblResultsBanner";
			this.lblResultsBanner.Size = new System.Drawing.Size(588, 20);
			this.lblResultsBanner.TabIndex = 0;
			this.lblResultsBanner.Text = "Generated word forms";
			this.lblResultsBanner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSearching
			// 
			this.lblSearching.Location = new System.Drawing.Point(0, 24);
			this.lblSearching.Name = "lblSearching";
			this.lblSearching.Size = new System.Drawing.Size(200, 16);
			this.lblSearching.TabIndex = 1;
			this.lblSearching.Text = "";
			// 
			// lblResultsCount
			// 
			this.lblResultsCount.Location = new System.Drawing.Point(208, 24);
			this.lblResultsCount.Name = "lblResultsCount";
			this.lblResultsCount.Size = new System.Drawing.Size(380, 16);
			this.lblResultsCount.TabIndex = 2;
			this.lblResultsCount.Text = "";
			// 
			// rtbResults
			// 
			this.rtbResults.BackColor = System.Drawing.Color.White;
			this.rtbResults.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.rtbResults.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rtbResults.ForeColor = System.Drawing.Color.Firebrick;
			this.rtbResults.Location = new System.Drawing.Point(0, 44);
			this.rtbResults.Name = "rtbResults";
			this.rtbResults.ReadOnly = true;
			this.rtbResults.Size = new System.Drawing.Size(588, 124);
			this.rtbResults.TabIndex = 3;
			this.rtbResults.Text = "";
			// 
			// rtbSaveResults
			// 
			this.rtbSaveResults.Location = new System.Drawing.Point(8, 460);
			this.rtbSaveResults.Name = "rtbSaveResults";
			this.rtbSaveResults.Size = new System.Drawing.Size(100, 40);
			this.rtbSaveResults.TabIndex = 32;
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
			this.menuItemViewFind.Click += new System.EventHandler(this.menuItemViewFind_Click);
			// 
			// menuItemViewGenerate
			// 
			this.menuItemViewGenerate.Index = 2;
			this.menuItemViewGenerate.Text = "&Generate word";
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
			// GenerateWord
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(604, 644);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
		this.lblInfo,
		this.lblWordClass,
		this.comboBoxWordClass,
		this.lblRoot,
		this.txtRoot,
		this.btnSimilar,
		this.lblSimilar,
		this.listBoxRoots,
		this.listBoxRootsUnicode,
		this.lblRootCount,
		this.lblGender,
		this.comboBoxGender,
		this.lblNumber,
		this.comboBoxNumber,
		this.lblPerson,
		this.comboBoxPerson,
		this.lblCase,
		this.comboBoxCase,
		this.lblTense,
		this.comboBoxTense,
		this.lblPhase,
		this.comboBoxPhase,
		this.lblTransitivity,
		this.comboBoxTransitivity,
		this.lblCausality,
		this.comboBoxCausality,
		this.lblWordType,
		this.comboBoxWordType,
		this.btnGenerate,
		this.btnReset,
		this.panelKeyboard,
		this.panelResults,
		this.rtbSaveResults});
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ForeColor = System.Drawing.Color.Firebrick;
			this.Menu = this.mainMenu;
			this.Name = "GenerateWord";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Punjabi Morphological Analyzer and Generator - Generate word";
			this.Move += new System.EventHandler(this.GenerateWord_Move);
			this.panelResults.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
