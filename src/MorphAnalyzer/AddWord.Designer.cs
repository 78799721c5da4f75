namespace PunjabiGrammarChecker.MorphAnalyzer
{
	partial class AddWord : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelTop = new System.Windows.Forms.Panel();
			this.llblKeyboard = new System.Windows.Forms.LinkLabel();
			this.llblMain = new System.Windows.Forms.LinkLabel();
			this.lblSpecifyWord = new System.Windows.Forms.Label();
			this.txtWord = new System.Windows.Forms.TextBox();
			this.lblWordClass = new System.Windows.Forms.Label();
			this.comboBoxWordClass = new System.Windows.Forms.ComboBox();
			this.lblParadigm = new System.Windows.Forms.Label();
			this.comboBoxParadigm = new System.Windows.Forms.ComboBox();
			this.lblParadigmsInfo = new System.Windows.Forms.Label();
			this.lblGender = new System.Windows.Forms.Label();
			this.comboBoxGender = new System.Windows.Forms.ComboBox();
			this.lblNumber = new System.Windows.Forms.Label();
			this.comboBoxNumber = new System.Windows.Forms.ComboBox();
			this.lblTransitivity = new System.Windows.Forms.Label();
			this.comboBoxTransitivity = new System.Windows.Forms.ComboBox();
			this.lblCausality = new System.Windows.Forms.Label();
			this.comboBoxCausality = new System.Windows.Forms.ComboBox();
			this.lblWordType = new System.Windows.Forms.Label();
			this.comboBoxWordType = new System.Windows.Forms.ComboBox();
			this.dataGridWordForms = new System.Windows.Forms.DataGrid();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnReset = new System.Windows.Forms.Button();
			this.lblLastWordLabel = new System.Windows.Forms.Label();
			this.lblLastWord = new System.Windows.Forms.Label();
			this.panelTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridWordForms)).BeginInit();
			this.SuspendLayout();
			// 
			// panelTop
			// 
			this.panelTop.BackColor = System.Drawing.Color.Firebrick;
			this.panelTop.Controls.AddRange(new System.Windows.Forms.Control[] {
		this.llblKeyboard,
		this.llblMain});
			this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTop.Location = new System.Drawing.Point(0, 0);
			this.panelTop.Name = "panelTop";
			this.panelTop.Size = new System.Drawing.Size(720, 32);
			this.panelTop.TabIndex = 0;
			// 
			// llblKeyboard
			// 
			this.llblKeyboard.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.llblKeyboard.LinkColor = System.Drawing.Color.White;
			this.llblKeyboard.Location = new System.Drawing.Point(8, 8);
			this.llblKeyboard.Name = "llblKeyboard";
			this.llblKeyboard.Size = new System.Drawing.Size(160, 16);
			this.llblKeyboard.TabIndex = 0;
			this.llblKeyboard.TabStop = true;
			this.llblKeyboard.Text = "Keyboard";
			this.llblKeyboard.VisitedLinkColor = System.Drawing.Color.White;
			this.llblKeyboard.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblKeyboard_LinkClicked);
			// 
			// llblMain
			// 
			this.llblMain.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.llblMain.LinkColor = System.Drawing.Color.White;
			this.llblMain.Location = new System.Drawing.Point(616, 8);
			this.llblMain.Name = "llblMain";
			this.llblMain.Size = new System.Drawing.Size(96, 16);
			this.llblMain.TabIndex = 1;
			this.llblMain.TabStop = true;
			this.llblMain.Text = "Main screen";
			this.llblMain.VisitedLinkColor = System.Drawing.Color.White;
			this.llblMain.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblMain_LinkClicked);
			// 
			// lblSpecifyWord
			// 
			this.lblSpecifyWord.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSpecifyWord.Location = new System.Drawing.Point(8, 52);
			this.lblSpecifyWord.Name = "lblSpecifyWord";
			this.lblSpecifyWord.Size = new System.Drawing.Size(152, 16);
			this.lblSpecifyWord.TabIndex = 1;
			this.lblSpecifyWord.Text = "Specify word";
			// 
			// txtWord
			// 
			this.txtWord.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtWord.Font = new System.Drawing.Font("Akhar", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtWord.ForeColor = System.Drawing.Color.Firebrick;
			this.txtWord.Location = new System.Drawing.Point(168, 48);
			this.txtWord.Name = "txtWord";
			this.txtWord.Size = new System.Drawing.Size(240, 27);
			this.txtWord.TabIndex = 2;
			this.txtWord.Text = "";
			this.txtWord.Click += new System.EventHandler(this.txtWord_Click);
			// 
			// lblWordClass
			// 
			this.lblWordClass.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWordClass.Location = new System.Drawing.Point(8, 88);
			this.lblWordClass.Name = "lblWordClass";
			this.lblWordClass.Size = new System.Drawing.Size(152, 16);
			this.lblWordClass.TabIndex = 3;
			this.lblWordClass.Text = "Word class";
			// 
			// comboBoxWordClass
			// 
			this.comboBoxWordClass.BackColor = System.Drawing.Color.White;
			this.comboBoxWordClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxWordClass.ForeColor = System.Drawing.Color.Firebrick;
			this.comboBoxWordClass.Location = new System.Drawing.Point(168, 86);
			this.comboBoxWordClass.Name = "comboBoxWordClass";
			this.comboBoxWordClass.Size = new System.Drawing.Size(240, 21);
			this.comboBoxWordClass.TabIndex = 4;
			this.comboBoxWordClass.SelectedIndexChanged += new System.EventHandler(this.comboBoxWordClass_SelectedIndexChanged);
			// 
			// lblParadigm
			// 
			this.lblParadigm.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblParadigm.Location = new System.Drawing.Point(8, 120);
			this.lblParadigm.Name = "lblParadigm";
			this.lblParadigm.Size = new System.Drawing.Size(152, 16);
			this.lblParadigm.TabIndex = 5;
			this.lblParadigm.Text = "Paradigm";
			this.lblParadigm.Visible = false;
			// 
			// comboBoxParadigm
			// 
			this.comboBoxParadigm.BackColor = System.Drawing.Color.White;
			this.comboBoxParadigm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxParadigm.ForeColor = System.Drawing.Color.Firebrick;
			this.comboBoxParadigm.Location = new System.Drawing.Point(168, 118);
			this.comboBoxParadigm.Name = "comboBoxParadigm";
			this.comboBoxParadigm.Size = new System.Drawing.Size(184, 21);
			this.comboBoxParadigm.TabIndex = 6;
			this.comboBoxParadigm.Visible = false;
			this.comboBoxParadigm.SelectedIndexChanged += new System.EventHandler(this.comboBoxParadigm_SelectedIndexChanged);
			// 
			// lblParadigmsInfo
			// 
			this.lblParadigmsInfo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblParadigmsInfo.ForeColor = System.Drawing.Color.DarkGreen;
			this.lblParadigmsInfo.Location = new System.Drawing.Point(368, 114);
			this.lblParadigmsInfo.Name = "lblParadigmsInfo";
			this.lblParadigmsInfo.Size = new System.Drawing.Size(344, 32);
			this.lblParadigmsInfo.TabIndex = 7;
			this.lblParadigmsInfo.Text = "";
			this.lblParadigmsInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblParadigmsInfo.Visible = false;
			// 
			// lblGender
			// 
			this.lblGender.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblGender.Location = new System.Drawing.Point(8, 156);
			this.lblGender.Name = "lblGender";
			this.lblGender.Size = new System.Drawing.Size(152, 16);
			this.lblGender.TabIndex = 8;
			this.lblGender.Text = "Gender";
			this.lblGender.Visible = false;
			// 
			// comboBoxGender
			// 
			this.comboBoxGender.BackColor = System.Drawing.Color.White;
			this.comboBoxGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxGender.ForeColor = System.Drawing.Color.Firebrick;
			this.comboBoxGender.Items.AddRange(new object[] {
															"Masculine",
															"Feminine"});
			this.comboBoxGender.Location = new System.Drawing.Point(168, 154);
			this.comboBoxGender.Name = "comboBoxGender";
			this.comboBoxGender.Size = new System.Drawing.Size(184, 21);
			this.comboBoxGender.TabIndex = 9;
			this.comboBoxGender.Visible = false;
			// 
			// lblNumber
			// 
			this.lblNumber.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNumber.Location = new System.Drawing.Point(368, 156);
			this.lblNumber.Name = "lblNumber";
			this.lblNumber.Size = new System.Drawing.Size(152, 16);
			this.lblNumber.TabIndex = 10;
			this.lblNumber.Text = "Number";
			this.lblNumber.Visible = false;
			// 
			// comboBoxNumber
			// 
			this.comboBoxNumber.BackColor = System.Drawing.Color.White;
			this.comboBoxNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxNumber.ForeColor = System.Drawing.Color.Firebrick;
			this.comboBoxNumber.Items.AddRange(new object[] {
															"Singular",
															"Plural"});
			this.comboBoxNumber.Location = new System.Drawing.Point(528, 154);
			this.comboBoxNumber.Name = "comboBoxNumber";
			this.comboBoxNumber.Size = new System.Drawing.Size(184, 21);
			this.comboBoxNumber.TabIndex = 11;
			this.comboBoxNumber.Visible = false;
			// 
			// lblTransitivity
			// 
			this.lblTransitivity.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTransitivity.Location = new System.Drawing.Point(8, 188);
			this.lblTransitivity.Name = "lblTransitivity";
			this.lblTransitivity.Size = new System.Drawing.Size(152, 16);
			this.lblTransitivity.TabIndex = 12;
			this.lblTransitivity.Text = "Transitivity";
			this.lblTransitivity.Visible = false;
			// 
			// comboBoxTransitivity
			// 
			this.comboBoxTransitivity.BackColor = System.Drawing.Color.White;
			this.comboBoxTransitivity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTransitivity.ForeColor = System.Drawing.Color.Firebrick;
			this.comboBoxTransitivity.Items.AddRange(new object[] {
															"Transitive",
															"Intransitive"});
			this.comboBoxTransitivity.Location = new System.Drawing.Point(168, 186);
			this.comboBoxTransitivity.Name = "comboBoxTransitivity";
			this.comboBoxTransitivity.Size = new System.Drawing.Size(184, 21);
			this.comboBoxTransitivity.TabIndex = 13;
			this.comboBoxTransitivity.Visible = false;
			// 
			// lblCausality
			// 
			this.lblCausality.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCausality.Location = new System.Drawing.Point(368, 188);
			this.lblCausality.Name = "lblCausality";
			this.lblCausality.Size = new System.Drawing.Size(152, 16);
			this.lblCausality.TabIndex = 14;
			this.lblCausality.Text = "Causality";
			this.lblCausality.Visible = false;
			// 
			// comboBoxCausality
			// 
			this.comboBoxCausality.BackColor = System.Drawing.Color.White;
			this.comboBoxCausality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCausality.ForeColor = System.Drawing.Color.Firebrick;
			this.comboBoxCausality.Items.AddRange(new object[] {
															"Non-causative",
															"Causative"});
			this.comboBoxCausality.Location = new System.Drawing.Point(528, 186);
			this.comboBoxCausality.Name = "comboBoxCausality";
			this.comboBoxCausality.Size = new System.Drawing.Size(184, 21);
			this.comboBoxCausality.TabIndex = 15;
			this.comboBoxCausality.Visible = false;
			// 
			// lblWordType
			// 
			this.lblWordType.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWordType.Location = new System.Drawing.Point(8, 220);
			this.lblWordType.Name = "lblWordType";
			this.lblWordType.Size = new System.Drawing.Size(152, 16);
			this.lblWordType.TabIndex = 16;
			this.lblWordType.Text = "Word type";
			this.lblWordType.Visible = false;
			// 
			// comboBoxWordType
			// 
			this.comboBoxWordType.BackColor = System.Drawing.Color.White;
			this.comboBoxWordType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxWordType.ForeColor = System.Drawing.Color.Firebrick;
			this.comboBoxWordType.Location = new System.Drawing.Point(168, 218);
			this.comboBoxWordType.Name = "comboBoxWordType";
			this.comboBoxWordType.Size = new System.Drawing.Size(240, 21);
			this.comboBoxWordType.TabIndex = 17;
			this.comboBoxWordType.Visible = false;
			// 
			// dataGridWordForms
			// 
			this.dataGridWordForms.AllowSorting = false;
			this.dataGridWordForms.AlternatingBackColor = System.Drawing.Color.White;
			this.dataGridWordForms.BackColor = System.Drawing.Color.White;
			this.dataGridWordForms.BackgroundColor = System.Drawing.Color.White;
			this.dataGridWordForms.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dataGridWordForms.CaptionBackColor = System.Drawing.Color.Firebrick;
			this.dataGridWordForms.CaptionFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dataGridWordForms.CaptionForeColor = System.Drawing.Color.White;
			this.dataGridWordForms.CaptionText = "Word forms of the paradigm";
			this.dataGridWordForms.DataMember = "";
			this.dataGridWordForms.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dataGridWordForms.ForeColor = System.Drawing.Color.Firebrick;
			this.dataGridWordForms.GridLineColor = System.Drawing.Color.Firebrick;
			this.dataGridWordForms.HeaderBackColor = System.Drawing.Color.IndianRed;
			this.dataGridWordForms.HeaderFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dataGridWordForms.HeaderForeColor = System.Drawing.Color.White;
			this.dataGridWordForms.LinkColor = System.Drawing.Color.IndianRed;
			this.dataGridWordForms.Location = new System.Drawing.Point(8, 252);
			this.dataGridWordForms.Name = "dataGridWordForms";
			this.dataGridWordForms.ParentRowsBackColor = System.Drawing.Color.IndianRed;
			this.dataGridWordForms.ParentRowsForeColor = System.Drawing.Color.White;
			this.dataGridWordForms.PreferredColumnWidth = 90;
			this.dataGridWordForms.ReadOnly = true;
			this.dataGridWordForms.SelectionBackColor = System.Drawing.Color.IndianRed;
			this.dataGridWordForms.SelectionForeColor = System.Drawing.Color.White;
			this.dataGridWordForms.Size = new System.Drawing.Size(704, 232);
			this.dataGridWordForms.TabIndex = 18;
			this.dataGridWordForms.Visible = false;
			// 
			// btnAdd
			// 
			this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnAdd.Location = new System.Drawing.Point(8, 496);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(168, 24);
			this.btnAdd.TabIndex = 19;
			this.btnAdd.Text = "Add word";
			this.btnAdd.Visible = false;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnReset
			// 
			this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnReset.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnReset.Location = new System.Drawing.Point(184, 496);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(168, 24);
			this.btnReset.TabIndex = 20;
			this.btnReset.Text = "Reset";
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// lblLastWordLabel
			// 
			this.lblLastWordLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLastWordLabel.Location = new System.Drawing.Point(368, 500);
			this.lblLastWordLabel.Name = "lblLastWordLabel";
			this.lblLastWordLabel.Size = new System.Drawing.Size(128, 16);
			this.lblLastWordLabel.TabIndex = 21;
			this.lblLastWordLabel.Text = "Last word added:";
			this.lblLastWordLabel.Visible = false;
			// 
			// lblLastWord
			// 
			this.lblLastWord.Font = new System.Drawing.Font("Akhar", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLastWord.Location = new System.Drawing.Point(496, 494);
			this.lblLastWord.Name = "lblLastWord";
			this.lblLastWord.Size = new System.Drawing.Size(216, 28);
			this.lblLastWord.TabIndex = 22;
			this.lblLastWord.Text = "";
			this.lblLastWord.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLastWord.Visible = false;
			// 
			// AddWord
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(720, 532);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
		this.lblLastWord,
		this.lblLastWordLabel,
		this.btnReset,
		this.btnAdd,
		this.dataGridWordForms,
		this.comboBoxWordType,
		this.lblWordType,
		this.comboBoxCausality,
		this.lblCausality,
		this.comboBoxTransitivity,
		this.lblTransitivity,
		this.comboBoxNumber,
		this.lblNumber,
		this.comboBoxGender,
		this.lblGender,
		this.lblParadigmsInfo,
		this.comboBoxParadigm,
		this.lblParadigm,
		this.comboBoxWordClass,
		this.lblWordClass,
		this.txtWord,
		this.lblSpecifyWord,
		this.panelTop});
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ForeColor = System.Drawing.Color.Firebrick;
			this.Name = "AddWord";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Punjabi Morphological Analyzer and Generator - Add word";
			this.Move += new System.EventHandler(this.AddWord_Move);
			this.panelTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridWordForms)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
