namespace PunjabiGrammarChecker.MorphAnalyzer
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Summary description for HelpAbout.
	/// </summary>
	public partial class HelpAbout : System.Windows.Forms.Form
	{
		private System.Windows.Forms.RichTextBox rtbMain;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public HelpAbout()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null ) components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void Help_Load(object sender, System.EventArgs e)
		{
			// The path is relative to the current working directory, two folders up, so the readme
			// loads only when the program starts from its build output folder.
			rtbMain.LoadFile("../../Readme.rtf");
		}

	}
}
