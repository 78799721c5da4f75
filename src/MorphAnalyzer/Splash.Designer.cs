namespace PunjabiGrammarChecker.MorphAnalyzer
{
	partial class Splash : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblLoad = new System.Windows.Forms.Label();
			this.btnContinue = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblLoad
			// 
			this.lblLoad.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLoad.Location = new System.Drawing.Point(16, 32);
			this.lblLoad.Name = "lblLoad";
			this.lblLoad.Size = new System.Drawing.Size(368, 32);
			this.lblLoad.TabIndex = 0;
			this.lblLoad.Text = "Please wait , loading data files.....";
			this.lblLoad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnContinue
			// 
			this.btnContinue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnContinue.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnContinue.Location = new System.Drawing.Point(150, 88);
			this.btnContinue.Name = "btnContinue";
			this.btnContinue.Size = new System.Drawing.Size(100, 24);
			this.btnContinue.TabIndex = 1;
			this.btnContinue.Text = "Continue";
			this.btnContinue.Visible = false;
			this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
			// 
			// Splash
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(400, 136);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
		this.lblLoad,
		this.btnContinue});
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ForeColor = System.Drawing.Color.Firebrick;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Splash";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Punjabi Morphological Analyzer and Generator";
			this.Load += new System.EventHandler(this.Splash_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
