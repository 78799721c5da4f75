namespace PunjabiGrammarChecker.MorphAnalyzer
{
	partial class About : System.Windows.Forms.Form
	{
		private System.Windows.Forms.LinkLabel linkLabelFirst;
		private System.Windows.Forms.LinkLabel linkLabelSecond;
		private System.Windows.Forms.LinkLabel linkLabelThird;

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.Label lblDevelopers = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblWebPage = new System.Windows.Forms.Label();
			this.linkLabelFirst = new System.Windows.Forms.LinkLabel();
			this.linkLabelSecond = new System.Windows.Forms.LinkLabel();
			this.linkLabelThird = new System.Windows.Forms.LinkLabel();
			this.llblMain = new System.Windows.Forms.LinkLabel();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblDevelopers
			// 
			lblDevelopers.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			lblDevelopers.Location = new System.Drawing.Point(16, 16);
			lblDevelopers.Name = "lblDevelopers";
			lblDevelopers.Size = new System.Drawing.Size(368, 32);
			lblDevelopers.TabIndex = 0;
			lblDevelopers.Text = "Developers of the Punjabi morphological analyzer and generator";
			// 
			// linkLabelFirst
			// 
			this.linkLabelFirst.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkLabelFirst.LinkColor = System.Drawing.Color.Firebrick;
			this.linkLabelFirst.Location = new System.Drawing.Point(16, 56);
			this.linkLabelFirst.Name = "linkLabelFirst";
			this.linkLabelFirst.Size = new System.Drawing.Size(368, 16);
			this.linkLabelFirst.TabIndex = 1;
			this.linkLabelFirst.TabStop = true;
			this.linkLabelFirst.Text = "author.one@mail.example";
			this.linkLabelFirst.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelFirst_LinkClicked);
			// 
			// linkLabelSecond
			// 
			this.linkLabelSecond.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkLabelSecond.LinkColor = System.Drawing.Color.Firebrick;
			this.linkLabelSecond.Location = new System.Drawing.Point(16, 80);
			this.linkLabelSecond.Name = "linkLabelSecond";
			this.linkLabelSecond.Size = new System.Drawing.Size(368, 16);
			this.linkLabelSecond.TabIndex = 2;
			this.linkLabelSecond.TabStop = true;
			this.linkLabelSecond.Text = "author.two@mail.example";
			this.linkLabelSecond.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSecond_LinkClicked);
			// 
			// linkLabelThird
			// 
			this.linkLabelThird.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkLabelThird.LinkColor = System.Drawing.Color.Firebrick;
			this.linkLabelThird.Location = new System.Drawing.Point(16, 104);
			this.linkLabelThird.Name = "linkLabelThird";
			this.linkLabelThird.Size = new System.Drawing.Size(368, 16);
			this.linkLabelThird.TabIndex = 3;
			this.linkLabelThird.TabStop = true;
			this.linkLabelThird.Text = "author.three@mail.example";
			this.linkLabelThird.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelThird_LinkClicked);
			// 
			// lblWebPage
			// 
			lblWebPage.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			lblWebPage.Location = new System.Drawing.Point(16, 136);
			lblWebPage.Name = "lblWebPage";
			lblWebPage.Size = new System.Drawing.Size(96, 16);
			lblWebPage.TabIndex = 4;
			lblWebPage.Text = "Web page";
			// 
			// llblMain
			// 
			this.llblMain.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.llblMain.LinkColor = System.Drawing.Color.Firebrick;
			this.llblMain.Location = new System.Drawing.Point(112, 136);
			this.llblMain.Name = "llblMain";
			this.llblMain.Size = new System.Drawing.Size(272, 16);
			this.llblMain.TabIndex = 5;
			this.llblMain.TabStop = true;
			this.llblMain.Text = "www.langlab.example";
			this.llblMain.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblMain_LinkClicked);
			// 
			// btnOK
			// 
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnOK.Location = new System.Drawing.Point(160, 176);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 24);
			this.btnOK.TabIndex = 6;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// About
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(400, 216);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
		lblDevelopers,
		this.linkLabelFirst,
		this.linkLabelSecond,
		this.linkLabelThird,
		lblWebPage,
		this.llblMain,
		this.btnOK});
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ForeColor = System.Drawing.Color.Firebrick;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "About";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About us";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
