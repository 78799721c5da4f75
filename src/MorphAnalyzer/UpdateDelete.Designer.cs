namespace PunjabiGrammarChecker.MorphAnalyzer
{
    partial class UpdateDelete : System.Windows.Forms.Form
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
            this.lblWordClass = new System.Windows.Forms.Label();
            this.comboBoxWordClass = new System.Windows.Forms.ComboBox();
            this.lblRoot = new System.Windows.Forms.Label();
            this.txtRoot = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.listBoxRoots = new System.Windows.Forms.ListBox();
            this.listBoxRootsUnicode = new System.Windows.Forms.ListBox();
            this.lblRootCount = new System.Windows.Forms.Label();
            this.panelResults = new System.Windows.Forms.Panel();
            this.lblResultsBanner = new System.Windows.Forms.Label();
            this.lblSearching = new System.Windows.Forms.Label();
            this.lblResultsCount = new System.Windows.Forms.Label();
            this.listBoxResults = new System.Windows.Forms.ListBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.panelTop.SuspendLayout();
            this.panelResults.SuspendLayout();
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
            this.panelTop.Size = new System.Drawing.Size(560, 32);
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
            this.llblMain.Location = new System.Drawing.Point(456, 8);
            this.llblMain.Name = "llblMain";
            this.llblMain.Size = new System.Drawing.Size(96, 16);
            this.llblMain.TabIndex = 1;
            this.llblMain.TabStop = true;
            this.llblMain.Text = "Main screen";
            this.llblMain.VisitedLinkColor = System.Drawing.Color.White;
            this.llblMain.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblMain_LinkClicked);
            // 
            // lblWordClass
            // 
            this.lblWordClass.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblWordClass.Location = new System.Drawing.Point(8, 48);
            this.lblWordClass.Name = "lblWordClass";
            this.lblWordClass.Size = new System.Drawing.Size(152, 16);
            this.lblWordClass.TabIndex = 1;
            this.lblWordClass.Text = "Word class";
            // 
            // comboBoxWordClass
            // 
            this.comboBoxWordClass.BackColor = System.Drawing.Color.White;
            this.comboBoxWordClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWordClass.ForeColor = System.Drawing.Color.Firebrick;
            this.comboBoxWordClass.Location = new System.Drawing.Point(168, 46);
            this.comboBoxWordClass.Name = "comboBoxWordClass";
            this.comboBoxWordClass.Size = new System.Drawing.Size(240, 21);
            this.comboBoxWordClass.TabIndex = 2;
            this.comboBoxWordClass.SelectedIndexChanged += new System.EventHandler(this.comboBoxWordClass_SelectedIndexChanged);
            // 
            // lblRoot
            // 
            this.lblRoot.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblRoot.Location = new System.Drawing.Point(8, 84);
            this.lblRoot.Name = "lblRoot";
            this.lblRoot.Size = new System.Drawing.Size(152, 16);
            this.lblRoot.TabIndex = 3;
            this.lblRoot.Text = "Root word";
            // 
            // txtRoot
            // 
            this.txtRoot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoot.Font = new System.Drawing.Font("Akhar", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtRoot.ForeColor = System.Drawing.Color.Firebrick;
            this.txtRoot.Location = new System.Drawing.Point(168, 80);
            this.txtRoot.Name = "txtRoot";
            this.txtRoot.Size = new System.Drawing.Size(240, 27);
            this.txtRoot.TabIndex = 4;
            this.txtRoot.Text = "";
            this.txtRoot.Click += new System.EventHandler(this.txtRoot_Click);
            this.txtRoot.TextChanged += new System.EventHandler(this.txtRoot_TextChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnSearch.Location = new System.Drawing.Point(424, 81);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(128, 24);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // listBoxRoots
            // 
            this.listBoxRoots.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listBoxRoots.Font = new System.Drawing.Font("Akhar", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.listBoxRoots.ForeColor = System.Drawing.Color.Firebrick;
            this.listBoxRoots.IntegralHeight = false;
            this.listBoxRoots.Location = new System.Drawing.Point(168, 112);
            this.listBoxRoots.Name = "listBoxRoots";
            this.listBoxRoots.Size = new System.Drawing.Size(240, 160);
            this.listBoxRoots.TabIndex = 6;
            this.listBoxRoots.Click += new System.EventHandler(this.listBoxRoots_Click);
            // 
            // listBoxRootsUnicode
            // 
            this.listBoxRootsUnicode.Location = new System.Drawing.Point(424, 112);
            this.listBoxRootsUnicode.Name = "listBoxRootsUnicode";
            this.listBoxRootsUnicode.Size = new System.Drawing.Size(128, 160);
            this.listBoxRootsUnicode.TabIndex = 7;
            this.listBoxRootsUnicode.TabStop = false;
            this.listBoxRootsUnicode.Visible = false;
            // 
            // lblRootCount
            // 
            this.lblRootCount.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblRootCount.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblRootCount.Location = new System.Drawing.Point(8, 280);
            this.lblRootCount.Name = "lblRootCount";
            this.lblRootCount.Size = new System.Drawing.Size(544, 16);
            this.lblRootCount.TabIndex = 8;
            this.lblRootCount.Text = "";
            // 
            // panelResults
            // 
            this.panelResults.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelResults.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.lblMessage,
        this.listBoxResults,
        this.lblResultsCount,
        this.lblSearching,
        this.lblResultsBanner});
            this.panelResults.Location = new System.Drawing.Point(8, 304);
            this.panelResults.Name = "panelResults";
            this.panelResults.Size = new System.Drawing.Size(544, 192);
            this.panelResults.TabIndex = 9;
            this.panelResults.Visible = false;
            // 
            // lblResultsBanner
            // 
            this.lblResultsBanner.BackColor = System.Drawing.Color.Firebrick;
            this.lblResultsBanner.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblResultsBanner.ForeColor = System.Drawing.Color.White;
            this.lblResultsBanner.Location = new System.Drawing.Point(0, 0);
            this.lblResultsBanner.Name = "lblResultsBanner";
            this.lblResultsBanner.Size = new System.Drawing.Size(542, 20);
            this.lblResultsBanner.TabIndex = 0;
            this.lblResultsBanner.Text = "Search results";
            this.lblResultsBanner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSearching
            // 
            this.lblSearching.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblSearching.Location = new System.Drawing.Point(8, 28);
            this.lblSearching.Name = "lblSearching";
            this.lblSearching.Size = new System.Drawing.Size(256, 16);
            this.lblSearching.TabIndex = 1;
            this.lblSearching.Text = "";
            // 
            // lblResultsCount
            // 
            this.lblResultsCount.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblResultsCount.Location = new System.Drawing.Point(272, 28);
            this.lblResultsCount.Name = "lblResultsCount";
            this.lblResultsCount.Size = new System.Drawing.Size(262, 16);
            this.lblResultsCount.TabIndex = 2;
            this.lblResultsCount.Text = "";
            this.lblResultsCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // listBoxResults
            // 
            this.listBoxResults.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listBoxResults.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.listBoxResults.ForeColor = System.Drawing.Color.Firebrick;
            this.listBoxResults.HorizontalScrollbar = true;
            this.listBoxResults.IntegralHeight = false;
            this.listBoxResults.Location = new System.Drawing.Point(8, 52);
            this.listBoxResults.Name = "listBoxResults";
            this.listBoxResults.Size = new System.Drawing.Size(526, 104);
            this.listBoxResults.TabIndex = 3;
            this.listBoxResults.SelectedIndexChanged += new System.EventHandler(this.listBoxResults_SelectedIndexChanged);
            // 
            // lblMessage
            // 
            this.lblMessage.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblMessage.Location = new System.Drawing.Point(8, 164);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(526, 16);
            this.lblMessage.TabIndex = 4;
            this.lblMessage.Text = "Select a result, then Update or Delete it";
            this.lblMessage.Visible = false;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Enabled = false;
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnUpdate.Location = new System.Drawing.Point(8, 508);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(128, 24);
            this.btnUpdate.TabIndex = 10;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnDelete.Location = new System.Drawing.Point(144, 508);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(128, 24);
            this.btnDelete.TabIndex = 11;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // UpdateDelete
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(560, 544);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.btnDelete,
        this.btnUpdate,
        this.panelResults,
        this.lblRootCount,
        this.listBoxRootsUnicode,
        this.listBoxRoots,
        this.btnSearch,
        this.txtRoot,
        this.lblRoot,
        this.comboBoxWordClass,
        this.lblWordClass,
        this.panelTop});
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ForeColor = System.Drawing.Color.Firebrick;
            this.Name = "UpdateDelete";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Punjabi Morphological Analyzer and Generator - Update/Delete";
            this.Move += new System.EventHandler(this.UpdateDelete_Move);
            this.panelTop.ResumeLayout(false);
            this.panelResults.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
