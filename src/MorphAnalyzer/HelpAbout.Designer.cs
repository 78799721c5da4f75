namespace PunjabiGrammarChecker.MorphAnalyzer
{
	partial class HelpAbout : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.rtbMain = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			// 
			// rtbMain
			// 
			this.rtbMain.BackColor = System.Drawing.Color.White;
			this.rtbMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rtbMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rtbMain.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rtbMain.ForeColor = System.Drawing.Color.Firebrick;
			this.rtbMain.Location = new System.Drawing.Point(0, 0);
			this.rtbMain.Name = "rtbMain";
			this.rtbMain.ReadOnly = true;
			this.rtbMain.Size = new System.Drawing.Size(520, 420);
			this.rtbMain.TabIndex = 0;
			this.rtbMain.Text = "";
			// 
			// HelpAbout
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(520, 420);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
		this.rtbMain});
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ForeColor = System.Drawing.Color.Firebrick;
			this.MinimizeBox = false;
			this.Name = "HelpAbout";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "About";
			this.Load += new System.EventHandler(this.Help_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
