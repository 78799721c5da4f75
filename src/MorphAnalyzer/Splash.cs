/*
 * The splash form is the program's entry point: it starts two background threads that load the
 * word-form data and the font conversion tables in parallel. The UI thread then blocks until both
 * finish. After that, a continue button hides the splash and opens a new MorphAnalyzer window.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

#endregion


namespace PunjabiGrammarChecker.MorphAnalyzer
{
	public partial class Splash : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblLoad;
		PunjabiGrammarChecker.FontConverter.Conversion conversion;
		Morph morph;
		private System.Threading.Thread LoadDataThread;
		private System.Threading.Thread LoadFontDataThread;
		private System.Windows.Forms.Button btnContinue;
		MorphAnalyzer morphAnalyzer;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Splash()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			morph = new Morph();
			conversion = new PunjabiGrammarChecker.FontConverter.Conversion();
			morphAnalyzer = new MorphAnalyzer();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Windows Forms requires the main thread to be single-threaded apartment.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new Splash());
		}

		private void Splash_Load(object sender, System.EventArgs e)
		{
			this.lblLoad.Text = "Please wait , loading data files.....";
			// Each thread loads a different object, conversion or morph, so the two loads run side
			// by side.
			LoadFontDataThread = new Thread(new ThreadStart(LoadFontData));
			LoadFontDataThread.Start();
			LoadDataThread = new Thread(new ThreadStart(LoadData));
			LoadDataThread.Start();
			// Show and Refresh come before the Join calls so the waiting message is painted before
			// the UI thread blocks.
			this.Show();
			this.Refresh();
			// The UI thread waits for the word-form data and the font tables, so both are loaded
			// when the button appears.
			LoadDataThread.Join();
			LoadFontDataThread.Join();
			this.lblLoad.Text = "Completed loading data files";
			this.btnContinue.Visible = true;
			this.Refresh();
		}
		private void LoadFontData()
		{
			conversion.LoadData();
		}
		private void LoadData()
		{
			morph.LoadData();
		}

		private void btnContinue_Click(object sender, System.EventArgs e)
		{
			// Hide rather than Close keeps the message loop alive, since Application.Run ends when
			// this form closes.
			this.Hide();
			MorphAnalyzer mainScreen = new MorphAnalyzer ();
			mainScreen.Show ();
		}
	}
}
