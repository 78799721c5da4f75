using System;
using System.Windows.Forms;
namespace PunjabiGrammarChecker.MorphAnalyzer
{
	public partial class About : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.LinkLabel llblMain;
		private System.ComponentModel.Container components = null;
		public About()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Disposing the form releases nothing; components and base resources are freed only by
		/// Unload.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
		}
		public void Unload()
		{
			if (components != null) components.Dispose();
				base.Dispose(true);
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Closing a form shown with ShowDialog hides it without disposing it, so this instance
			// can be shown again; hiding it would leave the screen that opened it disabled under Mono.
			this.Close();
		}
		private void llblMain_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The shell opens the URL with its default handler, as with the mailto links below.
			System.Diagnostics.Process.Start("http://www.langlab.example");
		}

		private void linkLabelFirst_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("mailto:author.one@mail.example");
		}

		private void linkLabelSecond_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("mailto:author.two@mail.example");
		}

		private void linkLabelThird_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("mailto:author.three@mail.example");
		}
	}
}
