namespace PunjabiGrammarChecker.MorphAnalyzer
{
	partial class MorphAnalyzer : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelMorphAnalysis = new System.Windows.Forms.Panel();
			this.lblMorphAnalysis = new System.Windows.Forms.Label();
			this.lblFindWord = new System.Windows.Forms.Label();
			this.llblFindWord = new System.Windows.Forms.LinkLabel();
			this.panelMorphGeneration = new System.Windows.Forms.Panel();
			this.lblMorphGeneration = new System.Windows.Forms.Label();
			this.lblWordForms = new System.Windows.Forms.Label();
			this.llblWordForms = new System.Windows.Forms.LinkLabel();
			this.lblGramInfo = new System.Windows.Forms.Label();
			this.llblGenerateWord = new System.Windows.Forms.LinkLabel();
			this.llblAddWord = new System.Windows.Forms.LinkLabel();
			this.llblUpdateDelete = new System.Windows.Forms.LinkLabel();
			this.llblFontConverter = new System.Windows.Forms.LinkLabel();
			this.llblAboutUs = new System.Windows.Forms.LinkLabel();
			this.panelMorphAnalysis.SuspendLayout();
			this.panelMorphGeneration.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelMorphAnalysis
			// 
			this.panelMorphAnalysis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelMorphAnalysis.Controls.AddRange(new System.Windows.Forms.Control[] {
		this.lblMorphAnalysis,
		this.lblFindWord,
		this.llblFindWord});
			this.panelMorphAnalysis.Location = new System.Drawing.Point(16, 16);
			this.panelMorphAnalysis.Name = "panelMorphAnalysis";
			this.panelMorphAnalysis.Size = new System.Drawing.Size(488, 96);
			this.panelMorphAnalysis.TabIndex = 0;
			// 
			// lblMorphAnalysis
			// 
			this.lblMorphAnalysis.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMorphAnalysis.Location = new System.Drawing.Point(8, 8);
			this.lblMorphAnalysis.Name = "lblMorphAnalysis";
			this.lblMorphAnalysis.Size = new System.Drawing.Size(472, 18);
			this.lblMorphAnalysis.TabIndex = 0;
			this.lblMorphAnalysis.Text = "Morphological analysis";
			// 
			// lblFindWord
			// 
			this.lblFindWord.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFindWord.Location = new System.Drawing.Point(8, 32);
			this.lblFindWord.Name = "lblFindWord";
			this.lblFindWord.Size = new System.Drawing.Size(472, 28);
			this.lblFindWord.TabIndex = 1;
			this.lblFindWord.Text = "Find the root word and the grammatical information of an inflected Punjabi word.";
			// 
			// llblFindWord
			// 
			this.llblFindWord.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.llblFindWord.LinkColor = System.Drawing.Color.Firebrick;
			this.llblFindWord.Location = new System.Drawing.Point(8, 68);
			this.llblFindWord.Name = "llblFindWord";
			this.llblFindWord.Size = new System.Drawing.Size(200, 16);
			this.llblFindWord.TabIndex = 2;
			this.llblFindWord.TabStop = true;
			this.llblFindWord.Text = "Find word";
			this.llblFindWord.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblFindWord_LinkClicked);
			// 
			// panelMorphGeneration
			// 
			this.panelMorphGeneration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelMorphGeneration.Controls.AddRange(new System.Windows.Forms.Control[] {
		this.lblMorphGeneration,
		this.lblWordForms,
		this.llblWordForms,
		this.lblGramInfo,
		this.llblGenerateWord});
			this.panelMorphGeneration.Location = new System.Drawing.Point(16, 128);
			this.panelMorphGeneration.Name = "panelMorphGeneration";
			this.panelMorphGeneration.Size = new System.Drawing.Size(488, 144);
			this.panelMorphGeneration.TabIndex = 1;
			// 
			// lblMorphGeneration
			// 
			this.lblMorphGeneration.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMorphGeneration.Location = new System.Drawing.Point(8, 8);
			this.lblMorphGeneration.Name = "lblMorphGeneration";
			this.lblMorphGeneration.Size = new System.Drawing.Size(472, 18);
			this.lblMorphGeneration.TabIndex = 0;
			this.lblMorphGeneration.Text = "Morphological generation";
			// 
			// lblWordForms
			// 
			this.lblWordForms.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWordForms.Location = new System.Drawing.Point(8, 32);
			this.lblWordForms.Name = "lblWordForms";
			this.lblWordForms.Size = new System.Drawing.Size(472, 28);
			this.lblWordForms.TabIndex = 1;
			this.lblWordForms.Text = "List all the word forms of a Punjabi root word with their grammatical information.";
			// 
			// llblWordForms
			// 
			this.llblWordForms.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.llblWordForms.LinkColor = System.Drawing.Color.Firebrick;
			this.llblWordForms.Location = new System.Drawing.Point(8, 60);
			this.llblWordForms.Name = "llblWordForms";
			this.llblWordForms.Size = new System.Drawing.Size(200, 16);
			this.llblWordForms.TabIndex = 2;
			this.llblWordForms.TabStop = true;
			this.llblWordForms.Text = "Word forms";
			this.llblWordForms.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblWordForms_LinkClicked);
			// 
			// lblGramInfo
			// 
			this.lblGramInfo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblGramInfo.Location = new System.Drawing.Point(8, 88);
			this.lblGramInfo.Name = "lblGramInfo";
			this.lblGramInfo.Size = new System.Drawing.Size(472, 28);
			this.lblGramInfo.TabIndex = 3;
			this.lblGramInfo.Text = "Generate the word form of a root word that carries the given grammatical information.";
			// 
			// llblGenerateWord
			// 
			this.llblGenerateWord.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.llblGenerateWord.LinkColor = System.Drawing.Color.Firebrick;
			this.llblGenerateWord.Location = new System.Drawing.Point(8, 116);
			this.llblGenerateWord.Name = "llblGenerateWord";
			this.llblGenerateWord.Size = new System.Drawing.Size(200, 16);
			this.llblGenerateWord.TabIndex = 4;
			this.llblGenerateWord.TabStop = true;
			this.llblGenerateWord.Text = "Generate word";
			this.llblGenerateWord.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblGenerateWord_LinkClicked);
			// 
			// llblAddWord
			// 
			this.llblAddWord.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.llblAddWord.LinkColor = System.Drawing.Color.Firebrick;
			this.llblAddWord.Location = new System.Drawing.Point(16, 288);
			this.llblAddWord.Name = "llblAddWord";
			this.llblAddWord.Size = new System.Drawing.Size(152, 16);
			this.llblAddWord.TabIndex = 2;
			this.llblAddWord.TabStop = true;
			this.llblAddWord.Text = "Add word";
			this.llblAddWord.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblAddWord_LinkClicked);
			// 
			// llblUpdateDelete
			// 
			this.llblUpdateDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.llblUpdateDelete.LinkColor = System.Drawing.Color.Firebrick;
			this.llblUpdateDelete.Location = new System.Drawing.Point(184, 288);
			this.llblUpdateDelete.Name = "llblUpdateDelete";
			this.llblUpdateDelete.Size = new System.Drawing.Size(152, 16);
			this.llblUpdateDelete.TabIndex = 3;
			this.llblUpdateDelete.TabStop = true;
			this.llblUpdateDelete.Text = "Update/Delete";
			this.llblUpdateDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblUpdateDelete_LinkClicked);
			// 
			// llblFontConverter
			// 
			this.llblFontConverter.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.llblFontConverter.LinkColor = System.Drawing.Color.Firebrick;
			this.llblFontConverter.Location = new System.Drawing.Point(352, 288);
			this.llblFontConverter.Name = "llblFontConverter";
			this.llblFontConverter.Size = new System.Drawing.Size(152, 16);
			this.llblFontConverter.TabIndex = 4;
			this.llblFontConverter.TabStop = true;
			this.llblFontConverter.Text = "Font converter";
			this.llblFontConverter.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblFontConverter_LinkClicked);
			// 
			// llblAboutUs
			// 
			this.llblAboutUs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.llblAboutUs.LinkColor = System.Drawing.Color.Firebrick;
			this.llblAboutUs.Location = new System.Drawing.Point(16, 320);
			this.llblAboutUs.Name = "llblAboutUs";
			this.llblAboutUs.Size = new System.Drawing.Size(152, 16);
			this.llblAboutUs.TabIndex = 5;
			this.llblAboutUs.TabStop = true;
			this.llblAboutUs.Text = "About us";
			this.llblAboutUs.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblAboutUs_LinkClicked);
			// 
			// MorphAnalyzer
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(520, 352);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
		this.panelMorphAnalysis,
		this.panelMorphGeneration,
		this.llblAddWord,
		this.llblUpdateDelete,
		this.llblFontConverter,
		this.llblAboutUs});
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ForeColor = System.Drawing.Color.Firebrick;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "MorphAnalyzer";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Punjabi Morphological Analyzer and Generator";
			this.panelMorphAnalysis.ResumeLayout(false);
			this.panelMorphGeneration.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
