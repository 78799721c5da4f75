/*
 * A Windows form for adding a word to the morphological lexicon, or re-saving an existing entry.
 * The chosen word class decides which inputs are shown. For classes with paradigms, choosing a
 * paradigm builds a grid of every inflected form of the typed word from the paradigm XML files.
 * Add converts the word with FontConverter.Conversion, adds root and form rows to the DataSets
 * held statically on Morph, and writes those DataSets back to XML under ../../data. ShowUpdate
 * preloads a stored entry and switches the button into update mode, in which Add first deletes the
 * old entry. An on-screen Keyboard window is kept beside the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using PunjabiGrammarChecker.MorphAnalyzer.data;

namespace PunjabiGrammarChecker.MorphAnalyzer
{
	/// <summary>
	/// Summary description for AddWord.
	/// </summary>
	public partial class AddWord : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblSpecifyWord;
		private System.Windows.Forms.Label lblWordClass;
		private System.Windows.Forms.Label lblParadigm;
		private System.Windows.Forms.TextBox txtWord;
		private System.Windows.Forms.ComboBox comboBoxWordClass;
		private System.Windows.Forms.ComboBox comboBoxParadigm;
		private System.Windows.Forms.Label lblGender;
		private System.Windows.Forms.Label lblNumber;
		private System.Windows.Forms.Label lblWordType;
		private System.Windows.Forms.Label lblTransitivity;
		private System.Windows.Forms.Label lblCausality;
		private System.Windows.Forms.ComboBox comboBoxGender;
		private System.Windows.Forms.ComboBox comboBoxNumber;
		private System.Windows.Forms.ComboBox comboBoxWordType;
		private System.Windows.Forms.ComboBox comboBoxTransitivity;
		private System.Windows.Forms.ComboBox comboBoxCausality;
		/// <summary>
		/// Shows the generated forms held in dt; its DataSource is cleared whenever the word class
		/// changes.
		/// </summary>
		private System.Windows.Forms.DataGrid dataGridWordForms;
		/// <summary>
		/// Generated word forms, rebuilt by comboBoxParadigm_SelectedIndexChanged. btnAdd_Click
		/// reads column 1 as the form and column 2 as its inflection ID.
		/// </summary>
		private System.Data.DataTable dt;
		private Morph morph;
		private FontConverter.Conversion conversion;
		private System.Windows.Forms.Label lblParadigmsInfo;
		private System.Windows.Forms.Label lblLastWordLabel;
		private System.Windows.Forms.Label lblLastWord;
		/// <summary>
		/// Entry list and position handed to ShowUpdate; btnAdd_Click deletes that entry through
		/// morph.DeleteInfo when in update mode.
		/// </summary>
		DataView dvUpdate;
		int posUpdate;
		/// <summary>
		/// Separate on-screen keyboard window, shown at startup and kept against this form's right
		/// edge.
		/// </summary>
		Keyboard keyboard;
		/// <summary>
		/// Shown again by Dispose and by llblMain, so it must be set before this form is closed.
		/// </summary>
		public Form MainScreen;
		private Button btnAdd;
		private Button btnReset;
		private Panel panelTop;
		private LinkLabel llblKeyboard;
		private LinkLabel llblMain;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public AddWord()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Each of these objects must exist before LoadWordClasses fills the class list and
			// before the keyboard link handler runs.
			morph = new Morph();
			conversion= new FontConverter.Conversion();
			keyboard = new Keyboard();
			morph.LoadWordClasses(comboBoxWordClass);
			txtWord.Focus();
			// Keyboard.ctr is static and names the control that the on-screen keyboard types into;
			// txtWord_Click sets it back after focus moves elsewhere.
			Keyboard.ctr = txtWord;
			// Calls the link handler directly with the first link so the keyboard opens beside the
			// form without a click.
			this.llblKeyboard_LinkClicked(new System.Object(), new System.Windows.Forms.LinkLabelLinkClickedEventArgs(this.llblKeyboard.Links[0]));
			
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Returns to the main screen whenever this form is disposed, including after
				// llblMain_LinkClicked.
				MainScreen.Show();
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
			// The keyboard is unloaded only after the base form has been disposed.
			if( disposing )
				keyboard.Unload();
		}

		private void AddWord_Move(object sender, System.EventArgs e)
		{
			// Keeps the keyboard's top edge level with this form and its left edge on this form's
			// right edge.
			keyboard.Top = this.Top;
			keyboard.Left = this.Right;
		}

		/// <summary>
		/// Hides every optional input, then shows only those used by the selected class.
		/// btnAdd_Click reads the same inputs for the same class IDs, so the two switches must be
		/// changed together.
		/// </summary>
		private void comboBoxWordClass_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			lblParadigm.Visible = false;
			comboBoxParadigm.Visible = false;
			lblParadigmsInfo.Visible = false;

			lblGender.Visible = false;
			comboBoxGender.Visible=false;

			lblWordType.Visible = false;
			comboBoxWordType.Visible = false;

			lblTransitivity.Visible = false;
			comboBoxTransitivity.Visible = false;
			lblNumber.Visible = false;
			comboBoxNumber.Visible = false;

			lblCausality.Visible = false;
			comboBoxCausality.Visible = false;
			btnAdd.Visible = false;
			dataGridWordForms.Visible = false;
			// Clearing the grid keeps forms built for the previous class or paradigm from showing.
			dataGridWordForms.DataSource = null;
			// Word class names are mapped to IDs such as "WC10", and those IDs choose the case.
			string s = morph.GetWordClassID(comboBoxWordClass.SelectedItem.ToString());
			switch (s)
			{
				case "WC10"://noun
				case "WC31"://adjective
				case "WC51"://adverb
				case "WC61"://postposition
					lblParadigm.Visible = true;
					comboBoxParadigm.Visible = true;
					lblParadigmsInfo.Visible = true;
					lblParadigmsInfo.Text = "";

					lblGender.Visible = true;
					comboBoxGender.Visible=true;
					comboBoxGender.SelectedIndex = 0;

					// All four of these classes get the WC10 paradigm list, which is also the one
					// comboBoxParadigm_SelectedIndexChanged reads for them.
					LoadParadigms("WC10");
					dataGridWordForms.Visible = true;
					break;
				case "WC32":
				case "WC52":
				case "WC62":
				// These classes store only the word itself, so the Add button is the only input
				// shown.
				case "WC93":
					btnAdd.Visible = true;
					break;
				case "WC33"://numeral
					lblParadigm.Visible = true;
					comboBoxParadigm.Visible = true;
					lblParadigmsInfo.Visible = true;
					lblParadigmsInfo.Text = "";

					LoadParadigms("WC33");
					dataGridWordForms.Visible = true;
					break;
				case "WC34"://ordinal
					lblParadigm.Visible = true;
					comboBoxParadigm.Visible = true;
					lblParadigmsInfo.Visible = true;
					lblParadigmsInfo.Text = "";

					LoadParadigms("WC34");
					dataGridWordForms.Visible = true;
					break;
				case "WC41"://verb
					lblParadigm.Visible = true;
					comboBoxParadigm.Visible = true;
					lblParadigmsInfo.Visible = true;
					lblParadigmsInfo.Text = "";

					lblTransitivity.Visible = true;
					comboBoxTransitivity.Visible = true;
					comboBoxTransitivity.SelectedIndex = 0;
					lblCausality.Visible = true;
					comboBoxCausality.Visible = true;
					comboBoxCausality.SelectedIndex = 0;

					LoadParadigms("WC41");
					dataGridWordForms.Visible = true;
					break;
				case "WC70":
					lblWordType.Visible = true;
					comboBoxWordType.Visible = true;
					// The list is refilled on each selection because three classes share this
					// combo box with different choices.
					comboBoxWordType.Items.Clear();
					comboBoxWordType.Items.Add("Undecided");
					comboBoxWordType.Items.Add("Both");
					comboBoxWordType.Items.Add("Co-Ordinate");
					comboBoxWordType.Items.Add("Sub-Ordinate");
					comboBoxWordType.SelectedIndex = 0;
					btnAdd.Visible = true;
					break;
				case "WC80":
					lblWordType.Visible = true;
					comboBoxWordType.Visible = true;
					comboBoxWordType.Items.Clear();
					comboBoxWordType.Items.Add("Undecided");
					comboBoxWordType.Items.Add("Exclamation/Happiness");
					comboBoxWordType.Items.Add("Sorrow");
					comboBoxWordType.Items.Add("Help");
					comboBoxWordType.Items.Add("Laughter");
					comboBoxWordType.Items.Add("Condemning");
					comboBoxWordType.Items.Add("Submission before Almighty");
					comboBoxWordType.Items.Add("Attention");
					comboBoxWordType.Items.Add("Blessing");
					comboBoxWordType.Items.Add("Curse");
					comboBoxWordType.Items.Add("jYkwr");
					comboBoxWordType.Items.Add("Praise");
					comboBoxWordType.Items.Add("Wish");
					comboBoxWordType.Items.Add("Acceptance");
					comboBoxWordType.Items.Add("Sacrifice");
					comboBoxWordType.Items.Add("Honorfic");
					comboBoxWordType.Items.Add("Politeness");
					comboBoxWordType.SelectedIndex = 0;
					btnAdd.Visible = true;
					break;
				case "WC91":
					lblWordType.Visible = true;
					comboBoxWordType.Visible = true;
					comboBoxWordType.Items.Clear();
					comboBoxWordType.Items.Add("Undecided");
					comboBoxWordType.Items.Add("Emphatic");
					comboBoxWordType.Items.Add("Negative");
					comboBoxWordType.Items.Add("Respect");
					comboBoxWordType.SelectedIndex = 0;
					btnAdd.Visible = true;
					break;
				case "WC92":
					// Gender and number stay hidden but are set to their first item, because
					// btnAdd_Click reads SelectedItem from both for this class.
					lblGender.Visible = false;
					comboBoxGender.Visible=false;
					comboBoxGender.SelectedIndex = 0;

					lblNumber.Visible = false;
					comboBoxNumber.Visible = false;
					comboBoxNumber.SelectedIndex = 0;
					btnAdd.Visible = true;
					break;
				default:
					MessageBox.Show("Sorry, at present words of selected word class cannot be added through the 'Punjabi Morphological Analyzer'!", "Punjabi Morphological Analyzer", MessageBoxButtons.OK, MessageBoxIcon.Information);
					break;
			}
		}

		/// <summary>
		/// Fills comboBoxParadigm with the distinct ParadigmIDs of one class, sorted as strings.
		/// </summary>
		private void LoadParadigms(string WCID)
		{
			comboBoxParadigm.Items.Clear();
			DataSet ds = new ParadigmsSchema();
			// WC10 and WC41 keep their files in a subfolder named after the class. The other
			// classes keep them directly under data.
			if(WCID == "WC10" || WCID == "WC41")
				ds.ReadXml("../../data/" + WCID + "/" + WCID + "Paradigms.xml");
			else
				ds.ReadXml("../../data/" + WCID + "Paradigms.xml");
			DataView dv=new DataView (ds.Tables[0]);
			dv.Sort="ParadigmID";
			foreach(DataRowView dr in dv)
			{
				// The paradigm file holds one row per form, so IDs repeat. For sorted rows P1, P1,
				// P2, the list becomes P1, P2.
				if (!comboBoxParadigm.Items.Contains(dr["ParadigmID"].ToString()))
					comboBoxParadigm.Items.Add(dr["ParadigmID"].ToString());
			}
		}

		//add
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			// A word made only of spaces trims to empty and is rejected.
			string word=txtWord.Text.Trim();
			string wc = comboBoxWordClass.SelectedItem.ToString();
			if(word.Length==0)
			{
				MessageBox.Show("Please specify a word!");
				return;
			}
			// In update mode the entry handed to ShowUpdate is removed once there is a word to save,
			// and then saved again from the current inputs.
			if(btnAdd.Text.IndexOf("Update")!=-1)
			{
				morph.DeleteInfo(dvUpdate,posUpdate);
			}
			// The same class ID as in comboBoxWordClass_SelectedIndexChanged chooses which
			// DataSets and files are written.
			string wcID= morph.GetWordClassID(wc);
			
			DataView dv;
			DataView dvTemp;
			bool dataSaved=false;
			bool wordExists=false;
			string pID="",g="",t="",c="",nt="",wt="";
			string aRoot="";
			int homographNumber = 0;
			DataRow dr;
			DataSet dsRoots = new DataSet();
			DataSet dsData = new DataSet();
			DataSet dsTemp = new DataSet();
			// Stored roots and forms are in Unicode, so every lookup and new row goes through
			// AkharTOUnicode.
			string uWord = conversion.AkharTOUnicode(word);
			int dataID = 0;
			DataView dvAlphabet = new DataView(Morph.dsAlphabetFilter.Tables[0]);
			// Finds the alphabet row whose slash-separated Unicode list holds the word's first
			// character. Its DataID picks which numbered WC10 roots/data file and WC41 data file
			// to use. With no match, dataID stays 0.
			dvAlphabet.RowFilter = "AlphabetsInUnicode like '*/" + uWord[0] + "/*'";
			if(dvAlphabet.Count>0)
				dataID = int.Parse(dvAlphabet[0]["DataID"].ToString());
			switch (wcID)
			{
				case "WC10"://noun
				case "WC31"://adjective
				case "WC51"://adverb
				case "WC61"://postposition
					pID = comboBoxParadigm.SelectedItem.ToString();
					g = comboBoxGender.SelectedItem.ToString();
					if(wcID=="WC10")
					{
						// Nouns are split across per-alphabet DataSets, indexed by the dataID
						// found above.
						dsRoots = Morph.dsWC10Roots[dataID];
						dsData = Morph.dsWC10Data[dataID];
					}
					else if(wcID == "WC31")
					{
						dsRoots = Morph.dsWC31Roots;
						dsData = Morph.dsWC31Data;
					}
					else if(wcID == "WC51")
					{
						dsRoots = Morph.dsWC51Roots;
						dsData = Morph.dsWC51Data;
					}
					else if(wcID == "WC61")
					{
						dsRoots = Morph.dsWC61Roots;
						dsData = Morph.dsWC61Data;
					}
					dv=new DataView(dsRoots.Tables[0]);
					dv.Table.CaseSensitive=true;
					// Matches the bare root and any homograph of it stored as "root!n". The '*'
					// wildcard in LIKE covers the number.
					dv.RowFilter = "root = '" + conversion.AkharTOUnicode(word) + "' or root LIKE '" + conversion.AkharTOUnicode(word) + "!*'";
					if(dv.Count>0)
					{
						DialogResult dres;
						
						// Yes replaces the existing entry, No offers to add a homograph, and
						// Cancel stops with nothing saved.
						dres = MessageBox.Show("Sorry, this word exists already. Do you want to update the existing word's information?","Add new word",MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);
						if(dres == DialogResult.Yes)
						{
							// The old root's details are written to TempRoot.xml before DeleteInfo
							// removes its stored information.
							dsTemp = Morph.dsTempRoot;
							dsTemp.Clear();
							dvTemp = dsTemp.Tables[0].DefaultView;
							DataRowView drv=dvTemp.AddNew();
							drv.BeginEdit();
							drv["WordClass"]=wc;
							drv["Root"]=dv[0]["root"].ToString();
							drv["ParadigmID"]=dv[0]["paradigmID"].ToString();
							drv["gender"]=dv[0]["gender"].ToString();
							drv.EndEdit();
							dsTemp.AcceptChanges();
							dsTemp.WriteXml("../../data/TempRoot.xml");
							morph.DeleteInfo(dvTemp,0);
							// Removes the first matching root row. wordExists stays false, so the
							// new root is saved without a "!n" suffix.
							dv.Delete(0);
						}
						else if(dres == DialogResult.No)
						{
							dres = MessageBox.Show("Do you want to add this word as new word?","Add new word",MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);
							if(dres == DialogResult.Yes)
							{
								wordExists=true;
							}
							else if(dres == DialogResult.No)
							{
								return;
							}
							else if(dres == DialogResult.Cancel)
							{
								return;
							}
						}
						else if(dres == DialogResult.Cancel)
						{
							return;
						}
					}
					// Column order in the roots table is root, paradigm ID, gender.
					dr = dsRoots.Tables[0].NewRow();
					if(wordExists)
					{
						// The homograph number becomes one more than the highest existing "!n".
						// Example: roots "x", "x!0", "x!2" give homographNumber = 3. If only "x"
						// exists, the new root is "x!0". A non-numeric suffix makes int.Parse throw.
						for(int i=0; i<dv.Count; i++)
						{
							aRoot = conversion.UnicodeTOAkhar(dv[i][0].ToString());
							if(aRoot.IndexOf('!')>0)
							{
								aRoot = aRoot.Substring(aRoot.IndexOf('!')+1);
								if((int.Parse(aRoot))>=homographNumber)
									homographNumber = (int.Parse(aRoot))+1;
							}
						}
						dr[0]=conversion.AkharTOUnicode(word)+"!"+homographNumber;
					}
					else
						dr[0]=conversion.AkharTOUnicode(word);
					dr[1]=pID;
					dr[2]=g;
					dsRoots.Tables[0].Rows.Add(dr);
					dsRoots.AcceptChanges();
					// Nouns go back to their per-alphabet file, and the other three classes go to
					// one file each.
					if(wcID=="WC10")
						dsRoots.WriteXml("../../data/WC10/"+wcID+"Roots"+dataID+".xml");
					else
						dsRoots.WriteXml("../../data/"+wcID+"Roots.xml");
					dv.Dispose();

					// Each generated form becomes a data row of word, root, inflection ID. If the
					// same word already exists for the same root, its inflection ID is appended
					// instead: stored "3" plus form ID "7" gives "3-7".
					for(int i=0; i<dt.Rows.Count;i++)
					{
						if(wordExists)
						{
							dv = new DataView(dsData.Tables[0]);
							dv.Table.CaseSensitive=true;
							// The root written by the homograph branch carries the "!n" suffix, so
							// the filter must match that exact string.
							dv.RowFilter = "word = '" + conversion.AkharTOUnicode(dt.Rows[i][1].ToString()) + "' and root ='" + conversion.AkharTOUnicode(word) + "!" + homographNumber + "'";
							if(dv.Count>0)
							{
								dv[0][2]=dv[0][2] + "-" + dt.Rows[i][2].ToString();
								dsData.AcceptChanges();
								continue;
							}
							dr = dsData.Tables[0].NewRow();
							dr[0]=conversion.AkharTOUnicode(dt.Rows[i][1].ToString());
							dr[1]=conversion.AkharTOUnicode(word)+"!"+homographNumber;
						}
						else
						{
							dv=new DataView(dsData.Tables[0]);
							dv.Table.CaseSensitive=true;
							dv.RowFilter = "word = '" + conversion.AkharTOUnicode(dt.Rows[i][1].ToString()) + "' and root ='" + conversion.AkharTOUnicode(word) + "'";
							if(dv.Count>0)
							{
								dv[0][2]=dv[0][2] + "-" + dt.Rows[i][2].ToString();
								dsData.AcceptChanges();
								continue;
							}
							dr = dsData.Tables[0].NewRow();
							dr[0]=conversion.AkharTOUnicode(dt.Rows[i][1].ToString());
							dr[1]=conversion.AkharTOUnicode(word);
						}
						dr[2]=dt.Rows[i][2].ToString();
						dsData.Tables[0].Rows.Add(dr);
						dsData.AcceptChanges();
						dv.Dispose();
					}
					if(wcID=="WC10")
						dsData.WriteXml("../../data/WC10/"+wcID+"Data"+dataID+".xml");
					else
						dsData.WriteXml("../../data/"+wcID+"Data.xml");
					dataSaved = true;
					break;
				case "WC32":
				case "WC52":
				case "WC62":
				case "WC93":
					if(wcID == "WC32")
						dsData = Morph.dsWC32Data;
					else if (wcID == "WC52")
						dsData = Morph.dsWC52Data;
					else if (wcID == "WC62")
						dsData = Morph.dsWC62Data;
					else if (wcID == "WC93")
						dsData = Morph.dsWC93Data;
					// These classes have one column to fill: the Unicode word.
					dr = dsData.Tables[0].NewRow();
					dr[0]=conversion.AkharTOUnicode(word);
					dsData.Tables[0].Rows.Add(dr);
					dsData.AcceptChanges();
					dsData.WriteXml("../../data/"+wcID+"Data.xml");
					dataSaved = true;
					break;
				// Numerals and ordinals skip the duplicate-root check and always append a new root
				// row plus a row for every form.
				case "WC33"://numeral
				case "WC34"://ordinal
					pID = comboBoxParadigm.SelectedItem.ToString();
					if(wcID=="WC33")
					{
						dsRoots = Morph.dsWC33Roots;
						dsData = Morph.dsWC33Data;
					}
					else if(wcID == "WC34")
					{
						dsRoots = Morph.dsWC34Roots;
						dsData = Morph.dsWC34Data;
					}
					dr = dsRoots.Tables[0].NewRow();					
					dr[0]=conversion.AkharTOUnicode(word);
					dr[1]=pID;
					dsRoots.Tables[0].Rows.Add(dr);
					dsRoots.AcceptChanges();
					dsRoots.WriteXml("../../data/"+wcID+"Roots.xml");

					for(int i=0; i<dt.Rows.Count;i++)
					{
						dr = dsData.Tables[0].NewRow();
						dr[0]=conversion.AkharTOUnicode(dt.Rows[i][1].ToString());
						dr[1]=conversion.AkharTOUnicode(word);
						dr[2]=dt.Rows[i][2].ToString();
						dsData.Tables[0].Rows.Add(dr);
					}
					dsData.AcceptChanges();
					dsData.WriteXml("../../data/"+wcID+"Data.xml");
					dataSaved = true;
					break;
				case "WC41"://verb
					// Verbs keep all roots in one file but split form data by dataID. Roots have
					// paradigm, transitivity and causality columns.
					pID = comboBoxParadigm.SelectedItem.ToString();
					t = comboBoxTransitivity.SelectedItem.ToString();
					c = comboBoxCausality.SelectedItem.ToString();
					dsRoots = Morph.dsWC41Roots;
					dsData = Morph.dsWC41Data[dataID];
					dv=new DataView(dsRoots.Tables[0]);
					dv.Table.CaseSensitive=true;
					// Same bare-or-homograph root match as for nouns, against the verb roots
					// table.
					dv.RowFilter = "root = '" + conversion.AkharTOUnicode(word) + "' or root LIKE '" + conversion.AkharTOUnicode(word) + "!*'";
					if(dv.Count>0)
					{
						DialogResult dres;
						dres = MessageBox.Show("Sorry, this word exists already. Do you want to update the existing word's information?","Add new word",MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);
						if(dres == DialogResult.Yes)
						{
							// Saves transitivity and causality in place of gender, then deletes
							// the old entry as the noun branch does.
							dsTemp = Morph.dsTempRoot;
							dsTemp.Clear();
							dvTemp = dsTemp.Tables[0].DefaultView;
							DataRowView drv=dvTemp.AddNew();
							drv.BeginEdit();
							drv["WordClass"]=wc;
							drv["Root"]=dv[0]["root"].ToString();
							drv["ParadigmID"]=dv[0]["paradigmID"].ToString();
							drv["transitivity"]=dv[0]["transitivity"].ToString();
							drv["causality"]=dv[0]["causality"].ToString();
							drv.EndEdit();
							dsTemp.AcceptChanges();
							dsTemp.WriteXml("../../data/TempRoot.xml");
							morph.DeleteInfo(dvTemp,0);
							dv.Delete(0);
						}
						else if(dres == DialogResult.No)
						{
							dres = MessageBox.Show("Do you want to add this word as new word?","Add new word",MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);
							if(dres == DialogResult.Yes)
							{
								wordExists=true;
							}
							else if(dres == DialogResult.No)
							{
								return;
							}
							else if(dres == DialogResult.Cancel)
							{
								return;
							}
						}
						else if(dres == DialogResult.Cancel)
						{
							return;
						}
					}
					dr = dsRoots.Tables[0].NewRow();
					if(wordExists)
					{
						// Gives the next free homograph number, worked the same way as in the noun
						// branch above.
						for(int i=0; i<dv.Count; i++)
						{
							aRoot = conversion.UnicodeTOAkhar(dv[i][0].ToString());
							if(aRoot.IndexOf('!')>0)
							{
								aRoot = aRoot.Substring(aRoot.IndexOf('!')+1);
								if((int.Parse(aRoot))>=homographNumber)
									homographNumber = (int.Parse(aRoot))+1;
							}
						}
						dr[0]=conversion.AkharTOUnicode(word)+"!"+homographNumber;
					}
					else
					{
						dr[0]=conversion.AkharTOUnicode(word);
					}
					dr[1]=pID;
					dr[2]=t;
					dr[3]=c;
					dsRoots.Tables[0].Rows.Add(dr);
					dsRoots.AcceptChanges();
					// Verb roots are written to the single file in the WC41 folder.
					dsRoots.WriteXml("../../data/WC41/"+wcID+"Roots.xml");
					dv.Dispose();
					// Same merge-or-add rule as for nouns: a form already stored for this root
					// gets "-" plus the new inflection ID appended to column 2.
					for(int i=0; i<dt.Rows.Count;i++)
					{
						dr = dsData.Tables[0].NewRow();
						dr[0]=conversion.AkharTOUnicode(dt.Rows[i][1].ToString());
						if(wordExists)
						{
							dv = new DataView(dsData.Tables[0]);
							dv.Table.CaseSensitive=true;
							dv.RowFilter = "word = '" + conversion.AkharTOUnicode(dt.Rows[i][1].ToString()) + "' and root ='" + conversion.AkharTOUnicode(word) + "!" + homographNumber + "'";
							if(dv.Count>0)
							{
								dv[0][2]=dv[0][2] + "-" + dt.Rows[i][2].ToString();
								dsData.AcceptChanges();
								continue;
							}
							dr = dsData.Tables[0].NewRow();
							dr[0]=conversion.AkharTOUnicode(dt.Rows[i][1].ToString());
							dr[1]=conversion.AkharTOUnicode(word)+"!"+homographNumber;
						}
						else
						{
							dv=new DataView(dsData.Tables[0]);
							dv.Table.CaseSensitive=true;
							dv.RowFilter = "word = '" + conversion.AkharTOUnicode(dt.Rows[i][1].ToString()) + "' and root ='" + conversion.AkharTOUnicode(word) + "'";
							if(dv.Count>0)
							{
								dv[0][2]=dv[0][2] + "-" + dt.Rows[i][2].ToString();
								dsData.AcceptChanges();
								continue;
							}
							dr = dsData.Tables[0].NewRow();
							dr[0]=conversion.AkharTOUnicode(dt.Rows[i][1].ToString());
							dr[1]=conversion.AkharTOUnicode(word);
						}
						dr[2]=dt.Rows[i][2].ToString();
						dsData.Tables[0].Rows.Add(dr);
					}
					dsData.AcceptChanges();
					// Form data goes to the numbered file picked by the word's first letter.
					dsData.WriteXml("../../data/WC41/"+wcID+"Data"+dataID+".xml");
					dataSaved = true;
					break;
				case "WC70":
				case "WC80":
				case "WC91":
					// The chosen word type text is stored as is, next to the word.
					wt = comboBoxWordType.SelectedItem.ToString();
					if(wcID == "WC70")
						dsData = Morph.dsWC70Data;
					else if (wcID == "WC80")
						dsData = Morph.dsWC80Data;
					else if (wcID == "WC91")
						dsData = Morph.dsWC91Data;
					dr = dsData.Tables[0].NewRow();
					dr[0]=conversion.AkharTOUnicode(word);
					dr[1]=wt;
					dsData.Tables[0].Rows.Add(dr);
					dsData.AcceptChanges();
					dsData.WriteXml("../../data/"+wcID+"Data.xml");
					dataSaved = true;
					break;
				case "WC92":
					// Both values come from combo boxes that
					// comboBoxWordClass_SelectedIndexChanged set to their first item and hid.
					g = comboBoxGender.SelectedItem.ToString();
					nt = comboBoxNumber.SelectedItem.ToString();
					dsData = Morph.dsWC92Data;
					dr = dsData.Tables[0].NewRow();
					dr[0]=conversion.AkharTOUnicode(word);
					dr[1]=g;
					dr[2]=nt;
					dsData.Tables[0].Rows.Add(dr);
					dsData.AcceptChanges();
					dsData.WriteXml("../../data/"+wcID+"Data.xml");
					dataSaved = true;
					break;
				default:
					MessageBox.Show("Sorry, at present words of selected word class cannot be added through the 'Punjabi Morphological Analyzer'!", "Punjabi Morphological Analyzer", MessageBoxButtons.OK, MessageBoxIcon.Information);
					break;
			}
			// When nothing was saved, the inputs stay as they are so the user can correct them.
			if(dataSaved)
			{
				lblLastWordLabel.Visible=true;
				lblLastWord.Visible=true;
				lblLastWord.Text = word;
				// Reset reloads the word classes and leaves update mode, so the next entry starts
				// from an empty selection and deletes nothing.
				btnReset.PerformClick();
				txtWord.Focus();
			}
		}
		
		/// <summary>
		/// Clears the word, reloads the class list and hides every class-specific input. Setting
		/// the button text back leaves update mode.
		/// </summary>
		private void btnReset_Click(object sender, System.EventArgs e)
		{
			txtWord.Text = "";
			morph.LoadWordClasses(comboBoxWordClass);
			lblParadigm.Visible = false;
			comboBoxParadigm.Visible = false;
			lblParadigmsInfo.Visible = false;
			lblParadigmsInfo.Text = "";

			lblGender.Visible = false;
			comboBoxGender.Visible=false;

			lblWordType.Visible = false;
			comboBoxWordType.Visible = false;

			lblTransitivity.Visible = false;
			comboBoxTransitivity.Visible = false;
			lblNumber.Visible = false;
			comboBoxNumber.Visible = false;

			lblCausality.Visible = false;
			comboBoxCausality.Visible = false;
			btnAdd.Visible = false;
			btnAdd.Text = "Add word";
			dataGridWordForms.Visible = false;
		}

		/// <summary>
		/// Builds dt, the table of every form of the typed word under the chosen paradigm, and
		/// shows it in the grid. With no word typed it returns before showing the Add button.
		/// </summary>
		private void comboBoxParadigm_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string root = txtWord.Text.Trim();
			if(root.Length<=0)
				return;
			btnAdd.Visible = true;
			DataSet ds = new ParadigmsInfoSchema();
			string wordClassID = morph.GetWordClassID(comboBoxWordClass.SelectedItem.ToString());
			// Adjectives, adverbs and postpositions use the noun paradigm files, matching
			// LoadParadigms("WC10") in the class handler.
			if(wordClassID == "WC31"||wordClassID == "WC51"||wordClassID == "WC61")
				wordClassID = "WC10";
			if(wordClassID == "WC10"||wordClassID == "WC41")
				ds.ReadXml("../../data/" + wordClassID + "/" + wordClassID + "ParadigmsInfo.xml");
			else
				ds.ReadXml("../../data/" + wordClassID + "ParadigmsInfo.xml");
			DataView dv = new DataView(ds.Tables[0]);
			dv.RowFilter = "ParadigmID = '" + comboBoxParadigm.SelectedItem.ToString() + "'";
			// Column 1 of the first matching info row gives the description; a paradigm with no
			// info row has no row 0 to read.
			lblParadigmsInfo.Text = dv[0][1].ToString();
			dv.Dispose();
			ds.Dispose();
			ds = new ParadigmsSchema();
			if(wordClassID == "WC10"||wordClassID == "WC41")
				ds.ReadXml("../../data/" + wordClassID + "/" + wordClassID + "Paradigms.xml");
			else
				ds.ReadXml("../../data/" + wordClassID + "Paradigms.xml");
			dv=new DataView(ds.Tables[0]);
			dv.RowFilter = "ParadigmID = '" + comboBoxParadigm.SelectedItem.ToString() + "'";
			// Sorting by "S.No." is by string, so "10" sorts before "2".
			dv.Sort="S.No.";
			// The first six columns are shared by all classes. Each class then adds one column per
			// inflection feature, in the order of its inflection file's columns.
			dt=new DataTable();
			dt.Columns.Add("S.No.",typeof(string));
			dt.Columns.Add("Word",typeof(string));
			dt.Columns.Add("Inflection ID",typeof(string));
			dt.Columns.Add("Inflectional Suffix",typeof(string));
			dt.Columns.Add("Subtract",typeof(string));
			dt.Columns.Add("Add Chars",typeof(string));
			
			DataSet dsInflections = new DataSet();
			switch(wordClassID)
			{
				case "WC10":
				case "WC31":
				case "WC33":
				case "WC51":
				case "WC61":
					dt.Columns.Add("Inflectional Form",typeof(string));
					dt.Columns.Add("Number",typeof(string));
					dt.Columns.Add("Case",typeof(string));
					dsInflections = new NominalInflectionsSchema();
					// Numerals have their own inflection file; the noun-like classes share the
					// WC10 one.
					if(wordClassID == "WC33")
						dsInflections.ReadXml("../../data/WC33Inflections.xml");
					else
						dsInflections.ReadXml("../../data/WC10/WC10Inflections.xml");
					break;
				case "WC34":
					dt.Columns.Add("Inflectional Form",typeof(string));
					dt.Columns.Add("Gender",typeof(string));
					dt.Columns.Add("Number",typeof(string));
					dt.Columns.Add("Case",typeof(string));
					dsInflections = new OrdinalsInflectionsSchema();
					dsInflections.ReadXml("../../data/WC34Inflections.xml");
					break;
				case "WC41":
					dt.Columns.Add("Inflectional Class",typeof(string));
					dt.Columns.Add("Inflectional Form",typeof(string));
					dt.Columns.Add("Gender",typeof(string));
					dt.Columns.Add("Number",typeof(string));
					dt.Columns.Add("Person",typeof(string));
					dt.Columns.Add("Tense",typeof(string));
					dt.Columns.Add("Phase",typeof(string));
					dsInflections = new VerbalInflectionsSchema();
					dsInflections.ReadXml("../../data/WC41/WC41Inflections.xml");
					break;
				default:
					break;
			}
			for(int i=0;i<dv.Count;i++)
			{
				DataRow dr=dt.NewRow();
				dr[0]=dv[i][0].ToString();
				// For a hyphenated root, each part is inflected separately if the paradigm's form
				// also has a hyphen. If that form has '!' after its first character, the second
				// part is kept unchanged.
				if(root.IndexOf("-")>0&&root.IndexOf("-")!=root.Length)
				{
					if(dv[i][1].ToString().IndexOf("-")>0)
					{
						string root1=root.Substring(0,root.IndexOf("-"));
						root1=this.GenerateWord(root1,dv[i][3].ToString(),dv[i][4].ToString(),dv[i][5].ToString());
						string root2=root.Substring(root.IndexOf("-")+1);
						if(dv[i][1].ToString().IndexOf("!")<=0)
						{
							root2=this.GenerateWord(root2,dv[i][3].ToString(),dv[i][4].ToString(),dv[i][5].ToString());
						}
						dr[1]=root1+"-"+root2;
					}
					else
					{
						dr[1]=this.GenerateWord(root,dv[i][3].ToString(),dv[i][4].ToString(),dv[i][5].ToString());
					}
				}
				else
				{
					dr[1]=this.GenerateWord(root,dv[i][3].ToString(),dv[i][4].ToString(),dv[i][5].ToString());
				}
				dr[2]=dv[i][2].ToString();
				dr[3]=dv[i][3].ToString();
				dr[4]=dv[i][4].ToString();
				dr[5]=dv[i][5].ToString();
				// Copies feature columns 1 onward of the matching inflection row into dt columns 6
				// onward (j = 1 fills column 6). The count of added feature columns must equal the
				// inflection table's columns minus one, and every InflectionID must match a row.
				DataView dvInflections = new DataView(dsInflections.Tables[0]);
				dvInflections.RowFilter = "InflectionID = '" + dv[i][2].ToString() + "'";
				for(int j=1;j<dvInflections.Table.Columns.Count;j++)
					dr[5+j] = dvInflections[0][j].ToString();
				dt.Rows.Add(dr);
			}
			dt.AcceptChanges();
			dataGridWordForms.DataSource = dt;
			// Appends the form count to the paradigm description, for example "... - 12 forms".
			lblParadigmsInfo.Text = lblParadigmsInfo.Text + " - " + dt.Rows.Count.ToString() + " forms";
		}

		/// <summary>
		/// Builds one form: first drops subtract characters from the end of the root, then applies
		/// addChars. subtract must parse as an integer.
		/// </summary>
		private string GenerateWord(string root, string inflectionalSuffix, string subtract, string addChars)
		{
			string word = root;
			// Subtraction is skipped when it would remove more characters than the root has.
			if(int.Parse(subtract)>0&&root.Length>=int.Parse(subtract))
				word = root.Substring(0,root.Length-int.Parse(subtract));

			int i;
			if(addChars.IndexOf("!")>=0)
			{
				// "!n" inserts the suffix's first character n places from the end, then appends
				// the rest. "abcd" with "!1" and suffix "xyz" gives "abcxd" then "abcxdyz". If n
				// is larger than the length, the word is left unchanged.
				i = int.Parse(addChars.Substring(1));
				i = word.Length-i;
				if(i>=0)
				{
					word = word.Insert(i,inflectionalSuffix.Substring(0,1));
					word = word + inflectionalSuffix.Substring(1);
				}
			}
			else if(addChars.IndexOf("#")>=0)
			{
				// "#c" takes the character at position 1 of addChars, removes its last occurrence
				// and appends the suffix. "abca" with "#a" and suffix "s" gives "abcs". If '~' is
				// also present, that character is put back in front, giving "aabcs".
				string lastChar = addChars.Substring(1,1);
				if(word.IndexOf(lastChar)>=0)
				{
					i=word.LastIndexOf(lastChar);
					word = word.Remove(i,lastChar.Length);
					word = word + inflectionalSuffix;
					if(addChars.IndexOf("~")>=0)
						word = lastChar + word;
				}
				else
				{
					word = word + inflectionalSuffix;
				}
			}
			else if(addChars == "0" && inflectionalSuffix != "-")
			{
				word = word + inflectionalSuffix;
			}
			return word;
		}
		
		/// <summary>
		/// Loads a stored entry into the form for editing. Each SelectedItem assignment fires its
		/// change handler: choosing the class shows its inputs and loads paradigms, and choosing
		/// the paradigm rebuilds dt. txtWord is filled first so the paradigm handler does not
		/// return early.
		/// </summary>
		public void ShowUpdate(DataView dv, int pos)
		{
			txtWord.Text = dv[pos]["Root"].ToString();
			string wc = dv[pos]["WordClass"].ToString().Trim();
			comboBoxWordClass.SelectedItem = wc;
			wc = morph.GetWordClassID(wc);
			switch (wc.Trim())
			{
				case "WC10"://noun
				case "WC31"://adjective
				case "WC51"://adverb
				case "WC61"://postposition
					// The value must already be in the combo box list for the selection to take.
					comboBoxParadigm.SelectedItem = dv[pos]["ParadigmID"].ToString();
					comboBoxGender.SelectedItem = dv[pos]["Gender"].ToString();
					break;
				case "WC32":
				case "WC52":
				case "WC62":
				case "WC93":
					break;
				case "WC33"://numeral
				case "WC34"://ordinal
					comboBoxParadigm.SelectedItem = dv[pos]["ParadigmID"].ToString();
					break;
				case "WC41"://verb
					comboBoxParadigm.SelectedItem = dv[pos]["ParadigmID"].ToString();
					comboBoxTransitivity.SelectedItem = dv[pos]["Transitivity"].ToString();
					comboBoxCausality.SelectedItem = dv[pos]["Causality"].ToString();
					break;
				case "WC70":
				case "WC80":
				case "WC91":
					comboBoxWordType.SelectedItem = dv[pos]["Type"].ToString();
					break;
				case "WC92":
					comboBoxGender.SelectedItem = dv[pos]["Gender"].ToString();
					comboBoxNumber.SelectedItem = dv[pos]["Number"].ToString();
					break;
			}
			// btnAdd_Click checks this text for "Update" to decide whether to delete the stored
			// entry before saving.
			btnAdd.Text = "Update information";
			dvUpdate = dv;
			posUpdate = pos;
		}

		private void txtWord_Click(object sender, System.EventArgs e)
		{
			// Points the on-screen keyboard back at the word box when the user clicks into it.
			Keyboard.ctr=txtWord;
		}

		private void llblKeyboard_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Shows the keyboard only if it is hidden, and places it against this form's right
			// edge.
			if(keyboard != null)
			{
				if(!keyboard.Visible)
				{
					keyboard.Show();
					keyboard.Left=this.Right;
					keyboard.Top=this.Top;
				}
			}
			else if(keyboard==null)
			{
				keyboard = new Keyboard();
				keyboard.Show();
				keyboard.Left = this.Right;
				keyboard.Top = this.Top;
			}
		}

		private void llblMain_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			MainScreen.Show();
			// Dispose also calls MainScreen.Show and unloads the keyboard.
			this.Dispose();
		}
	}
}
