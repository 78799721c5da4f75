/*
 * Builds an on-screen keyboard of 59 image buttons inside a panel. Each click either appends a
 * string from a fixed table to the control held in the static ctr field, or removes that control's
 * last character. Each button is named with its 1-based index, and KeyPressed parses that name
 * back to choose the key.
 */
namespace PunjabiGrammarChecker
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public partial class Keyboard : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panelMain;
		/// <summary>
		/// KeyPressed casts this to Control, so it must hold a Control before any key is clicked.
		/// </summary>
		public static object ctr;
		private System.ComponentModel.Container components = null;

		public Keyboard()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{ }
		
		public void Unload()
		{
			if (components != null) 
				components.Dispose();
			base.Dispose(true);
		}

		private void Keyboard_Load(object sender, System.EventArgs e)
		{
			ShowKeyboard(panelMain, false);
		}

		private void KeyPressed(object sender, System.EventArgs e)
		{
			// Index is the button number minus one: button 1 adds "a", and the wide button 57 adds
			// a space.
			string[] keys = {"a", "E", "e", "s", "h", "k", "K", "g", "G", "Z", "c", "C", "j", "J", "z", "t", "T", "f", "F", "x", 
								"q", "Q", "d", "D", "n", "p", "P", "b", "B", "m", "X", "r", "l", "v", "V", "sL", "KL", "gL", "jL", 
								"PL", "lL", "A", "w", "i", "I", "u", "U", "y", "Y", "o", "O", "N", "M", "S", "R", "H", " ", "W"};
                
			Button butt = (Button) sender;
			Control ctrl = (Control)ctr;

			// Button 59 acts as backspace. Empty text is left unchanged.
			if(int.Parse(butt.Name) == 59)
			{
				if(ctrl.Text.Length != 0)
					ctrl.Text = ctrl.Text.Remove(ctrl.Text.Length-1,1);
			}
			else
				ctrl.Text += keys[int.Parse(butt.Name)-1];
		}
		
		public void ShowKeyboard(Panel panel, bool compress)
		{
			string path = "../../images/alphabets/";
			int b=0;
			int a=0;
			for(int i=1;i<=59;i++)
			{
				Button butt = new Button();
				butt.Name = i.ToString();
				butt.FlatStyle = FlatStyle.Flat;
				// The path is relative to the working directory, so a missing image throws here.
				butt.Image = Image.FromFile(path + i + ".gif");
				butt.Location = new System.Drawing.Point(b*28,a*28);
				// Button 57 spans five 28-pixel cells, so the column advances by 5.
				if(i==57)
				{
					butt.Size = new System.Drawing.Size(140, 28);
					b+=5;
				}
				else
				{
					butt.Size = new System.Drawing.Size(28, 28);
					b++;
				}
								
				butt.Click += new System.EventHandler(this.KeyPressed);
				panel.Controls.Add(butt);
                                              
				// Rows wrap after every 9th button, or after every 21st when compress is true.
				if(!compress)
				{
					if(i%9==0)
					{   b=0; a++;   
					}
				}
				else
				{
					if (i%21==0)
					{   b=0; a++;     
					}
				}
			}
		}
	}
}
