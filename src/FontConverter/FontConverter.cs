/*
 * Converts a word between a chosen Punjabi font's encoding and ISCII, and lets the user build or
 * edit a font's conversion chart. Conversion runs through FontText, which rewrites text using the
 * chart rows in Conversion.dsFontData, keyed by shape IDs in Conversion.dsGurmukhiShapes, together
 * with the AkharTOIscii and IsciiTOAkhar methods on the conversion field. The add-font tab shows
 * the special (SP), basic (BA) and matra (MA) shapes in read-only grids beside editable grids.
 * Load fills the editable grids from a font's saved rows, and Save replaces those rows and writes
 * the whole font data set to XML. Both data sets are static members of Conversion, so every form
 * instance shares them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace PunjabiGrammarChecker.FontConverter
{
	public class FontConverter : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panelConversion;
		private System.Windows.Forms.TextBox txtISCII;
		private System.Windows.Forms.Button btnToISCII;
		private System.Windows.Forms.Button btnToFont;
		private System.Windows.Forms.Label lblISCII;
		private System.Windows.Forms.TabControl tabControlMain;
		private System.Windows.Forms.TabPage tabPageISCII;
		private System.Windows.Forms.TabPage tabPageAddFont;
		private System.Windows.Forms.Label lblFontName;
		private System.Windows.Forms.TextBox txtFontName;
		private System.Windows.Forms.TabControl tabControlAddFont;
		private System.Windows.Forms.TabPage tabPageSpecial;
		private System.Windows.Forms.TabPage tabPageBasic;
		private System.Windows.Forms.TabPage tabPageMatras;
		private System.Windows.Forms.Splitter splitterAddFont;
		private System.Windows.Forms.Label lblAddFontInstructions;
		private System.Windows.Forms.Panel panelAddSpecial;
		private System.Windows.Forms.DataGrid dataGridSpecialAkhar;
		private System.Windows.Forms.DataGrid dataGridSpecialFont;
		private System.Windows.Forms.Panel panelAddBasic;
		private System.Windows.Forms.DataGrid dataGridBasicFont;
		private System.Windows.Forms.DataGrid dataGridBasicAkhar;
		private System.Windows.Forms.Panel panelAddMatras;
		private System.Windows.Forms.DataGrid dataGridMatrasFont;
		private System.Windows.Forms.DataGrid dataGridMatrasAkhar;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnLoad;
		/// <summary>
		/// Created in the constructor and used by the two conversion buttons for the Akhar and
		/// ISCII step.
		/// </summary>
		private Conversion conversion;
		private System.Windows.Forms.ComboBox comboBoxSelectFont;
		private System.Windows.Forms.Label lblSelectFont;
		private System.Windows.Forms.Label lblFont;
		private System.Windows.Forms.TextBox txtFont;
		/// <summary>
		/// Stays true until the first SelectedIndexChanged of tabControlAddFont has built the shape
		/// grids, so LoadFontData runs from that handler only once.
		/// </summary>
		private bool firstTime;

		private System.ComponentModel.Container components = null;
		

		public FontConverter()
		{
			InitializeComponent();
			conversion = new Conversion();
            firstTime = true;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			panelConversion = new System.Windows.Forms.Panel();
			comboBoxSelectFont = new System.Windows.Forms.ComboBox();
			lblSelectFont = new System.Windows.Forms.Label();
			btnToFont = new System.Windows.Forms.Button();
			lblFont = new System.Windows.Forms.Label();
			txtFont = new System.Windows.Forms.TextBox();
			txtISCII = new System.Windows.Forms.TextBox();
			lblISCII = new System.Windows.Forms.Label();
			btnToISCII = new System.Windows.Forms.Button();
			tabControlMain = new System.Windows.Forms.TabControl();
			tabPageISCII = new System.Windows.Forms.TabPage();
			tabPageAddFont = new System.Windows.Forms.TabPage();
			btnLoad = new System.Windows.Forms.Button();
			btnSave = new System.Windows.Forms.Button();
			splitterAddFont = new System.Windows.Forms.Splitter();
			tabControlAddFont = new System.Windows.Forms.TabControl();
			tabPageSpecial = new System.Windows.Forms.TabPage();
			panelAddSpecial = new System.Windows.Forms.Panel();
			dataGridSpecialFont = new System.Windows.Forms.DataGrid();
			dataGridSpecialAkhar = new System.Windows.Forms.DataGrid();
			tabPageBasic = new System.Windows.Forms.TabPage();
			panelAddBasic = new System.Windows.Forms.Panel();
			dataGridBasicFont = new System.Windows.Forms.DataGrid();
			dataGridBasicAkhar = new System.Windows.Forms.DataGrid();
			tabPageMatras = new System.Windows.Forms.TabPage();
			panelAddMatras = new System.Windows.Forms.Panel();
			dataGridMatrasFont = new System.Windows.Forms.DataGrid();
			dataGridMatrasAkhar = new System.Windows.Forms.DataGrid();
			lblAddFontInstructions = new System.Windows.Forms.Label();
			txtFontName = new System.Windows.Forms.TextBox();
			lblFontName = new System.Windows.Forms.Label();
			this.panelConversion.SuspendLayout();
			this.tabControlMain.SuspendLayout();
			this.tabPageISCII.SuspendLayout();
			this.tabPageAddFont.SuspendLayout();
			this.tabControlAddFont.SuspendLayout();
			this.tabPageSpecial.SuspendLayout();
			this.panelAddSpecial.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridSpecialFont)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridSpecialAkhar)).BeginInit();
			this.tabPageBasic.SuspendLayout();
			this.panelAddBasic.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridBasicFont)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridBasicAkhar)).BeginInit();
			this.tabPageMatras.SuspendLayout();
			this.panelAddMatras.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridMatrasFont)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridMatrasAkhar)).BeginInit();
			this.SuspendLayout();
			// 
			// panelConversion
			// 
			this.panelConversion.BackColor = System.Drawing.Color.Transparent;
			this.panelConversion.Controls.AddRange(new System.Windows.Forms.Control[] {
		this.comboBoxSelectFont,
		this.lblSelectFont,
		this.btnToFont,
		this.lblFont,
		this.txtFont,
		this.txtISCII,
		this.lblISCII,
		this.btnToISCII});
			this.panelConversion.Location = new System.Drawing.Point(8, 71);
			this.panelConversion.Name = "panelConversion";
			this.panelConversion.Size = new System.Drawing.Size(472, 160);
			this.panelConversion.TabIndex = 17;
			// 
			// comboBoxSelectFont
			// 
			this.comboBoxSelectFont.BackColor = System.Drawing.Color.White;
			this.comboBoxSelectFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSelectFont.ForeColor = System.Drawing.Color.Firebrick;
			this.comboBoxSelectFont.Location = new System.Drawing.Point(224, 16);
			this.comboBoxSelectFont.Name = "comboBoxSelectFont";
			this.comboBoxSelectFont.Size = new System.Drawing.Size(240, 21);
			this.comboBoxSelectFont.TabIndex = 4;
			this.comboBoxSelectFont.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelectFont_SelectedIndexChanged);
			// 
			// lblSelectFont
			// 
			this.lblSelectFont.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSelectFont.Location = new System.Drawing.Point(8, 16);
			this.lblSelectFont.Name = "lblSelectFont";
			this.lblSelectFont.Size = new System.Drawing.Size(216, 16);
			this.lblSelectFont.TabIndex = 3;
			this.lblSelectFont.Text = "Select font name for conversion";
			// 
			// btnToFont
			// 
			this.btnToFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnToFont.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnToFont.Location = new System.Drawing.Point(248, 128);
			this.btnToFont.Name = "btnToFont";
			this.btnToFont.Size = new System.Drawing.Size(208, 24);
			this.btnToFont.TabIndex = 10;
			this.btnToFont.Text = "ISCII to Akhar";
			this.btnToFont.Click += new System.EventHandler(this.btnToFont_Click);
			// 
			// lblFont
			// 
			this.lblFont.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFont.Location = new System.Drawing.Point(8, 48);
			this.lblFont.Name = "lblFont";
			this.lblFont.Size = new System.Drawing.Size(216, 16);
			this.lblFont.TabIndex = 5;
			this.lblFont.Text = "Word in Akhar font";
			// 
			// txtFont
			// 
			this.txtFont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFont.Font = new System.Drawing.Font("Akhar", 9.749999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtFont.ForeColor = System.Drawing.Color.Firebrick;
			this.txtFont.Location = new System.Drawing.Point(224, 48);
			this.txtFont.Name = "txtFont";
			this.txtFont.Size = new System.Drawing.Size(240, 23);
			this.txtFont.TabIndex = 6;
			this.txtFont.Text = "";
			// 
			// txtISCII
			// 
			this.txtISCII.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtISCII.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtISCII.ForeColor = System.Drawing.Color.Firebrick;
			this.txtISCII.Location = new System.Drawing.Point(224, 88);
			this.txtISCII.Name = "txtISCII";
			this.txtISCII.Size = new System.Drawing.Size(240, 21);
			this.txtISCII.TabIndex = 8;
			this.txtISCII.Text = "";
			// 
			// lblISCII
			// 
			this.lblISCII.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblISCII.Location = new System.Drawing.Point(8, 88);
			this.lblISCII.Name = "lblISCII";
			this.lblISCII.Size = new System.Drawing.Size(216, 16);
			this.lblISCII.TabIndex = 7;
			this.lblISCII.Text = "Word in ISCII code";
			// 
			// btnToISCII
			// 
			this.btnToISCII.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnToISCII.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnToISCII.Location = new System.Drawing.Point(16, 128);
			this.btnToISCII.Name = "btnToISCII";
			this.btnToISCII.Size = new System.Drawing.Size(216, 24);
			this.btnToISCII.TabIndex = 9;
			this.btnToISCII.Text = "Akhar to ISCII";
			this.btnToISCII.Click += new System.EventHandler(this.btnToISCII_Click);
			// 
			// tabControlMain
			// 
			this.tabControlMain.Appearance = System.Windows.Forms.TabAppearance.Buttons;
			this.tabControlMain.Controls.AddRange(new System.Windows.Forms.Control[] {
		this.tabPageISCII,
		this.tabPageAddFont});
			this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlMain.Location = new System.Drawing.Point(3, 3);
			this.tabControlMain.Name = "tabControlMain";
			this.tabControlMain.SelectedIndex = 0;
			this.tabControlMain.Size = new System.Drawing.Size(498, 488);
			this.tabControlMain.TabIndex = 18;
			this.tabControlMain.SelectedIndexChanged += new System.EventHandler(this.tabControlMain_SelectedIndexChanged);
			// 
			// tabPageISCII
			// 
			this.tabPageISCII.BackColor = System.Drawing.Color.White;
			this.tabPageISCII.Controls.AddRange(new System.Windows.Forms.Control[] {
		this.panelConversion});
			this.tabPageISCII.Location = new System.Drawing.Point(4, 25);
			this.tabPageISCII.Name = "tabPageISCII";
			this.tabPageISCII.Size = new System.Drawing.Size(490, 459);
			this.tabPageISCII.TabIndex = 0;
			this.tabPageISCII.Tag = "ISCII";
			this.tabPageISCII.Text = "ISCII Conversion";
			// 
			// tabPageAddFont
			// 
			this.tabPageAddFont.BackColor = System.Drawing.Color.White;
			this.tabPageAddFont.Controls.AddRange(new System.Windows.Forms.Control[] {
		this.btnLoad,
		this.btnSave,
		this.splitterAddFont,
		this.tabControlAddFont,
		this.lblAddFontInstructions,
		this.txtFontName,
		this.lblFontName});
			this.tabPageAddFont.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tabPageAddFont.ForeColor = System.Drawing.Color.Firebrick;
			this.tabPageAddFont.Location = new System.Drawing.Point(4, 25);
			this.tabPageAddFont.Name = "tabPageAddFont";
			this.tabPageAddFont.Size = new System.Drawing.Size(490, 459);
			this.tabPageAddFont.TabIndex = 1;
			this.tabPageAddFont.Tag = "AddFont";
			this.tabPageAddFont.Text = "Add new Punjabi font for conversion";
			// 
			// btnLoad
			// 
			this.btnLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLoad.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnLoad.Location = new System.Drawing.Point(63, 48);
			this.btnLoad.Name = "btnLoad";
			this.btnLoad.Size = new System.Drawing.Size(167, 21);
			this.btnLoad.TabIndex = 5;
			this.btnLoad.Text = "Load conversion chart";
			this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
			// 
			// btnSave
			// 
			this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSave.Location = new System.Drawing.Point(261, 48);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(167, 21);
			this.btnSave.TabIndex = 6;
			this.btnSave.Text = "Save font data";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// splitterAddFont
			// 
			this.splitterAddFont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitterAddFont.Cursor = System.Windows.Forms.Cursors.HSplit;
			this.splitterAddFont.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitterAddFont.Location = new System.Drawing.Point(0, 128);
			this.splitterAddFont.Name = "splitterAddFont";
			this.splitterAddFont.Size = new System.Drawing.Size(490, 3);
			this.splitterAddFont.TabIndex = 4;
			this.splitterAddFont.TabStop = false;
			// 
			// tabControlAddFont
			// 
			this.tabControlAddFont.Appearance = System.Windows.Forms.TabAppearance.Buttons;
			this.tabControlAddFont.Controls.AddRange(new System.Windows.Forms.Control[] {
		this.tabPageSpecial,
		this.tabPageBasic,
		this.tabPageMatras});
			this.tabControlAddFont.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tabControlAddFont.Location = new System.Drawing.Point(0, 131);
			this.tabControlAddFont.Name = "tabControlAddFont";
			this.tabControlAddFont.SelectedIndex = 0;
			this.tabControlAddFont.Size = new System.Drawing.Size(490, 328);
			this.tabControlAddFont.TabIndex = 3;
			this.tabControlAddFont.SelectedIndexChanged += new System.EventHandler(this.tabControlAddFont_SelectedIndexChanged);
			// 
			// tabPageSpecial
			// 
			this.tabPageSpecial.BackColor = System.Drawing.Color.White;
			this.tabPageSpecial.Controls.AddRange(new System.Windows.Forms.Control[] {
		this.panelAddSpecial});
			this.tabPageSpecial.Location = new System.Drawing.Point(4, 25);
			this.tabPageSpecial.Name = "tabPageSpecial";
			this.tabPageSpecial.Size = new System.Drawing.Size(482, 299);
			this.tabPageSpecial.TabIndex = 0;
			this.tabPageSpecial.Tag = "Special";
			this.tabPageSpecial.Text = "Special character combinations";
			// 
			// panelAddSpecial
			// 
			this.panelAddSpecial.Controls.AddRange(new System.Windows.Forms.Control[] {
		this.dataGridSpecialFont,
		this.dataGridSpecialAkhar});
			this.panelAddSpecial.DockPadding.All = 3;
			this.panelAddSpecial.Name = "panelAddSpecial";
			this.panelAddSpecial.Size = new System.Drawing.Size(480, 304);
			this.panelAddSpecial.TabIndex = 0;
			// 
			// dataGridSpecialFont
			// 
			this.dataGridSpecialFont.AllowSorting = false;
			this.dataGridSpecialFont.AlternatingBackColor = System.Drawing.Color.White;
			this.dataGridSpecialFont.BackColor = System.Drawing.Color.White;
			this.dataGridSpecialFont.BackgroundColor = System.Drawing.Color.White;
			this.dataGridSpecialFont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dataGridSpecialFont.CaptionBackColor = System.Drawing.Color.Firebrick;
			this.dataGridSpecialFont.CaptionFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dataGridSpecialFont.CaptionForeColor = System.Drawing.Color.White;
			this.dataGridSpecialFont.ColumnHeadersVisible = false;
			this.dataGridSpecialFont.DataMember = "";
			this.dataGridSpecialFont.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridSpecialFont.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dataGridSpecialFont.ForeColor = System.Drawing.Color.Firebrick;
			this.dataGridSpecialFont.GridLineColor = System.Drawing.Color.Firebrick;
			this.dataGridSpecialFont.HeaderBackColor = System.Drawing.Color.IndianRed;
			this.dataGridSpecialFont.HeaderFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dataGridSpecialFont.HeaderForeColor = System.Drawing.Color.White;
			this.dataGridSpecialFont.LinkColor = System.Drawing.Color.IndianRed;
			this.dataGridSpecialFont.Location = new System.Drawing.Point(240, 3);
			this.dataGridSpecialFont.Name = "dataGridSpecialFont";
			this.dataGridSpecialFont.ParentRowsBackColor = System.Drawing.Color.IndianRed;
			this.dataGridSpecialFont.ParentRowsForeColor = System.Drawing.Color.White;
			this.dataGridSpecialFont.PreferredColumnWidth = 173;
			this.dataGridSpecialFont.SelectionBackColor = System.Drawing.Color.IndianRed;
			this.dataGridSpecialFont.SelectionForeColor = System.Drawing.Color.White;
			this.dataGridSpecialFont.Size = new System.Drawing.Size(237, 298);
			this.dataGridSpecialFont.TabIndex = 1;
			// 
			// dataGridSpecialAkhar
			// 
			this.dataGridSpecialAkhar.AllowSorting = false;
			this.dataGridSpecialAkhar.AlternatingBackColor = System.Drawing.Color.White;
			this.dataGridSpecialAkhar.BackColor = System.Drawing.Color.White;
			this.dataGridSpecialAkhar.BackgroundColor = System.Drawing.Color.White;
			this.dataGridSpecialAkhar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dataGridSpecialAkhar.CaptionBackColor = System.Drawing.Color.Firebrick;
			this.dataGridSpecialAkhar.CaptionFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dataGridSpecialAkhar.CaptionForeColor = System.Drawing.Color.White;
			this.dataGridSpecialAkhar.ColumnHeadersVisible = false;
			this.dataGridSpecialAkhar.DataMember = "";
			this.dataGridSpecialAkhar.Dock = System.Windows.Forms.DockStyle.Left;
			this.dataGridSpecialAkhar.Font = new System.Drawing.Font("Akhar", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dataGridSpecialAkhar.ForeColor = System.Drawing.Color.Firebrick;
			this.dataGridSpecialAkhar.GridLineColor = System.Drawing.Color.Firebrick;
			this.dataGridSpecialAkhar.HeaderBackColor = System.Drawing.Color.IndianRed;
			this.dataGridSpecialAkhar.HeaderFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dataGridSpecialAkhar.HeaderForeColor = System.Drawing.Color.White;
			this.dataGridSpecialAkhar.LinkColor = System.Drawing.Color.IndianRed;
			this.dataGridSpecialAkhar.Location = new System.Drawing.Point(3, 3);
			this.dataGridSpecialAkhar.Name = "dataGridSpecialAkhar";
			this.dataGridSpecialAkhar.ParentRowsBackColor = System.Drawing.Color.IndianRed;
			this.dataGridSpecialAkhar.ParentRowsForeColor = System.Drawing.Color.White;
			this.dataGridSpecialAkhar.PreferredColumnWidth = 177;
			this.dataGridSpecialAkhar.ReadOnly = true;
			this.dataGridSpecialAkhar.SelectionBackColor = System.Drawing.Color.IndianRed;
			this.dataGridSpecialAkhar.SelectionForeColor = System.Drawing.Color.White;
			this.dataGridSpecialAkhar.Size = new System.Drawing.Size(237, 298);
			this.dataGridSpecialAkhar.TabIndex = 0;
			// 
			// tabPageBasic
			// 
			this.tabPageBasic.BackColor = System.Drawing.Color.White;
			this.tabPageBasic.Controls.AddRange(new System.Windows.Forms.Control[] {
		this.panelAddBasic});
			this.tabPageBasic.Location = new System.Drawing.Point(4, 25);
			this.tabPageBasic.Name = "tabPageBasic";
			this.tabPageBasic.Size = new System.Drawing.Size(482, 299);
			this.tabPageBasic.TabIndex = 1;
			this.tabPageBasic.Tag = "Basic";
			this.tabPageBasic.Text = "Basic Alphabets of Punjabi";
			// 
			// panelAddBasic
			// 
			this.panelAddBasic.Controls.AddRange(new System.Windows.Forms.Control[] {
		this.dataGridBasicFont,
		this.dataGridBasicAkhar});
			this.panelAddBasic.DockPadding.All = 3;
			this.panelAddBasic.Name = "panelAddBasic";
			this.panelAddBasic.Size = new System.Drawing.Size(480, 304);
			this.panelAddBasic.TabIndex = 1;
			// 
			// dataGridBasicFont
			// 
			this.dataGridBasicFont.AllowSorting = false;
			this.dataGridBasicFont.AlternatingBackColor = System.Drawing.Color.White;
			this.dataGridBasicFont.BackColor = System.Drawing.Color.White;
			this.dataGridBasicFont.BackgroundColor = System.Drawing.Color.White;
			this.dataGridBasicFont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dataGridBasicFont.CaptionBackColor = System.Drawing.Color.Firebrick;
			this.dataGridBasicFont.CaptionFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dataGridBasicFont.CaptionForeColor = System.Drawing.Color.White;
			this.dataGridBasicFont.ColumnHeadersVisible = false;
			this.dataGridBasicFont.DataMember = "";
			this.dataGridBasicFont.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridBasicFont.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dataGridBasicFont.ForeColor = System.Drawing.Color.Firebrick;
			this.dataGridBasicFont.GridLineColor = System.Drawing.Color.Firebrick;
			this.dataGridBasicFont.HeaderBackColor = System.Drawing.Color.IndianRed;
			this.dataGridBasicFont.HeaderFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dataGridBasicFont.HeaderForeColor = System.Drawing.Color.White;
			this.dataGridBasicFont.LinkColor = System.Drawing.Color.IndianRed;
			this.dataGridBasicFont.Location = new System.Drawing.Point(240, 3);
			this.dataGridBasicFont.Name = "dataGridBasicFont";
			this.dataGridBasicFont.ParentRowsBackColor = System.Drawing.Color.IndianRed;
			this.dataGridBasicFont.ParentRowsForeColor = System.Drawing.Color.White;
			this.dataGridBasicFont.PreferredColumnWidth = 173;
			this.dataGridBasicFont.SelectionBackColor = System.Drawing.Color.IndianRed;
			this.dataGridBasicFont.SelectionForeColor = System.Drawing.Color.White;
			this.dataGridBasicFont.Size = new System.Drawing.Size(237, 298);
			this.dataGridBasicFont.TabIndex = 1;
			// 
			// dataGridBasicAkhar
			// 
			this.dataGridBasicAkhar.AllowSorting = false;
			this.dataGridBasicAkhar.AlternatingBackColor = System.Drawing.Color.White;
			this.dataGridBasicAkhar.BackColor = System.Drawing.Color.White;
			this.dataGridBasicAkhar.BackgroundColor = System.Drawing.Color.White;
			this.dataGridBasicAkhar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dataGridBasicAkhar.CaptionBackColor = System.Drawing.Color.Firebrick;
			this.dataGridBasicAkhar.CaptionFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dataGridBasicAkhar.CaptionForeColor = System.Drawing.Color.White;
			this.dataGridBasicAkhar.ColumnHeadersVisible = false;
			this.dataGridBasicAkhar.DataMember = "";
			this.dataGridBasicAkhar.Dock = System.Windows.Forms.DockStyle.Left;
			this.dataGridBasicAkhar.Font = new System.Drawing.Font("Akhar", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dataGridBasicAkhar.ForeColor = System.Drawing.Color.Firebrick;
			this.dataGridBasicAkhar.GridLineColor = System.Drawing.Color.Firebrick;
			this.dataGridBasicAkhar.HeaderBackColor = System.Drawing.Color.IndianRed;
			this.dataGridBasicAkhar.HeaderFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dataGridBasicAkhar.HeaderForeColor = System.Drawing.Color.White;
			this.dataGridBasicAkhar.LinkColor = System.Drawing.Color.IndianRed;
			this.dataGridBasicAkhar.Location = new System.Drawing.Point(3, 3);
			this.dataGridBasicAkhar.Name = "dataGridBasicAkhar";
			this.dataGridBasicAkhar.ParentRowsBackColor = System.Drawing.Color.IndianRed;
			this.dataGridBasicAkhar.ParentRowsForeColor = System.Drawing.Color.White;
			this.dataGridBasicAkhar.PreferredColumnWidth = 177;
			this.dataGridBasicAkhar.ReadOnly = true;
			this.dataGridBasicAkhar.SelectionBackColor = System.Drawing.Color.IndianRed;
			this.dataGridBasicAkhar.SelectionForeColor = System.Drawing.Color.White;
			this.dataGridBasicAkhar.Size = new System.Drawing.Size(237, 298);
			this.dataGridBasicAkhar.TabIndex = 0;
			// 
			// tabPageMatras
			// 
			this.tabPageMatras.BackColor = System.Drawing.Color.White;
			this.tabPageMatras.Controls.AddRange(new System.Windows.Forms.Control[] {
		this.panelAddMatras});
			this.tabPageMatras.Location = new System.Drawing.Point(4, 25);
			this.tabPageMatras.Name = "tabPageMatras";
			this.tabPageMatras.Size = new System.Drawing.Size(482, 299);
			this.tabPageMatras.TabIndex = 2;
			this.tabPageMatras.Tag = "Matras";
			this.tabPageMatras.Text = "Punjabi Matras";
			// 
			// panelAddMatras
			// 
			this.panelAddMatras.Controls.AddRange(new System.Windows.Forms.Control[] {
		this.dataGridMatrasFont,
		this.dataGridMatrasAkhar});
			this.panelAddMatras.DockPadding.All = 3;
			this.panelAddMatras.Name = "panelAddMatras";
			this.panelAddMatras.Size = new System.Drawing.Size(480, 304);
			this.panelAddMatras.TabIndex = 1;
			// 
			// dataGridMatrasFont
			// 
			this.dataGridMatrasFont.AllowSorting = false;
			this.dataGridMatrasFont.AlternatingBackColor = System.Drawing.Color.White;
			this.dataGridMatrasFont.BackColor = System.Drawing.Color.White;
			this.dataGridMatrasFont.BackgroundColor = System.Drawing.Color.White;
			this.dataGridMatrasFont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dataGridMatrasFont.CaptionBackColor = System.Drawing.Color.Firebrick;
			this.dataGridMatrasFont.CaptionFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dataGridMatrasFont.CaptionForeColor = System.Drawing.Color.White;
			this.dataGridMatrasFont.ColumnHeadersVisible = false;
			this.dataGridMatrasFont.DataMember = "";
			this.dataGridMatrasFont.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridMatrasFont.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dataGridMatrasFont.ForeColor = System.Drawing.Color.Firebrick;
			this.dataGridMatrasFont.GridLineColor = System.Drawing.Color.Firebrick;
			this.dataGridMatrasFont.HeaderBackColor = System.Drawing.Color.IndianRed;
			this.dataGridMatrasFont.HeaderFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dataGridMatrasFont.HeaderForeColor = System.Drawing.Color.White;
			this.dataGridMatrasFont.LinkColor = System.Drawing.Color.IndianRed;
			this.dataGridMatrasFont.Location = new System.Drawing.Point(240, 3);
			this.dataGridMatrasFont.Name = "dataGridMatrasFont";
			this.dataGridMatrasFont.ParentRowsBackColor = System.Drawing.Color.IndianRed;
			this.dataGridMatrasFont.ParentRowsForeColor = System.Drawing.Color.White;
			this.dataGridMatrasFont.PreferredColumnWidth = 173;
			this.dataGridMatrasFont.SelectionBackColor = System.Drawing.Color.IndianRed;
			this.dataGridMatrasFont.SelectionForeColor = System.Drawing.Color.White;
			this.dataGridMatrasFont.Size = new System.Drawing.Size(237, 298);
			this.dataGridMatrasFont.TabIndex = 1;
			// 
			// dataGridMatrasAkhar
			// 
			this.dataGridMatrasAkhar.AllowSorting = false;
			this.dataGridMatrasAkhar.AlternatingBackColor = System.Drawing.Color.White;
			this.dataGridMatrasAkhar.BackColor = System.Drawing.Color.White;
			this.dataGridMatrasAkhar.BackgroundColor = System.Drawing.Color.White;
			this.dataGridMatrasAkhar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dataGridMatrasAkhar.CaptionBackColor = System.Drawing.Color.Firebrick;
			this.dataGridMatrasAkhar.CaptionFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dataGridMatrasAkhar.CaptionForeColor = System.Drawing.Color.White;
			this.dataGridMatrasAkhar.ColumnHeadersVisible = false;
			this.dataGridMatrasAkhar.DataMember = "";
			this.dataGridMatrasAkhar.Dock = System.Windows.Forms.DockStyle.Left;
			this.dataGridMatrasAkhar.Font = new System.Drawing.Font("Akhar", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dataGridMatrasAkhar.ForeColor = System.Drawing.Color.Firebrick;
			this.dataGridMatrasAkhar.GridLineColor = System.Drawing.Color.Firebrick;
			this.dataGridMatrasAkhar.HeaderBackColor = System.Drawing.Color.IndianRed;
			this.dataGridMatrasAkhar.HeaderFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dataGridMatrasAkhar.HeaderForeColor = System.Drawing.Color.White;
			this.dataGridMatrasAkhar.LinkColor = System.Drawing.Color.IndianRed;
			this.dataGridMatrasAkhar.Location = new System.Drawing.Point(3, 3);
			this.dataGridMatrasAkhar.Name = "dataGridMatrasAkhar";
			this.dataGridMatrasAkhar.ParentRowsBackColor = System.Drawing.Color.IndianRed;
			this.dataGridMatrasAkhar.ParentRowsForeColor = System.Drawing.Color.White;
			this.dataGridMatrasAkhar.PreferredColumnWidth = 177;
			this.dataGridMatrasAkhar.ReadOnly = true;
			this.dataGridMatrasAkhar.SelectionBackColor = System.Drawing.Color.IndianRed;
			this.dataGridMatrasAkhar.SelectionForeColor = System.Drawing.Color.White;
			this.dataGridMatrasAkhar.Size = new System.Drawing.Size(237, 298);
			this.dataGridMatrasAkhar.TabIndex = 0;
			// 
			// lblAddFontInstructions
			// 
			this.lblAddFontInstructions.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAddFontInstructions.ForeColor = System.Drawing.Color.DarkGreen;
			this.lblAddFontInstructions.Location = new System.Drawing.Point(8, 88);
			this.lblAddFontInstructions.Name = "lblAddFontInstructions";
			this.lblAddFontInstructions.Size = new System.Drawing.Size(472, 40);
			this.lblAddFontInstructions.TabIndex = 2;
			this.lblAddFontInstructions.Text = "Specify all the possible combinations to generate the shapes shown on left side, " +
				"in the respective row on right hand side. Start from the most used one and seper" +
				"ate multiple combinations by /";
			this.lblAddFontInstructions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtFontName
			// 
			this.txtFontName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFontName.ForeColor = System.Drawing.Color.Firebrick;
			this.txtFontName.Location = new System.Drawing.Point(184, 16);
			this.txtFontName.Name = "txtFontName";
			this.txtFontName.Size = new System.Drawing.Size(288, 21);
			this.txtFontName.TabIndex = 1;
			this.txtFontName.Text = "";
			// 
			// lblFontName
			// 
			this.lblFontName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFontName.Location = new System.Drawing.Point(8, 16);
			this.lblFontName.Name = "lblFontName";
			this.lblFontName.Size = new System.Drawing.Size(168, 16);
			this.lblFontName.TabIndex = 0;
			this.lblFontName.Text = "Specify font name";
			// 
			// FontConverter
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(504, 494);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
		this.tabControlMain});
			this.DockPadding.All = 3;
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ForeColor = System.Drawing.Color.Firebrick;
			this.MinimumSize = new System.Drawing.Size(512, 376);
			this.Name = "FontConverter";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Punjabi Font Converter";
			this.Load += new System.EventHandler(this.FontConverter_Load);
			this.panelConversion.ResumeLayout(false);
			this.tabControlMain.ResumeLayout(false);
			this.tabPageISCII.ResumeLayout(false);
			this.tabPageAddFont.ResumeLayout(false);
			this.tabControlAddFont.ResumeLayout(false);
			this.tabPageSpecial.ResumeLayout(false);
			this.panelAddSpecial.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridSpecialFont)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridSpecialAkhar)).EndInit();
			this.tabPageBasic.ResumeLayout(false);
			this.panelAddBasic.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridBasicFont)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridBasicAkhar)).EndInit();
			this.tabPageMatras.ResumeLayout(false);
			this.panelAddMatras.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridMatrasFont)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridMatrasAkhar)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region utility functions

		private void btnToISCII_Click(object sender, System.EventArgs e)
		{
			// The font text is first mapped to Akhar through the selected font's chart, and that
			// Akhar text is then turned into ISCII.
			txtISCII.Text = conversion.AkharTOIscii(FontText(txtFont.Text.Trim(), true));
		}

		private void btnToFont_Click(object sender, System.EventArgs e)
		{
			// This is the reverse path: ISCII becomes Akhar, and Akhar becomes font text using
			// only the first combination of each chart entry.
			txtFont.Text = FontText(conversion.IsciiTOAkhar(txtISCII.Text.Trim()), false);
		}

		/// <summary>
		/// Maps text of the selected font to Akhar, or Akhar to the font, through the font's chart:
		/// each of its combinations, separated by "/", stands for the Gurmukhi shape with the same ID.
		/// The longest match is taken first, and Akhar goes back to the first, most used combination.
		/// Text that the chart does not name stays as it is.
		/// </summary>
		private string FontText(string text, bool toAkhar)
		{
			// Apostrophes are doubled so the name stays a valid filter literal. An item must be
			// selected in the combo box for this line to work.
			string fontFilter = "FontName = '" + comboBoxSelectFont.SelectedItem.ToString().Replace("'", "''") + "'";
			List<string[]> pairs = new List<string[]>();
			foreach(DataRow dr in Conversion.dsFontData.Tables[0].Select(fontFilter))
			{
				DataRow[] shape = Conversion.dsGurmukhiShapes.Tables[0].Select("ID = '" + dr["ID"] + "'");
				string[] combinations = dr["InFont"].ToString().Split('/');
				// A chart row whose ID has no matching shape adds no pair. Empty pieces, for
				// example from "a//b" or a blank InFont, are skipped so they can never match.
				for(int i = 0; i < combinations.Length && shape.Length > 0 && (toAkhar || i == 0); i++)
					if(combinations[i].Length > 0)
						pairs.Add(toAkhar ? new string[] {combinations[i], shape[0]["Shape"].ToString()} : new string[] {shape[0]["Shape"].ToString(), combinations[i]});
			}
			string result = "";
			// This is a greedy longest match. With the pairs "k"→X and "kh"→Y and the text "kha",
			// position 0 matches both, and "kh" wins because it is longer, so Y is appended and i
			// moves to 2. The "a" at position 2 has no match and is copied as it is, giving "Ya".
			// On a tie of length, the earlier pair is kept because the test is strictly greater.
			for(int i = 0; i < text.Length; )
			{
				string[] match = null;
				foreach(string[] pair in pairs)
					if(string.CompareOrdinal(text, i, pair[0], 0, pair[0].Length) == 0 && (match == null || pair[0].Length > match[0].Length))
						match = pair;
				result += match == null ? text[i].ToString() : match[1];
				i += match == null ? 1 : match[0].Length;
			}
			return result;
		}
		private void LoadFonts()
		{

			// Fills the list with distinct font names. DefaultView honours any RowFilter, which is
			// why btnSave clears it after use.
			comboBoxSelectFont.Items.Clear();
			string fontName="";


			foreach(DataRowView dr  in Conversion.dsFontData.Tables[0].DefaultView)
			{
				fontName = dr["FontName"].ToString();
				if(comboBoxSelectFont.Items.IndexOf(fontName)< 0)
					comboBoxSelectFont.Items.Add(fontName);
			}
			// Selecting an item raises SelectedIndexChanged, which renames the label and both
			// buttons.
			comboBoxSelectFont.SelectedItem="Akhar";

		}

		#endregion

		#region Add new font implementation

		/// <summary>
		/// The chart-editing controls stay disabled until btnLoad has accepted a font name.
		/// </summary>
		private void FontConverter_Load(object sender, System.EventArgs e)
		{

			LoadFonts();
			
			lblAddFontInstructions.Enabled = false;
			splitterAddFont.Enabled = false;
			tabControlAddFont.Enabled = false;
			btnSave.Enabled = false;
		}
		private void tabControlMain_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch (tabControlMain.SelectedTab.Tag.ToString())
			{
				case "ISCII":
					// Reloading here makes fonts saved on the other tab show up in the list.
					LoadFonts();
					break;
				case "AddFont":
					tabControlAddFont.SelectedIndex = 0;	
					break;
			}
		}

		private void tabControlAddFont_SelectedIndexChanged(object sender, System.EventArgs e)
		{

            if (firstTime)
            {
                LoadFontData();
                firstTime = false;
            }
			
		}


		/// <summary>
		/// For each ID prefix this builds two parallel one-column tables, sorted by ID. The first
		/// holds each shape with a leading space, and the second holds one blank cell per shape.
		/// btnSave depends on row i of each grid matching the i-th shape in this order. Each column
		/// name becomes the grid caption.
		/// </summary>
		private void LoadFontData()
		{
			DataView dv ;

			DataTable dtGurmukhiSpecialAkhar = new DataTable();
			DataTable dtGurmukhiSpecialFont = new DataTable();

			dtGurmukhiSpecialAkhar.Columns.Add("Gurmukhi Shape");
			dtGurmukhiSpecialFont.Columns.Add("Shape in ");


			dv = new DataView(Conversion.dsGurmukhiShapes.Tables[0]);
			dv.RowFilter ="ID like 'SP*'";
			dv.Sort ="ID" ;
			foreach(DataRowView dr  in dv)
			{
				dtGurmukhiSpecialAkhar.Rows.Add(new object[] {" " + dr[1]});
				dtGurmukhiSpecialFont.Rows.Add(new object[] {""});
			}				

			dataGridSpecialAkhar.DataSource=dtGurmukhiSpecialAkhar;
			dataGridSpecialFont.DataSource = dtGurmukhiSpecialFont;

			dataGridSpecialAkhar.CaptionText = dtGurmukhiSpecialAkhar.Columns[0].ColumnName;
			dataGridSpecialFont.CaptionText = dtGurmukhiSpecialFont.Columns[0].ColumnName;

			DataTable dtGurmukhiBasicAkhar = new DataTable();
			DataTable dtGurmukhiBasicFont = new DataTable();

			dtGurmukhiBasicAkhar.Columns.Add("Gurmukhi Shape");
			dtGurmukhiBasicFont.Columns.Add("Shape in ");


			dv = new DataView(Conversion.dsGurmukhiShapes.Tables[0]);
			dv.RowFilter ="ID like 'BA*'";
			dv.Sort ="ID" ;
			foreach(DataRowView dr  in dv)
			{
				dtGurmukhiBasicAkhar.Rows.Add(new object[] {" " + dr[1]});
				dtGurmukhiBasicFont.Rows.Add(new object[] {""});
			}				

			dataGridBasicAkhar.DataSource=dtGurmukhiBasicAkhar;
			dataGridBasicFont.DataSource = dtGurmukhiBasicFont;

			dataGridBasicAkhar.CaptionText = dtGurmukhiBasicAkhar.Columns[0].ColumnName;
			dataGridBasicFont.CaptionText = dtGurmukhiBasicFont.Columns[0].ColumnName;

			DataTable dtGurmukhiMatrasAkhar = new DataTable();
			DataTable dtGurmukhiMatrasFont = new DataTable();

			dtGurmukhiMatrasAkhar.Columns.Add("Gurmukhi Shape");
			dtGurmukhiMatrasFont.Columns.Add("Shape in ");


			dv = new DataView(Conversion.dsGurmukhiShapes.Tables[0]);
			dv.RowFilter ="ID like 'MA*'";
			dv.Sort ="ID" ;
			foreach(DataRowView dr  in dv)
			{
				dtGurmukhiMatrasAkhar.Rows.Add(new object[] {" " + dr[1]});
				dtGurmukhiMatrasFont.Rows.Add(new object[] {""});
			}				

			dataGridMatrasAkhar.DataSource=dtGurmukhiMatrasAkhar;
			dataGridMatrasFont.DataSource = dtGurmukhiMatrasFont;

			dataGridMatrasAkhar.CaptionText = dtGurmukhiMatrasAkhar.Columns[0].ColumnName;
			dataGridMatrasFont.CaptionText = dtGurmukhiMatrasFont.Columns[0].ColumnName;

		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			string fontName = txtFontName.Text.Trim();
			if(fontName.Length <= 0)
			{
				MessageBox.Show("You must specify a font name to start with.",
                    "Punjabi Font Converter",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				return;
			}

			DataView dv; 

			DataView dvFontData = Conversion.dsFontData.Tables[0].DefaultView;
			dvFontData.RowFilter = "FontName = '" + fontName.Replace("'", "''") + "'" ;

			if(dvFontData.Count > 0)
			{
				int t = dvFontData.Count;
				// Index 0 is deleted each time because a deleted row drops out of the filtered
				// view and the remaining rows shift up.
				for(int i = 0;i < t;i ++)
					dvFontData.Delete(0);
			}

			// Committing here removes the deleted rows before the replacements are added.
			Conversion.dsFontData.AcceptChanges();

			dv = new DataView(Conversion.dsGurmukhiShapes.Tables[0]);
			dv.RowFilter ="ID like 'SP*'";
			dv.Sort ="ID";
			for(int i=0;i<dv.Count;i++)
			{
				DataRowView dr = dvFontData.AddNew();
				dr.BeginEdit();
				dr["ID"]=dv[i]["ID"];
				// Reads row i, column 0 of the editable grid, which lines up with the i-th shape
				// in ID order as built by LoadFontData or btnLoad.
				dr["InFont"]=dataGridSpecialFont[i,0].ToString();
				dr["FontName"] = fontName;
				dr.EndEdit();


			}

			dv = new DataView(Conversion.dsGurmukhiShapes.Tables[0]);
			dv.RowFilter ="ID like 'BA*'";
			dv.Sort ="ID";
			for(int i=0;i<dv.Count;i++)
			{
				DataRowView dr = dvFontData.AddNew();
				dr.BeginEdit();

				dr["ID"]=dv[i]["ID"];
				dr["InFont"]=dataGridBasicFont[i,0].ToString();
				dr["FontName"] = fontName;
				dr.EndEdit();


			}

			dv = new DataView(Conversion.dsGurmukhiShapes.Tables[0]);
			dv.RowFilter ="ID like 'MA*'";
			dv.Sort ="ID";
			for(int i=0;i<dv.Count;i++)
			{
				DataRowView dr = dvFontData.AddNew();
				dr.BeginEdit();
				dr["ID"]=dv[i]["ID"];
				dr["InFont"]=dataGridMatrasFont[i,0].ToString();
				dr["FontName"] = fontName;
				dr.EndEdit();


			}
	
			// The font's rows are committed, the filter is cleared so all fonts show again, and
			// the whole data set is written to the relative path.
			Conversion.dsFontData.AcceptChanges();
			dvFontData.RowFilter = "";
 			Conversion.dsFontData.WriteXml("../../FontConverter/data/FontData.xml");

			MessageBox.Show("Font data updated successfully",
                "Punjabi Font Converter",
				MessageBoxButtons.OK,
				MessageBoxIcon.Information);


			txtFontName.Text = "";
			// Rebuilds the grids with blank font cells and returns the tab to its disabled
			// starting state.
			LoadFontData();
			lblAddFontInstructions.Enabled = false;
			splitterAddFont.Enabled = false;
			tabControlAddFont.Enabled = false;
			btnSave.Text = "Save font data";
			btnSave.Enabled = false;
		}

		private void btnLoad_Click(object sender, System.EventArgs e)
		{
			string fontName = txtFontName.Text.Trim();
			if(fontName.Length <= 0)
			{
				MessageBox.Show("You must specify a font name to start with.",
                    "Punjabi Font Converter",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				return;
			}

			// The editing controls are enabled only once a non-empty name has been given.
			lblAddFontInstructions.Enabled = true;
			splitterAddFont.Enabled = true;
			tabControlAddFont.Enabled = true;
			btnSave.Enabled = true;

			// Moving to index 1 and back to 0 makes sure SelectedIndexChanged fires at least once,
			// so LoadFontData has set each grid's DataSource before the code below reads it.
			tabControlAddFont.SelectedIndex = 1;
			tabControlAddFont.SelectedIndex = 0;

			dataGridSpecialFont.CaptionText = "Shape in " + fontName ;
			// Font cells are drawn in the named font so the user can see the shapes their key
			// sequences produce.
			dataGridSpecialFont.Font = new Font(fontName, 12);

			dataGridBasicFont.CaptionText = "Shape in " + fontName ;
			dataGridBasicFont.Font = new Font(fontName, 12);

			dataGridMatrasFont.CaptionText = "Shape in " + fontName ;
			dataGridMatrasFont.Font = new Font(fontName, 12);

			string fontFilter = "FontName = '" + fontName.Replace("'", "''") + "'";

			// A separate view is used here, so the table's DefaultView filter is left untouched.
			DataView dv = new DataView(Conversion.dsFontData.Tables[0]);
			dv.RowFilter = fontFilter;

			// With existing rows this is an update and the grids show the saved values. Otherwise
			// the font's grids are emptied, so a new font starts from a blank chart.
			if(dv.Count > 0)
			{

				// special chars
				dv.RowFilter = fontFilter + " AND ID like 'SP*'";
				// Sorting by ID keeps the saved values in the same row order as the read-only
				// shape grid.
				dv.Sort = "ID";
				
				DataTable dtSpecial = new DataTable();
				dtSpecial.Columns.Add("Shape");

				foreach(DataRowView dr  in dv)
				{
					dtSpecial.Rows.Add(new object[] {dr[1]});
				}
				dataGridSpecialFont.DataSource =dtSpecial;


				// basic chars
				dv.RowFilter = fontFilter + " AND ID like 'BA*'";
				dv.Sort = "ID";
				
				DataTable dtBasic = new DataTable();
				dtBasic.Columns.Add("Shape");

				foreach(DataRowView dr  in dv)
				{
					dtBasic.Rows.Add(new object[] {dr[1]});
				}
				dataGridBasicFont.DataSource =dtBasic;

				// matras
				dv.RowFilter = fontFilter + " AND ID like 'MA*'";
				dv.Sort = "ID";
				
				DataTable dtMatras = new DataTable();
				dtMatras.Columns.Add("Shape");

				foreach(DataRowView dr  in dv)
				{
					dtMatras.Rows.Add(new object[] {dr[1]});
				}
				dataGridMatrasFont.DataSource =dtMatras;


				// The button label tells the user that saving will replace the existing rows.
				btnSave.Text = "Update font data";
				
			}
			else
			{
				// A new font clears whatever table each grid is showing, whether it came from
				// LoadFontData or from an earlier load, so the chart starts out blank.
				foreach(DataGrid grid in new DataGrid[] {dataGridSpecialFont, dataGridBasicFont, dataGridMatrasFont})
					foreach(DataRow row in ((DataTable)grid.DataSource).Rows)
						row[0] = "";
				btnSave.Text = "Save font data";
			}		
		}
		#endregion

		private void comboBoxSelectFont_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Keeps the label and button captions in step with the selected font name.
			string selectedFont = comboBoxSelectFont.SelectedItem.ToString();
			lblFont.Text="Word in " + selectedFont+ " font";
			btnToISCII.Text= selectedFont + " to ISCII";
			btnToFont.Text="ISCII to " + selectedFont;
		}




	}
}
