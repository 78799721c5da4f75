/*
 * Loads a word-class lexicon from XML files into static DataSets and answers WinForms queries over
 * it. LoadData must run first: it reads the word-class table, then starts one thread per file
 * group and joins them all, so every static set is filled before any lookup runs. Noun and
 * main-verb data are split into seven partitions, and each lookup picks a partition from the
 * word's first character through the DataID in the alphabet-filter table. GetWordForms and
 * GetRootInfo append result rows to a caller's DataView, which ShowWordForms and ShowRootInfo then
 * render. GenerateWordForms and LoadWords write straight into controls, and DeleteInfo removes
 * entries and rewrites their XML files. Because the sets are static, all Morph instances share
 * them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using PunjabiGrammarChecker.FontConverter;

namespace PunjabiGrammarChecker.MorphAnalyzer
{
	/// <summary>
	/// Handles morphology
	/// </summary>
	public class Morph
	{
		/// <summary>
		/// Converts between Unicode text and the Akhar form. Every word shown in a control passes
		/// through UnicodeTOAkhar, and DeleteInfo and LookForSimilar turn displayed or typed text
		/// back with AkharTOUnicode.
		/// </summary>
		Conversion conversion;
		
		// WordClasses
		public static DataSet dsWCID = null;
		// Nouns
		public static DataSet[] dsWC10Roots = null;
		/// <summary>
		/// Seven noun data sets, one per DataID partition. Slot k is filled by LoadNounDatak and
		/// read as dsWC10Data[dataId]. GetWordForms reads column 0 of a row as the word, column 1
		/// as its root and column 2 as a hyphen-separated list of inflection IDs.
		/// </summary>
		public static DataSet[] dsWC10Data = null;
		/// <summary>
		/// The noun paradigm sets are shared by all seven partitions and are loaded once, by
		/// LoadNounRoot0.
		/// </summary>
		public static DataSet dsWC10Paradigms = null;
		/// <summary>
		/// Besides nouns, GetWordForms and GenerateWordForms also use this inflection table for
		/// WC31, WC51 and WC61.
		/// </summary>
		public static DataSet dsWC10Inflections = null;
		public static DataSet dsWC10ParadigmsInfo = null;
		
		// Pronouns
		public static DataSet dsWC21Data = null;	// Personal Pronouns
		public static DataSet dsWC22Data = null;	// Possessive Pronouns
		public static DataSet dsWC23Data = null;	// Demonstative Pronouns
		public static DataSet dsWC24Data = null;	// Reflexive Pronouns
		public static DataSet dsWC25Data = null;	// Indefinite Pronouns
		public static DataSet dsWC26Data = null;	// Interrogative Pronouns
		
		// Adjectives
		public static DataSet dsWC31Roots = null;
		public static DataSet dsWC31Data = null;
		public static DataSet dsWC32Data = null;
		
		// Cardinals & Ordinals
		public static DataSet dsWC33Roots = null;
		/// <summary>
		/// GetWordForms filters these data rows on their own, while GenerateWordForms joins them to
		/// dsWC33Roots.
		/// </summary>
		public static DataSet dsWC33Data = null;
		public static DataSet dsWC33Paradigms = null;
		public static DataSet dsWC33Inflections = null;
		public static DataSet dsWC33ParadigmsInfo = null;
		public static DataSet dsWC34Roots = null;
		public static DataSet dsWC34Data = null;
		public static DataSet dsWC34Paradigms = null;
		public static DataSet dsWC34Inflections = null;
		public static DataSet dsWC34ParadigmsInfo = null;
		
		// Main Verbs
		public static DataSet dsWC41Roots = null;
		/// <summary>
		/// Main-verb data is partitioned by DataID like the noun data, but dsWC41Roots stays a
		/// single set.
		/// </summary>
		public static DataSet[] dsWC41Data = null;
		public static DataSet dsWC41Paradigms = null;
		public static DataSet dsWC41Inflections = null;
		public static DataSet dsWC41ParadigmsInfo = null;
		
		// Auxiliary Verbs
		public static DataSet dsWC46Data = null;
		
		// Adverbs
		public static DataSet dsWC51Roots = null;
		public static DataSet dsWC51Data = null;
		public static DataSet dsWC52Data = null;
		
		// Postpositions
		public static DataSet dsWC61Roots = null;
		public static DataSet dsWC61Data = null;
		public static DataSet dsWC62Data = null;
		
		// Misc
		public static DataSet dsWC70Data = null;		// Conjunctions
		public static DataSet dsWC80Data = null;		// Interjections
		public static DataSet dsWC91Data = null;		// Negative Particles
		public static DataSet dsWC92Data = null;		// Vocative Particles
		public static DataSet dsWC93Data = null;		// Others
		
		public static DataSet dsTempWordForm = null;	// Temp table holding various forms of a word
		public static DataSet dsTempRoot = null;	// holding root info of a word
		
		public static DataSet dsAlphabetFilter = null;

		

		/// <summary>
		/// Creates only the converter; the static sets stay null until LoadData runs.
		/// </summary>
		public Morph()
		{
			conversion = new Conversion();
		}
		
		/// <summary>
		/// Loads the required XML files containing the vocabulary data
		/// Called when the application starts
		/// </summary>
		public void LoadData()
		{
			// The arrays must exist before the threads start, since each loader thread assigns its
			// own slot. Their length of seven matches the seven loaders per group and the range of
			// DataID values used as indexes.
			dsWC10Roots = new DataSet[7];
			dsWC10Data = new DataSet[7];
			
			dsWC41Data = new DataSet[7];


			// The path is relative to the process's current directory, two levels up, so the data
			// folder must sit there at run time.
			string ROOTPATH = "../../data/";

			// The word-class table is read on the calling thread before any worker starts.
			dsWCID = new data.WordClassesSchema();
			dsWCID.ReadXml(ROOTPATH + "WordClasses.xml");

			// Each thread writes its own static fields, with no overlap, so no locking is used. An
			// exception from ReadXml, such as a missing file, is raised on that worker thread
			// rather than returned to the caller of LoadData.
			System.Threading.Thread t1 = new System.Threading.Thread(new System.Threading.ThreadStart(LoadNounRoot0));
			t1.Start();

			System.Threading.Thread t2 = new System.Threading.Thread(new System.Threading.ThreadStart(LoadNounRoot1));
			t2.Start();

			System.Threading.Thread t3 = new System.Threading.Thread(new System.Threading.ThreadStart(LoadNounRoot2));
			t3.Start();

			System.Threading.Thread t4 = new System.Threading.Thread(new System.Threading.ThreadStart(LoadNounRoot3));
			t4.Start();

			System.Threading.Thread t5 = new System.Threading.Thread(new System.Threading.ThreadStart(LoadNounRoot4));
			t5.Start();

			System.Threading.Thread t6 = new System.Threading.Thread(new System.Threading.ThreadStart(LoadNounRoot5));
			t6.Start();

			System.Threading.Thread t7 = new System.Threading.Thread(new System.Threading.ThreadStart(LoadNounRoot6));
			t7.Start();

			System.Threading.Thread t8 = new System.Threading.Thread(new System.Threading.ThreadStart(LoadNounData0));
			t8.Start();

			System.Threading.Thread t9 = new System.Threading.Thread(new System.Threading.ThreadStart(LoadNounData1));
			t9.Start();

			System.Threading.Thread t10 = new System.Threading.Thread(new System.Threading.ThreadStart(LoadNounData2));
			t10.Start();

			System.Threading.Thread t11 = new System.Threading.Thread(new System.Threading.ThreadStart(LoadNounData3));
			t11.Start();

			System.Threading.Thread t12 = new System.Threading.Thread(new System.Threading.ThreadStart(LoadNounData4));
			t12.Start();

			System.Threading.Thread t13 = new System.Threading.Thread(new System.Threading.ThreadStart(LoadNounData5));
			t13.Start();

			System.Threading.Thread t14 = new System.Threading.Thread(new System.Threading.ThreadStart(LoadNounData6));
			t14.Start();
			
			// Pronouns, adjectives, cardinals and ordinals, adverbs, postpositions and the misc
			// group each load on a single thread, which reads its files one after another.
			System.Threading.Thread t15 = new System.Threading.Thread(new System.Threading.ThreadStart(LoadPronoun));
			t15.Start();
			
			System.Threading.Thread t16 = new System.Threading.Thread(new System.Threading.ThreadStart(LoadAdjectives));
			t16.Start();

			System.Threading.Thread t17 = new System.Threading.Thread(new System.Threading.ThreadStart(LoadCO));
			t17.Start();

			// The verb root thread also loads the verb paradigm and inflection sets shared by all
			// seven verb partitions.
			System.Threading.Thread t18 = new System.Threading.Thread(new System.Threading.ThreadStart(LoadMainVerbRoot));
			t18.Start();

			System.Threading.Thread t19 = new System.Threading.Thread(new System.Threading.ThreadStart(LoadMainVerbData0));
			t19.Start();

			System.Threading.Thread t20 = new System.Threading.Thread(new System.Threading.ThreadStart(LoadMainVerbData1));
			t20.Start();

			System.Threading.Thread t21 = new System.Threading.Thread(new System.Threading.ThreadStart(LoadMainVerbData2));
			t21.Start();

			System.Threading.Thread t22 = new System.Threading.Thread(new System.Threading.ThreadStart(LoadMainVerbData3));
			t22.Start();

			System.Threading.Thread t23 = new System.Threading.Thread(new System.Threading.ThreadStart(LoadMainVerbData4));
			t23.Start();

			System.Threading.Thread t24 = new System.Threading.Thread(new System.Threading.ThreadStart(LoadMainVerbData5));
			t24.Start();

			System.Threading.Thread t25 = new System.Threading.Thread(new System.Threading.ThreadStart(LoadMainVerbData6));
			t25.Start();
			
			System.Threading.Thread t26 = new System.Threading.Thread(new System.Threading.ThreadStart(LoadAdverb));
			t26.Start();
			
			System.Threading.Thread t27 = new System.Threading.Thread(new System.Threading.ThreadStart(LoadPostposition));
			t27.Start();

			System.Threading.Thread t28 = new System.Threading.Thread(new System.Threading.ThreadStart(LoadMisc));
			t28.Start();

			
			// Every set is loaded when this returns, so a lookup right after it finds its data.
			foreach (System.Threading.Thread t in new System.Threading.Thread[] { t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11, t12, t13, t14,
				t15, t16, t17, t18, t19, t20, t21, t22, t23, t24, t25, t26, t27, t28 })
				t.Join();
			

		}

		/// <summary>
		/// Multi-threading: Loads data into different datasets for Root Nouns for different data ranges
		/// </summary>
		private void LoadNounRoot0()
		{
			// Partition 0's loader also reads the shared noun paradigm, inflection and
			// paradigm-info sets, so these are filled only after this thread ends.
			string ROOTPATH = "../../data/WC10/";
			
			dsWC10Roots[0] = new data.NominalRootsSchema();
			dsWC10Roots[0].ReadXml(ROOTPATH + "WC10Roots0.xml");

			dsWC10Paradigms = new data.ParadigmsSchema();
			dsWC10Paradigms.ReadXml(ROOTPATH + "WC10Paradigms.xml");

			dsWC10Inflections = new data.NominalInflectionsSchema();
			dsWC10Inflections.ReadXml(ROOTPATH + "WC10Inflections.xml");

			dsWC10ParadigmsInfo = new data.ParadigmsInfoSchema();
			dsWC10ParadigmsInfo.ReadXml(ROOTPATH + "WC10ParadigmsInfo.xml");
		}

		/// <summary>
		/// Loaders 1 to 6 each fill only their own slot, with a file number equal to the slot
		/// index.
		/// </summary>
		private void LoadNounRoot1()
		{
			string ROOTPATH = "../../data/WC10/";

			dsWC10Roots[1] = new data.NominalRootsSchema();
			dsWC10Roots[1].ReadXml(ROOTPATH + "WC10Roots1.xml");
		}

		private void LoadNounRoot2()
		{
			string ROOTPATH = "../../data/WC10/";

			dsWC10Roots[2] = new data.NominalRootsSchema();
			dsWC10Roots[2].ReadXml(ROOTPATH + "WC10Roots2.xml");
		}

		private void LoadNounRoot3()
		{
			string ROOTPATH = "../../data/WC10/";

			dsWC10Roots[3] = new data.NominalRootsSchema();
			dsWC10Roots[3].ReadXml(ROOTPATH + "WC10Roots3.xml");
		}

		private void LoadNounRoot4()
		{
			string ROOTPATH = "../../data/WC10/";

			dsWC10Roots[4] = new data.NominalRootsSchema();
			dsWC10Roots[4].ReadXml(ROOTPATH + "WC10Roots4.xml");
		}

		private void LoadNounRoot5()
		{
			string ROOTPATH = "../../data/WC10/";

			dsWC10Roots[5] = new data.NominalRootsSchema();
			dsWC10Roots[5].ReadXml(ROOTPATH + "WC10Roots5.xml");
		}

		private void LoadNounRoot6()
		{
			string ROOTPATH = "../../data/WC10/";

			dsWC10Roots[6] = new data.NominalRootsSchema();
			dsWC10Roots[6].ReadXml(ROOTPATH + "WC10Roots6.xml");
		}

		/// <summary>
		/// Data loaders follow the same pattern: LoadNounDatak reads WC10Datak.xml into slot k.
		/// </summary>
		private void LoadNounData0()
		{
			string ROOTPATH = "../../data/WC10/";
			
			dsWC10Data[0] = new data.DataSchema();
			dsWC10Data[0].ReadXml(ROOTPATH + "WC10Data0.xml");
		}

		private void LoadNounData1()
		{
			string ROOTPATH = "../../data/WC10/";
			
			dsWC10Data[1] = new data.DataSchema();
			dsWC10Data[1].ReadXml(ROOTPATH + "WC10Data1.xml");
		}

		private void LoadNounData2()
		{
			string ROOTPATH = "../../data/WC10/";
			
			dsWC10Data[2] = new data.DataSchema();
			dsWC10Data[2].ReadXml(ROOTPATH + "WC10Data2.xml");
		}

		private void LoadNounData3()
		{
			string ROOTPATH = "../../data/WC10/";
			
			dsWC10Data[3] = new data.DataSchema();
			dsWC10Data[3].ReadXml(ROOTPATH + "WC10Data3.xml");
		}

		private void LoadNounData4()
		{
			string ROOTPATH = "../../data/WC10/";
			
			dsWC10Data[4] = new data.DataSchema();
			dsWC10Data[4].ReadXml(ROOTPATH + "WC10Data4.xml");
		}

		private void LoadNounData5()
		{
			string ROOTPATH = "../../data/WC10/";
			
			dsWC10Data[5] = new data.DataSchema();
			dsWC10Data[5].ReadXml(ROOTPATH + "WC10Data5.xml");
		}

		private void LoadNounData6()
		{
			string ROOTPATH = "../../data/WC10/";
			
			dsWC10Data[6] = new data.DataSchema();
			dsWC10Data[6].ReadXml(ROOTPATH + "WC10Data6.xml");
		}

		/// <summary>
		/// Multi-threading: Loads data into different datasets for Pronouns
		/// </summary>
		private void LoadPronoun()
		{
			string ROOTPATH = "../../data/";

			// WC21 uses its own schema, and WC22 to WC26 share one. GetRootInfo and the
			// non-inflection branch of GetWordForms skip the first two columns of these tables
			// when copying attributes, because those columns are taken as the word and the root.
			dsWC21Data = new data.PersonalPronounsDataSchema();
			dsWC21Data.ReadXml(ROOTPATH + "WC21Data.xml");

			dsWC22Data = new data.PronounsDataSchema();
			dsWC22Data.ReadXml(ROOTPATH + "WC22Data.xml");
			
			dsWC23Data = new data.PronounsDataSchema();
			dsWC23Data.ReadXml(ROOTPATH + "WC23Data.xml");
			
			dsWC24Data = new data.PronounsDataSchema();
			dsWC24Data.ReadXml(ROOTPATH + "WC24Data.xml");
			
			dsWC25Data = new data.PronounsDataSchema();
			dsWC25Data.ReadXml(ROOTPATH + "WC25Data.xml");
			
			dsWC26Data = new data.PronounsDataSchema();
			dsWC26Data.ReadXml(ROOTPATH + "WC26Data.xml");
		}


		/// <summary>
		/// Multi-threading: Loads data into different datasets for Cardinals & Ordinals
		/// </summary>
		private void LoadCO()
		{
			string ROOTPATH = "../../data/";

			// WC33 and WC34 each have their own roots, data, paradigm, inflection and info sets.
			// The two inflection tables use different schemas.
			dsWC33Roots = new data.CardinalsOrdinalsRootsSchema();
			dsWC33Roots.ReadXml(ROOTPATH + "WC33Roots.xml");
			
			dsWC33Data = new data.DataSchema();
			dsWC33Data.ReadXml(ROOTPATH + "WC33Data.xml");
			
			dsWC33Paradigms = new data.ParadigmsSchema();
			dsWC33Paradigms.ReadXml(ROOTPATH + "WC33Paradigms.xml");

			dsWC33Inflections = new data.NominalInflectionsSchema();
			dsWC33Inflections.ReadXml(ROOTPATH + "WC33Inflections.xml");

			dsWC33ParadigmsInfo = new data.ParadigmsInfoSchema();
			dsWC33ParadigmsInfo.ReadXml(ROOTPATH + "WC33ParadigmsInfo.xml");

			dsWC34Roots = new data.CardinalsOrdinalsRootsSchema();
			dsWC34Roots.ReadXml(ROOTPATH + "WC34Roots.xml");
			
			dsWC34Data = new data.DataSchema();
			dsWC34Data.ReadXml(ROOTPATH + "WC34Data.xml");
			
			dsWC34Paradigms = new data.ParadigmsSchema();
			dsWC34Paradigms.ReadXml(ROOTPATH + "WC34Paradigms.xml");

			dsWC34Inflections = new data.OrdinalsInflectionsSchema();
			dsWC34Inflections.ReadXml(ROOTPATH + "WC34Inflections.xml");

			dsWC34ParadigmsInfo = new data.ParadigmsInfoSchema();
			dsWC34ParadigmsInfo.ReadXml(ROOTPATH + "WC34ParadigmsInfo.xml");
		}
		
		/// <summary>
		/// Multi-threading: Loads data into different datasets for Adjectives
		/// </summary>
		private void LoadAdjectives()
		{
			string ROOTPATH = "../../data/";

			// WC31 roots use the noun root schema, and WC32 is a plain word table with no roots
			// table.
			dsWC31Roots = new data.NominalRootsSchema();
			dsWC31Roots.ReadXml(ROOTPATH + "WC31Roots.xml");
			
			dsWC31Data = new data.DataSchema();
			dsWC31Data.ReadXml(ROOTPATH + "WC31Data.xml");
			
			dsWC32Data = new data.DataWordSchema();
			dsWC32Data.ReadXml(ROOTPATH + "WC32Data.xml");
		}
		
		/// <summary>
		/// Multi-threading: Loads data into different datasets for Main Verbs
		/// </summary>
		private void LoadMainVerbRoot()
		{
			string ROOTPATH = "../../data/WC41/";
			
			// Verb roots are not partitioned, so DeleteInfo writes them back to one roots file
			// while verb data goes to a numbered file.
			dsWC41Roots = new data.VerbalRootsSchema();
			dsWC41Roots.ReadXml(ROOTPATH + "WC41Roots.xml");
			
			dsWC41Paradigms = new data.ParadigmsSchema();
			dsWC41Paradigms.ReadXml(ROOTPATH + "WC41Paradigms.xml");
			
			dsWC41Inflections = new data.VerbalInflectionsSchema();
			dsWC41Inflections.ReadXml(ROOTPATH + "WC41Inflections.xml");

			dsWC41ParadigmsInfo = new data.ParadigmsInfoSchema();
			dsWC41ParadigmsInfo.ReadXml(ROOTPATH + "WC41ParadigmsInfo.xml");

		}

		private void LoadMainVerbData0()
		{
			string ROOTPATH = "../../data/WC41/";
			
			// Verb data loaders mirror the noun ones: slot k comes from WC41Datak.xml.
			dsWC41Data[0] = new data.DataSchema();
			dsWC41Data[0].ReadXml(ROOTPATH + "WC41Data0.xml");
		}

		private void LoadMainVerbData1()
		{
			string ROOTPATH = "../../data/WC41/";
			
			dsWC41Data[1] = new data.DataSchema();
			dsWC41Data[1].ReadXml(ROOTPATH + "WC41Data1.xml");
		}

		private void LoadMainVerbData2()
		{
			string ROOTPATH = "../../data/WC41/";
			
			dsWC41Data[2] = new data.DataSchema();
			dsWC41Data[2].ReadXml(ROOTPATH + "WC41Data2.xml");
		}

		private void LoadMainVerbData3()
		{
			string ROOTPATH = "../../data/WC41/";
			
			dsWC41Data[3] = new data.DataSchema();
			dsWC41Data[3].ReadXml(ROOTPATH + "WC41Data3.xml");
		}

		private void LoadMainVerbData4()
		{
			string ROOTPATH = "../../data/WC41/";
			
			dsWC41Data[4] = new data.DataSchema();
			dsWC41Data[4].ReadXml(ROOTPATH + "WC41Data4.xml");
		}

		private void LoadMainVerbData5()
		{
			string ROOTPATH = "../../data/WC41/";
			
			dsWC41Data[5] = new data.DataSchema();
			dsWC41Data[5].ReadXml(ROOTPATH + "WC41Data5.xml");
		}

		private void LoadMainVerbData6()
		{
			string ROOTPATH = "../../data/WC41/";
			
			dsWC41Data[6] = new data.DataSchema();
			dsWC41Data[6].ReadXml(ROOTPATH + "WC41Data6.xml");
		}

		/// <summary>
		/// Multi-threading: Loads data into different datasets for Adverbs
		/// </summary>
		private void LoadAdverb()
		{
			string ROOTPATH = "../../data/";

			// Adverbs and postpositions follow the adjective layout: a roots table, a data table
			// and a plain word table.
			dsWC51Roots = new data.NominalRootsSchema();
			dsWC51Roots.ReadXml(ROOTPATH + "WC51Roots.xml");
			
			dsWC51Data = new data.DataSchema();
			dsWC51Data.ReadXml(ROOTPATH + "WC51Data.xml");
			
			dsWC52Data = new data.DataWordSchema();
			dsWC52Data.ReadXml(ROOTPATH + "WC52Data.xml");
		}
		
		/// <summary>
		/// Multi-threading: Loads data into different datasets for Postpositions
		/// </summary>
		private void LoadPostposition()
		{
			string ROOTPATH = "../../data/";

			dsWC61Roots = new data.NominalRootsSchema();
			dsWC61Roots.ReadXml(ROOTPATH + "WC61Roots.xml");
			
			dsWC61Data = new data.DataSchema();
			dsWC61Data.ReadXml(ROOTPATH + "WC61Data.xml");
			
			dsWC62Data = new data.DataWordSchema();
			dsWC62Data.ReadXml(ROOTPATH + "WC62Data.xml");
		}

		private void LoadMisc()
		{
			string ROOTPATH = "../../data/";

			// Auxiliary verbs are loaded in this group, not with the main verbs.
			dsWC46Data = new data.AuxiliaryVerbSchema();
			dsWC46Data.ReadXml(ROOTPATH + "WC46Data.xml");

			dsWC70Data = new data.DataWordTypeSchema();
			dsWC70Data.ReadXml(ROOTPATH + "WC70Data.xml");
		
			dsWC80Data = new data.DataWordTypeSchema();
			dsWC80Data.ReadXml(ROOTPATH + "WC80Data.xml");
		
			dsWC91Data = new data.DataWordTypeSchema();
			dsWC91Data.ReadXml(ROOTPATH + "WC91Data.xml");
		
			dsWC92Data = new data.VocativeParticleDataSchema();
			dsWC92Data.ReadXml(ROOTPATH + "WC92Data.xml");
		
			dsWC93Data = new data.DataWordSchema();
			dsWC93Data.ReadXml(ROOTPATH + "WC93Data.xml");
			
			dsTempWordForm = new data.TempWordFormSchema();
			dsTempWordForm.ReadXml(ROOTPATH + "TempWordForm.xml");
			
			dsTempRoot = new data.TempRootSchema();
			dsTempRoot.ReadXml(ROOTPATH + "TempRoot.xml");

			// The filter table is loaded last in this thread, so DataID lookups work only after
			// LoadData has joined every thread.
			dsAlphabetFilter = new data.AlphabetFilterSchema();
			dsAlphabetFilter.ReadXml(ROOTPATH + "AlphabetFilter.xml");
		}

		/// <summary>
		/// Loads the Word Classes into the combobox
		/// </summary>
		/// <param name="combo">wordclass combobox to load data into</param>
		public void LoadWordClasses(ComboBox combo)
		{
			// Column 1 of the word-class table holds the display name, and column 0 holds the ID
			// that GetWordClassID returns.
			combo.Items.Clear();

			// DefaultView.Table is the underlying table, so every row is listed.
			DataTable dt = dsWCID.Tables[0].DefaultView.Table;
			foreach (DataRow dr in dt.Rows)
				combo.Items.Add(dr[1]);
			dt.Dispose();
		}		

		/// <summary>
		/// Gets the wordclass code from the wordclass name, e.g. NounCommon = WC10
		/// </summary>
		/// <param name="wordClass">word class for which is to be found</param>
		/// <returns>returns the wordclass code</returns>
		public string GetWordClassID(string wordClass)
		{
			// A view of its own: the screens' loader threads call this while the UI thread does. An
			// unknown name gives "WC", which matches no case label in the callers' switches.
			DataView dv = new DataView(dsWCID.Tables[0]);
			// The input is trimmed before matching, and the first matching row's column 0 is
			// returned, also trimmed.
			dv.Sort = "WordClass";
			dv.RowFilter = "WordClass = '" + wordClass.Trim() + "'";
			if (dv.Count > 0)
				return dv[0][0].ToString().Trim();
			else
				return "WC";
		}

		/// <summary>
		/// This function is called to load words into the list
		/// </summary>
		/// <param name="list">the list into which words are to be loaded</param>
		/// <param name="root">is this root of words?</param>
		/// <param name="WCID">word class id, i.e. unique number assigned to every word class</param>
		public void LoadWords(ListBox listUnicode, ListBox list, bool root, string WCID)
		{
			// ds starts as an empty set and the switch replaces it. WC10 and WC41 do not use it,
			// because they read every partition below.
			DataSet ds = new DataSet();
			DataView dv = new DataView();
			
			// Load Data for only one Word Class
			if (WCID.Trim() != "All")
			{
				switch(WCID.Trim())
				{
					// Only partition 0 is picked here; the WC10 branch further down reads all
					// seven.
					case "WC10":
						if (root)
							ds = dsWC10Roots[0];
						else
							ds = dsWC10Data[0];
						break;
					case "WC21":
						ds = dsWC21Data;
						break;
					case "WC22":
						ds = dsWC22Data;
						break;
					case "WC23":
						ds = dsWC23Data;
						break;
					case "WC24":
						ds = dsWC24Data;
						break;
					case "WC25":
						ds = dsWC25Data;
						break;
					case "WC26":
						ds = dsWC26Data;
						break;
					case "WC31":
						if (root)
							ds = dsWC31Roots;
						else
							ds = dsWC31Data;
						break;
					case "WC32":
						ds = dsWC32Data;
						break;
					case "WC33":
						if (root)
							ds = dsWC33Roots;
						else
							ds = dsWC33Data;
						break;
					case "WC34":
						if (root)
							ds = dsWC34Roots;
						else
							ds = dsWC34Data;
						break;
					case "WC41":
						if (root)
							ds = dsWC41Roots;
						else
							ds = dsWC41Data[0];
						break;
					case "WC46":
						ds = dsWC46Data;
						break;
					case "WC51":
						if (root)
							ds = dsWC51Roots;
						else
							ds = dsWC51Data;
						break;
					case "WC52":
						ds = dsWC52Data;
						break;
					case "WC61":
						if (root)
							ds = dsWC61Roots;
						else
							ds = dsWC61Data;
						break;
					case "WC62":
						ds = dsWC62Data;
						break;
					case "WC70":
						ds = dsWC70Data;
						break;
					case "WC80":
						ds = dsWC80Data;
						break;
					case "WC91":
						ds = dsWC91Data;
						break;
					case "WC92":
						ds = dsWC92Data;
						break;
					case "WC93":
						ds = dsWC93Data;
						break;
				}
				
				// Classes with a roots table sort roots by the root column. All other classes, and
				// every class when root is false, sort by word.
				string sortStr = "";
				if (root)
					if ( WCID == "WC10" || WCID == "WC31" || WCID == "WC33" || WCID == "WC34" || WCID == "WC41"
						|| WCID == "WC46"|| WCID == "WC51"|| WCID == "WC61")
						sortStr = "root ASC";
					else				
						sortStr = "word ASC";
				else
					sortStr = "word ASC";
				
				
				// Each partition is sorted on its own, so the list is ordered within a partition
				// but not across partitions. Every string goes into listUnicode as is and into
				// list converted, at the same index in both.
				if (WCID == "WC10")
				{
					for( int i = 0; i < 7; i++)
					{
						if (root)
							dv = new DataView(dsWC10Roots[i].Tables[0]);
						else
							dv = new DataView(dsWC10Data[i].Tables[0]);
						dv.Sort = sortStr; 				
						for (int j = 0; j < dv.Count; j++)
						{
							string s = dv[j][0].ToString();
							
							if (root)
							{
								listUnicode.Items.Add(s);
								list.Items.Add(conversion.UnicodeTOAkhar(s));
							}
							else
							{
								listUnicode.Items.Add(s);
								list.Items.Add(conversion.UnicodeTOAkhar(s));
							}
						}
					}
				}
				else if (WCID == "WC41")
				{
					if (root)
					{
						dv = new DataView(dsWC41Roots.Tables[0]);
						dv.Sort = sortStr; 				
				
						for (int i = 0; i < dv.Count; i++)
						{
							string s = dv[i][0].ToString();
						
							listUnicode.Items.Add(s);
							list.Items.Add(conversion.UnicodeTOAkhar(s));
						}
					}
					else
					{
						// Verb data is read across all seven partitions, in order 0 to 6.
						for (int k = 0; k < 7; k++)
						{
							dv = new DataView(dsWC41Data[k].Tables[0]);
							dv.Sort = sortStr; 				
				
							for (int i = 0; i < dv.Count; i++)
							{
								string s = dv[i][0].ToString();
						
								listUnicode.Items.Add(s);
								list.Items.Add(conversion.UnicodeTOAkhar(s));
							}
						}
					}
				}
				else
				{
					// This branch is reached for every other class and needs ds to hold a table,
					// so each ID in the word-class table must have a case in the switch above.
					dv = new DataView(ds.Tables[0]);
					dv.Sort = sortStr; 				
				
					for (int i = 0; i < dv.Count; i++)
					{
						string s;
						// With root true, pronouns and auxiliaries take column 1, their root,
						// since column 0 holds the word itself. Other classes take column 0.
						if (root)
							if ( WCID.StartsWith("WC2") ||  WCID.StartsWith("WC46") )
								 s = dv[i][1].ToString();
							else
								 s = dv[i][0].ToString();
						else
							 s = dv[i][0].ToString();
						// In these classes the same string can occur in several rows.
						// FindStringExact, which ignores case, drops repeats, and an item is added
						// to both lists together so they stay index-aligned. Other classes add
						// every row.
						if ( WCID.StartsWith("WC2") ||   WCID.StartsWith("WC33") ||  WCID.StartsWith("WC34") || WCID.StartsWith("WC46")  )
						{
						if(listUnicode.FindStringExact(s) < 0)
						{
							listUnicode.Items.Add(s);
							list.Items.Add(conversion.UnicodeTOAkhar(s));
						}
						}
						if (!WCID.StartsWith("WC2") && !WCID.StartsWith("WC33") && !WCID.StartsWith("WC34") && !WCID.StartsWith("WC46"))
						{
							listUnicode.Items.Add(s);
							list.Items.Add(conversion.UnicodeTOAkhar(s));
						}
					}
				}
			}
			else	// Load data for All Word Classes
			{
				// Recurses once per word-class ID, in table order, appending to the same two
				// lists.
				foreach(DataRow dr in dsWCID.Tables[0].Rows)
					LoadWords(listUnicode, list, root, dr[0].ToString());
			}
			dv.Dispose();
			ds.Dispose();
		}

		/// <summary>
		/// Called by SpellingChecker. Finds wordclass form matching a given word.
		/// </summary>
		/// <param name="word">word to be matched</param>
		/// <param name="wordClass">querying only this wordclass</param>
		/// <param name="dv">dataview in which to store results</param>
		/// <param name="root">the word being procecessed is root or inflection?</param>
		public void GetWordForms(string word, string wordClass, DataView dv, bool root)
		{
			// Rows are appended to the caller's dv. It must already have WordClass, Root and Word
			// columns, plus a column for every attribute name copied below.
			string SortName = "";
			string wordClassId = wordClass;
			bool masterRoot = false;

			// wordClass is a display name. It is stored as is in the WordClass column and turned
			// into an ID for the switch.
			if (wordClassId != "All")
				wordClassId = GetWordClassID(wordClass);

			DataSet dsW = new DataSet();
			DataView dvW = new DataView();
			DataSet dsD = new DataSet();
			DataView dvD = new DataView();
			DataSet dsI = new DataSet();
			DataView dvI = new DataView();
			
			int dataId = 0;
			
			// word must not be empty, since word[0] is read. A first character that appears in no
			// filter row leaves partition 0.
			DataView dvTemp = new DataView(dsAlphabetFilter.Tables[0]);
			dvTemp.RowFilter = "AlphabetsInUnicode like '*/" + word[0] + "/*'";
			if (dvTemp.Count > 0)
				dataId = int.Parse(dvTemp[0]["DataID"].ToString());

			if (wordClassId.Trim() != "All")
			{
				// SortName "root" marks tables read with the word in column 0 and its root in
				// column 1, and, outside pronouns and auxiliaries, the inflection list in column
				// 2. "word" marks word tables keyed on column 0. masterRoot marks classes whose
				// roots-table attributes are copied as well.
				switch(wordClassId.Trim())
				{
					case "WC10":
						dsW = dsWC10Roots[dataId];
						dsD = dsWC10Data[dataId];
						dsI = dsWC10Inflections;
						SortName = "root";
						masterRoot = true;
						dvW = new DataView(dsW.Tables[0]);
						break;
					case "WC21":
						dsD = dsWC21Data;
						SortName = "root";
						break;
					case "WC22":
						dsD = dsWC22Data;
						SortName = "root";
						break;
					case "WC23":
						dsD = dsWC23Data;
						SortName = "root";
						break;
					case "WC24":
						dsD = dsWC24Data;
						SortName = "root";
						break;
					case "WC25":
						dsD = dsWC25Data;
						SortName = "root";
						break;
					case "WC26":
						dsD = dsWC26Data;
						SortName = "root";
						break;
					case "WC31":
						dsW = dsWC31Roots;
						dsD = dsWC31Data;
						dsI = dsWC10Inflections;
						SortName = "root";
						masterRoot = true;
						dvW = new DataView(dsW.Tables[0]);
						break;
					case "WC32":
						dsD = dsWC32Data;
						SortName = "word";
						break;
					case "WC33":
						dsD = dsWC33Data;
						dsI = dsWC33Inflections;
						SortName = "root";
						break;
					case "WC34":
						dsD = dsWC34Data;
						dsI = dsWC34Inflections;
						SortName = "root";
						break;
					case "WC41":
						dsW = dsWC41Roots;
						dsD = dsWC41Data[dataId];
						dsI = dsWC41Inflections;
						SortName = "root";
						masterRoot = true;
						dvW = new DataView(dsW.Tables[0]);
						break;
					case "WC46":
						dsD = dsWC46Data;
						SortName = "root";
						break;
					case "WC51":
						dsW = dsWC51Roots;
						dsD = dsWC51Data;
						dsI = dsWC10Inflections;
						SortName = "root";
						masterRoot = true;
						dvW = new DataView(dsW.Tables[0]);
						break;
					case "WC52":
						dsD = dsWC52Data;
						SortName = "word";
						break;
					case "WC61":
						dsW = dsWC61Roots;
						dsD = dsWC61Data;
						dsI = dsWC10Inflections;
						SortName = "root";
						masterRoot = true;
						dvW = new DataView(dsW.Tables[0]);
						break;
					case "WC62":
						dsD = dsWC62Data;
						SortName = "word";
						break;
					case "WC70":
						dsD = dsWC70Data;
						SortName = "word";
						break;
					case "WC80":
						dsD = dsWC80Data;
						SortName = "word";
						break;
					case "WC91":
						dsD = dsWC91Data;
						SortName = "word";
						break;
					case "WC92":
						dsD = dsWC92Data;
						SortName = "word";
						break;
					case "WC93":
						dsD = dsWC93Data;
						SortName = "word";
						break;
				}

				dvD = new DataView(dsD.Tables[0]);
				// CaseSensitive is set on the shared table itself, not only on this view, so it
				// stays set for later filters on that table.
				dvD.Table.CaseSensitive = true;
				
				// Single quotes in word are doubled so they match literally inside the filter
				// string.
				if (root)
				{
					dvD.Sort = SortName;
					dvD.RowFilter = SortName + " = '" + word.Replace("'", "''") + "'";
				}
				else
				{
					dvD.Sort = "word";
					dvD.RowFilter = "word = '" + word.Replace("'", "''") + "'";
					
					// If the word's own partition has no match, nouns and verbs fall back to
					// scanning partitions 0 to 6 and keep the first one that matches. Other
					// classes then add no rows.
					if (dvD.Count <= 0)
					if (wordClassId == "WC41" || wordClassId == "WC10")
					{
						for(int i = 0; i < 7; i++)
						{
							if (wordClassId == "WC41")
								dvD = new DataView(dsWC41Data[i].Tables[0]);
							else if (wordClassId == "WC10")
								dvD = new DataView(dsWC10Data[i].Tables[0]);

							dvD.Sort = "word";
							dvD.RowFilter = "word = '" + word.Replace("'", "''") + "'";
						
							if (dvD.Count > 0)
								break;
						}
					}
				}

				// Each matching data row gives one result row per inflection ID in its list, or a
				// single row for classes handled without inflections.
				for (int i = 0; i < dvD.Count; i++)
				{
					DataRowView drv = dv.AddNew();
					
						drv.BeginEdit();

					// adding word class always
					drv["WordClass"] = wordClass;

					string rowRoot;
					if (SortName == "root")
						rowRoot = dvD[i][1].ToString().Trim();
					else
						rowRoot = dvD[i][0].ToString().Trim();
					string rowWord = dvD[i][0].ToString().Trim();
					
					drv["Root"] = rowRoot;
					drv["Word"] = rowWord;

					// The roots view is narrowed to the row's root. The copies below read dvW[0],
					// so a data row whose root is missing from the roots table makes that index
					// fail.
					if (masterRoot)
						dvW.RowFilter = "root = '" + dvD[i][1].ToString().Trim() + "'";

					int startPosW = 2;
					
					// Inflection columns from startPosW on are copied by name. For verbs startPosW
					// is 3, because column 1 is copied separately just before and column 2 is
					// skipped.
					if (SortName == "root" && !wordClassId.StartsWith("WC2") && !wordClassId.StartsWith("WC46"))
					{
						string inflection = dvD[i][2].ToString();
						dvI = new DataView(dsI.Tables[0]);
						if (wordClassId == "WC41")
							startPosW = 3;
	
						// The test IndexOf > 0 needs at least one character before the hyphen. For
						// "12-15" the loop takes "12", fills and closes that row, and opens a new
						// row with the same class, root and word. The code after the loop then
						// fills that row from "15", giving two rows.
						if (inflection.IndexOf("-") > 0)
						{
							while(inflection.IndexOf("-") > 0)
							{
							
								string iID = inflection.Substring(0, inflection.IndexOf("-"));
								inflection = inflection.Substring(inflection.IndexOf("-") + 1);
								// The ID must exist in the inflection table, since dvI[0] is read
								// without a count check.
								dvI.RowFilter = "InflectionID = '" + iID + "'";
				
								if (masterRoot)
								{
									// Roots-table columns from index 2 on are copied into every
									// row, so each inflection row also carries the root's
									// attributes.
									for (int j = 2; j < dvW.Table.Columns.Count; j++)
										drv[dvW.Table.Columns[j].ColumnName] = dvW[0][j].ToString();
								}
								if (wordClassId == "WC41")
									drv[dvI.Table.Columns[1].ColumnName] = dvI[0][1].ToString();

								for (int j = startPosW; j < dvI.Table.Columns.Count; j++)
									drv[dvI.Table.Columns[j].ColumnName] = dvI[0][j].ToString();
								
									drv.EndEdit();
								drv = dv.AddNew();
									drv.BeginEdit();
								
								// adding word class always
								drv["WordClass"] = wordClass;

								drv["Root"] = rowRoot;
								drv["Word"] = rowWord;
							}
						}
						
						// When the list has no hyphen, this is its only ID.
						dvI.RowFilter = "InflectionID = '" + inflection + "'";
				
						if (masterRoot)
						{
							for (int j = 2; j < dvW.Table.Columns.Count; j++)
								drv[dvW.Table.Columns[j].ColumnName] = dvW[0][j].ToString();
						}
						if (wordClassId == "WC41")
							drv[dvI.Table.Columns[1].ColumnName] = dvI[0][1].ToString();

						for (int j = startPosW; j < dvI.Table.Columns.Count; j++)
							drv[dvI.Table.Columns[j].ColumnName] = dvI[0][j].ToString();
					}
					else
					{
						
						// Tables without inflections copy their own columns. Most start from
						// column 1; pronouns start from 2, because their column 1 is the root
						// already stored.
						if ( !wordClassId.StartsWith("WC2") )
							startPosW = 1;
						for (int j = startPosW; j < dvD.Table.Columns.Count; j++)
							drv[dvD.Table.Columns[j].ColumnName] = dvD[i][j].ToString();
					}

					drv.EndEdit();
				}
			}
			else
			{
				// Recurses with each class's display name from column 1, which the recursive call
				// turns back into an ID.
				foreach (DataRow dr in dsWCID.Tables[0].Rows)
					GetWordForms(word, dr[1].ToString(), dv, root);
			}
		}
		
		/// <summary>
		/// Called from GramChecker. Generates the wordclass forms matching a given word by using characteristics of a reference word matching the given word
		/// </summary>
		/// <param name="word">word to form</param>
		/// <param name="wordClass">word class to query, can be All</param>
		/// <param name="rtBox">control holding the results</param>
		/// <param name="lblCount">control holding the count of matching words</param>
		/// <param name="gInfo">information of reference word</param>
		public void GenerateWordForms(string word, string wordClass, RichTextBox rtBox, Label lblCount, string[,] gInfo)
		{
			// Column 1 of gInfo holds the reference word's values. What each row means depends on
			// the class, as the filters below read them.
			bool masterRoot = false;

			string wordClassId = wordClass;

			if (wordClassId != "All")
				wordClassId = GetWordClassID(wordClass);

			DataSet dsW = new DataSet();
			DataView dvW = new DataView();
			DataSet dsD = new DataSet();
			DataView dvD = new DataView();
			DataSet dsI = new DataSet();
			DataView dvI = new DataView();
			
			// For All, nothing is written and the count label is left unchanged.
			if (wordClassId == "All")
				return;

			int dataId = 0;
			
			DataView dvTemp = new DataView(dsAlphabetFilter.Tables[0]);
			dvTemp.RowFilter = "AlphabetsInUnicode like '*/" + word[0] + "/*'";
			if (dvTemp.Count > 0)
				dataId = int.Parse(dvTemp[0]["DataID"].ToString());
			
			
			// Unlike in GetWordForms, WC33 and WC34 here also go through their roots tables.
			switch(wordClassId)
			{
				case "WC10":
					dsW = dsWC10Roots[dataId];
					dsD = dsWC10Data[dataId];
					dsI = dsWC10Inflections;
					masterRoot = true;
					break;
				case "WC21":
					dsD = dsWC21Data;
					break;
				case "WC22":
					dsD = dsWC22Data;
					break;
				case "WC23":
					dsD = dsWC23Data;
					break;
				case "WC24":
					dsD = dsWC24Data;
					break;
				case "WC25":
					dsD = dsWC25Data;
					break;
				case "WC26":
					dsD = dsWC26Data;
					break;
				case "WC31":
					dsW = dsWC31Roots;
					dsD = dsWC31Data;
					dsI = dsWC10Inflections;
					masterRoot = true;
					break;
				case "WC32":
					dsD = dsWC32Data;
					break;
				case "WC33":
					dsW = dsWC33Roots;
					dsD = dsWC33Data;
					dsI = dsWC33Inflections;
					masterRoot = true;
					break;
				case "WC34":
					dsW = dsWC34Roots;
					dsD = dsWC34Data;
					dsI = dsWC34Inflections;
					masterRoot = true;
					break;
				case "WC41":
					dsW = dsWC41Roots;
					dsD = dsWC41Data[dataId];
					dsI = dsWC41Inflections;
					masterRoot = true;
					break;
				case "WC46":
					dsD = dsWC46Data;
					break;
				case "WC51":
					dsW = dsWC51Roots;
					dsD = dsWC51Data;
					dsI = dsWC10Inflections;
					masterRoot = true;
					break;
				case "WC52":
					dsD = dsWC52Data;
					break;
				case "WC61":
					dsW = dsWC61Roots;
					dsD = dsWC61Data;
					dsI = dsWC10Inflections;
					masterRoot = true;
					break;
				case "WC62":
					dsD = dsWC62Data;
					break;
				case "WC93":
					dsD = dsWC93Data;
					break;
				case "WC70":
					dsD = dsWC70Data;
					break;
				case "WC80":
					dsD = dsWC80Data;
					break;
				case "WC91":
					dsD = dsWC91Data;
					break;
				case "WC92":
					dsD = dsWC92Data;
					break;
			}

			// wc filters the data table directly. For classes with masterRoot set, wcr filters the
			// roots table and wcr2 the inflection table. Values are placed between single quotes
			// as given.
			string wc = "", wcr = "", wcr2 = "";
			
			switch(wordClassId)
			{
				case "WC10":
				case "WC31":
				case "WC51":
				case "WC61":
					// Nouns, adjectives, adverbs and postpositions pick roots by gender (gInfo row
					// 0) and inflections by number and case (rows 1 and 2).
					wcr = "root = '" + word + "' and gender = '" + gInfo[0, 1] + "'";
					wcr2 = "number = '" + gInfo[1, 1] + "' and case = '" + gInfo[2, 1] + "'";
					break;
				case "WC21":
					// Personal pronouns filter their data table on root plus gInfo rows 0 to 3:
					// gender, number, person and case.
					wc = "root = '" + word + "' and gender = '" + gInfo[0, 1] + "' and number = '" + gInfo[1, 1] + "' and person = '" + gInfo[2, 1] + "' and case = '" + gInfo[3, 1] + "'";
					break;
				case "WC22":
				case "WC23":
				case "WC24":
				case "WC25":
				case "WC26":
					wc = "root = '" + word + "' and gender = '" + gInfo[0, 1] + "' and number = '" + gInfo[1, 1] + "' and case = '" + gInfo[2, 1] + "'";
					break;
				case "WC32":
				case "WC52":
				case "WC62":
				case "WC93":
					wc = "word = '" + word + "'";
					break;
				case "WC33":
					wcr = "root = '" + word + "'";
					// Cardinals take number and case from rows 0 and 1. Ordinals below add gender
					// as row 0, which moves number and case to rows 1 and 2.
					wcr2 = "number = '" + gInfo[0, 1] + "' and case = '" + gInfo[1, 1] + "'";
					break;
				case "WC34":
					wcr = "root = '" + word + "'";
					wcr2 = "gender = '" + gInfo[0, 1] + "' and number = '" + gInfo[1, 1] + "' and case = '" + gInfo[2, 1] + "'";
					break;
				case "WC41":
					// For verbs, gInfo rows 5 and 6 select the root by transitivity and causality,
					// and rows 0 to 4 select inflections by gender, number, person, tense and
					// phase.
					wcr = "root = '" + word + "' and transitivity = '" + gInfo[5, 1] + "' and causality = '" + gInfo[6, 1] + "'";
					wcr2 = "gender = '" + gInfo[0, 1] + "' and number = '" + gInfo[1, 1] + "' and person = '" + gInfo[2, 1] + "'  and tense = '" + gInfo[3, 1] + "' and phase = '" + gInfo[4, 1] + "'";
					break;
				case "WC46":
					wc = "root = '" + word + "' and gender = '" + gInfo[0, 1] + "' and number = '" + gInfo[1, 1] + "' and person = '" + gInfo[2, 1] + "' and tense = '" + gInfo[3, 1] + "'";
					break;
				case "WC70":
				case "WC80":
				case "WC91":
					// These classes match the word plus a type taken from row 0.
					wc = "word = '" + word + "' and type =  '" + gInfo[0, 1] + "'";
					break;
				case "WC92":
					wc = "word = '" + word + "' and gender = '" + gInfo[0, 1] + "' and number = '" + gInfo[1, 1] + "'";
					break;
			}
			
			int iteration = 0;
			// Roots that match wcr are joined to data rows on root, and each inflection ID of a
			// data row is tested against wcr2. A word is printed once for each ID that passes, so
			// a word with two passing IDs appears twice.
			if (masterRoot)
			{
				dvW = new DataView(dsW.Tables[0]);
				dvW.RowFilter = wcr;
				for (int i = 0; i < dvW.Count; i++)
				{
					dvD = new DataView(dsD.Tables[0]);
					// dvW[i][0] is taken as the root, so this join reads roots tables with the
					// root in column 0.
					dvD.RowFilter = "root = '" + dvW[i][0].ToString() + "'";
					for (int j = 0; j < dvD.Count; j++)
					{
						dvI = new DataView(dsI.Tables[0]);
						string inflection = dvD[j][2].ToString();

						// The list is split on hyphens as in GetWordForms, but here an ID only
						// prints the word, and only when its inflection row also matches wcr2.
						if (inflection.IndexOf("-") > 0)
						{
							while(inflection.IndexOf("-") > 0)
							{
							
								string iID = inflection.Substring(0, inflection.IndexOf("-"));
								inflection = inflection.Substring(inflection.IndexOf("-") + 1);
								dvI.RowFilter = "InflectionID = '" + iID + "' and " + wcr2;
				
								if (dvI.Count > 0)
								{
									string s1 = dvD[j][0].ToString();
				
									s1 = conversion.UnicodeTOAkhar(s1);
									rtBox.AppendText(s1);
									// Selects the last s1.Length characters of the trimmed text,
									// which is the word just appended, so its font can be set
									// before the newline follows.
									rtBox.Select(rtBox.Text.Trim().Length - s1.Length, s1.Length);
									rtBox.SelectionFont = new System.Drawing.Font("Akhar", 10F, System.Drawing.FontStyle.Bold);
									rtBox.AppendText("\n");
									iteration++;
								}
							}
						}
						dvI.RowFilter = "InflectionID = '" + inflection + "' and " + wcr2;

						if (dvI.Count > 0)
						{
							string s1 = dvD[j][0].ToString();
				
							s1 = conversion.UnicodeTOAkhar(s1);
							rtBox.AppendText(s1);
							rtBox.Select(rtBox.Text.Trim().Length - s1.Length, s1.Length);
							rtBox.SelectionFont = new System.Drawing.Font("Akhar", 10F, System.Drawing.FontStyle.Bold);
							rtBox.AppendText("\n");
							iteration++;
						}
					}
				}
				rtBox.Refresh();

				// The label works as a running total: the number before its first space is read
				// and this call's matches are added. With "3 matching results found" and 2 new
				// matches it becomes "5 matching results found". Text without a space counts as 0,
				// and a first token that is not a number makes int.Parse throw.
				int count;
				if (lblCount.Text.Trim().IndexOf(" ") > 0)
					count = int.Parse(lblCount.Text.Trim().Substring(0, lblCount.Text.Trim().IndexOf(" ")));
				else
					count = 0;
				lblCount.Text = (count + iteration).ToString() + " matching results found";
				
			}
			else
			{
				// Classes without a roots table print every data row that matches wc.
				dvD = new DataView(dsD.Tables[0]);
				dvD.RowFilter = wc;
				
				for (int i = 0; i < dvD.Count; i++)
				{
					string s = dvD[i][0].ToString();
				
					s = conversion.UnicodeTOAkhar(s);
					rtBox.AppendText(s);
					rtBox.Select(rtBox.Text.Trim().Length - s.Length, s.Length);
					rtBox.SelectionFont = new System.Drawing.Font("Akhar", 10F, System.Drawing.FontStyle.Bold);
					rtBox.AppendText("\n");
					iteration++;
				}
				rtBox.Refresh();

				int count;
				// In this branch too the label is a running total, parsed the same way.
				if (lblCount.Text.Trim().IndexOf(" ") > 0)
					count = int.Parse(lblCount.Text.Trim().Substring(0, lblCount.Text.Trim().IndexOf(" ")));
				else
					count = 0;
				lblCount.Text = (count + iteration).ToString() + " matching results found";
			}
		}

		/// <summary>
		/// Called from GramChecker when doing query with root and not inflection
		/// </summary>
		/// <param name="dv">dv containing all relevant info about the word as well as its roots</param>
		/// <param name="rtBox">control where results are to be stored</param>
		/// <param name="lblCount">count of results</param>
		public void ShowWordForms(DataView dv, RichTextBox rtBox, Label lblCount, bool showRoot)
		{
			// A header is written each time WordClass changes from the previous row, so a dv
			// sorted by class gives one header per class.
			if (dv.Count <= 0)
				lblCount.Text = "0 matching records found";
			else
			{
				string fRoot = "";
				string wordClass = "";
				string s;
				
				for (int i = 0; i < dv.Count; i++)
				{
					// newWord is false only when the class has just changed from an earlier one,
					// and then the root or word is printed even if it equals the last one. Within
					// a class it is printed only when it differs from the last printed value, so a
					// run of rows with the same root shows it once.
					bool newWord = false;
					if (wordClass == "")
						newWord = true;

					if (wordClass != dv[i]["wordClass"].ToString())
					{
						if (wordClass != "")
							rtBox.AppendText("\n");
						wordClass = dv[i]["wordClass"].ToString();
						rtBox.AppendText(dv[i]["wordClass"].ToString() + "\n----------------------------\n");
					}
					else
						newWord = true;
					
					if (showRoot)
						s = dv[i]["root"].ToString();
					else
						s = dv[i]["word"].ToString();

					if (fRoot != s || !newWord)
					{
						fRoot = s;
						if (showRoot)
							rtBox.AppendText("Root = ");
						s = conversion.UnicodeTOAkhar(s);
						if (showRoot)
						{
							rtBox.AppendText(s);
							rtBox.Select(rtBox.Text.Trim().Length - s.Length, s.Length);
							rtBox.SelectionFont = new System.Drawing.Font("Akhar", 10F, System.Drawing.FontStyle.Bold);
							rtBox.AppendText("\n");
						}
						else
						{
							// In word mode the word is followed by a hyphen, which is left out of
							// the bold selection.
							rtBox.AppendText(s + "-");
							rtBox.Select(rtBox.Text.Trim().Length - s.Length - 1, s.Length);
							rtBox.SelectionFont = new System.Drawing.Font("Akhar", 10F, System.Drawing.FontStyle.Bold);
						}
					}
					
					bool bracketOpen = false;
					bool separatorDue = false;

					// Columns from index 3 on are listed as "Name: value", separated by "; ", and
					// the value "?" is skipped. In word mode the bracket always opens, so a row
					// with no values ends with " ()". In root mode it opens at the first value.
					// Columns A="x", B="?", C="y" give " (A: x; C: y)".
					for (int j = 3; j < dv.Table.Columns.Count; j++)
					{
						if (!bracketOpen && !showRoot)
						{
							bracketOpen = true;
							rtBox.AppendText(" (");
						}

						if (dv[i][j].ToString() != "?")
						{
							
							if (!bracketOpen)
							{
								bracketOpen = true;
								rtBox.AppendText(" (");	
							}

							if (separatorDue)
							{
								separatorDue = false;
								rtBox.AppendText("; ");
							}

							rtBox.AppendText(dv.Table.Columns[j].ColumnName + ": " + dv[i][j].ToString());
							separatorDue = true;
						}
					}
					if (bracketOpen)
						rtBox.AppendText(")");

					rtBox.AppendText("\n");
				}
				
				rtBox.Refresh();
				// The label counts the rows in dv, not the lines printed.
				lblCount.Text = dv.Count.ToString() + " matching results found";
			}
		}

		/// <summary>
		/// Called when doing query with inflection and not root
		/// </summary>
		/// <param name="word">word that is being searched for</param>
		/// <param name="wordClass">word class being searched in, can be All</param>
		/// <param name="dv">dataview containing result</param>
		public void GetRootInfo(string word, string wordClass, DataView dv)
		{
			string SortName = "";
			// With rootCondition false, only the root and the class are stored, with no attribute
			// columns. columns is the first column copied: 2 for pronouns, whose column 1 is the
			// root.
			bool rootCondition = true;
			int columns = 1;

			string wordClassId = wordClass;

			if (wordClassId != "All")
				wordClassId = GetWordClassID(wordClass);

			DataSet dsW = new DataSet();
			DataView dvW = new DataView();

			int dataId = 0;
			
			// word must not be empty. Among the tables used here, only the noun roots are
			// partitioned, so the partition matters only for nouns.
			DataView dvTemp = new DataView(dsAlphabetFilter.Tables[0]);
			dvTemp.RowFilter = "AlphabetsInUnicode like '*/" + word[0] + "/*'";
			if (dvTemp.Count > 0)
				dataId = int.Parse(dvTemp[0]["DataID"].ToString());

			if (wordClassId.Trim() != "All")
			{
				switch(wordClassId.Trim())
				{
					case "WC10":
						dsW = dsWC10Roots[dataId];
						SortName = "root";
						break;
					case "WC21":
						dsW = dsWC21Data;
						SortName = "root";
						columns = 2;
						break;
					case "WC22":
						dsW = dsWC22Data;
						SortName = "root";
						columns = 2;
						break;
					case "WC23":
						dsW = dsWC23Data;
						SortName = "root";
						columns = 2;
						break;
					case "WC24":
						dsW = dsWC24Data;
						SortName = "root";
						columns = 2;
						break;
					case "WC25":
						dsW = dsWC25Data;
						SortName = "root";
						columns = 2;
						break;
					case "WC26":
						dsW = dsWC26Data;
						SortName = "root";
						columns = 2;
						break;
					case "WC31":
						dsW = dsWC31Roots;
						SortName = "root";
						break;
					case "WC32":
						dsW = dsWC32Data;
						SortName = "word";
						rootCondition = false;
						break;
					case "WC33":
						dsW = dsWC33Roots;
						SortName = "root";
						break;
					case "WC34":
						dsW = dsWC34Roots;
						SortName = "root";
						break;
					case "WC41":
						dsW = dsWC41Roots;
						SortName = "root";
						break;
					case "WC46":
						dsW = dsWC46Data;
						SortName = "root";
						break;
					case "WC51":
						dsW = dsWC51Roots;
						SortName = "root";
						break;
					case "WC52":
						dsW = dsWC52Data;
						SortName = "word";
						rootCondition = false;
						break;
					case "WC61":
						dsW = dsWC61Roots;
						SortName = "root";
						break;
					case "WC62":
						dsW = dsWC62Data;
						SortName = "word";
						rootCondition = false;
						break;
					case "WC70":
						dsW = dsWC70Data;
						SortName = "word";
						break;
					case "WC80":
						dsW = dsWC80Data;
						SortName = "word";
						break;
					case "WC91":
						dsW = dsWC91Data;
						SortName = "word";
						break;
					case "WC92":
						dsW = dsWC92Data;
						SortName = "word";
						break;
					case "WC93":
						dsW = dsWC93Data;
						SortName = "word";
						rootCondition = false;
						break;
				}

				dvW = new DataView(dsW.Tables[0]);
				// One filter runs over a single table, with no fallback to other partitions.
				dvW.RowFilter = SortName + " = '" + word + "'";
				for (int i = 0; i < dvW.Count; i++)
				{
					DataRowView drv = dv.AddNew();
					
						drv.BeginEdit();

					// The stored root is the Akhar form of the query word, not a value read from
					// the table.
					drv["root"] = conversion.UnicodeTOAkhar(word);
					drv["WordClass"] = wordClass;
					
					if (rootCondition)
					{
						for (int j = columns; j < dvW.Table.Columns.Count; j++)
							drv[dvW.Table.Columns[j].ColumnName] = dvW[i][j].ToString();
					}

					drv.EndEdit();

				}
			}
			else
			{
				// Recurses with each class's display name.
				foreach (DataRow dr in dsWCID.Tables[0].Rows)
				{
						GetRootInfo(word, dr[1].ToString(), dv);
				}
			}
		}

		/// <summary>
		/// Called when doing query with inflection and not root
		/// </summary>
		/// <param name="dv">dv containing all relevant info about the word as well as its roots</param>
		/// <param name="list">control where results are to be stored</param>
		/// <param name="lblCount">count of results</param>
		public void ShowRootInfo(DataView dv, ListBox list, Label lblCount)
		{
			if (dv.Count <= 0)
				lblCount.Text = "0 matching records found";
			else
			{
				string s;
				bool separatorDue = false;
				for (int i = 0; i < dv.Count; i++)
				{
					// Each row becomes one line built from column 1 on, which skips column 0 and
					// any value of "?". A line already in list, compared ignoring case, is not
					// added again.
					s = "";
					separatorDue = false;
					for (int j = 1; j < dv.Table.Columns.Count; j++)
					{
						if (dv[i][j].ToString() != "?")
						{
							if (separatorDue)
							{
								separatorDue = false;
								s += "; ";
							}
							s += dv.Table.Columns[j].ColumnName + ": " + dv[i][j].ToString();
							separatorDue = true;
						}
					}
					if (list.FindStringExact(s) < 0)
						list.Items.Add(s);
				}
				// The label counts every item in list, including any that were there before this
				// call.
				lblCount.Text = list.Items.Count + " matching results found";
			}
		}

		/// <summary>
		/// Deletes a given entry from data files
		/// </summary>
		/// <param name="dv">dataview</param>
		/// <param name="pos">position of entry to be deleted</param>
		public void DeleteInfo(DataView dv, int pos)
		{
			DataSet dsW = new DataSet();
			DataView dvW = new DataView();
			DataSet dsR = new DataSet();
			DataView dvR = new DataView();
			
			// The selected row's Root is in Akhar form and is converted to Unicode to match the
			// stored data.
			string s = dv[pos]["Root"].ToString().Trim();
			s = conversion.AkharTOUnicode(s);

			string col = "";
			string val = "";

			
			// WordClass holds the display name, so it is turned into an ID here.
			string wordClassId = dv[pos]["WordClass"].ToString().Trim();
			wordClassId = GetWordClassID(wordClassId);
			
			int dataId = 0;
			
			string tempWord = conversion.AkharTOUnicode(s);

			DataView dvTemp = new DataView(dsAlphabetFilter.Tables[0]);
			dvTemp.RowFilter = "AlphabetsInUnicode like '*/" + tempWord[0] + "/*'";
			if (dvTemp.Count > 0)
				dataId = int.Parse(dvTemp[0]["DataID"].ToString());

			// val selects root rows by root and the row's key attributes. col is the data-table
			// column matched against the root alone, so every data row with that root or word is
			// deleted, whatever its paradigm.
			switch(wordClassId.Trim())
			{
				case "WC10":
					dsW = dsWC10Roots[dataId];
					dsR = dsWC10Data[dataId];
					col = "root";
					val = "root = '" + s + "' and paradigmID = '" + dv[pos]["ParadigmID"].ToString() + "' and gender = '" + dv[pos]["Gender"].ToString() + "'";
					break;
				case "WC31":
					dsW = dsWC31Roots;
					dsR = dsWC31Data;
					col = "root";
					val = "root = '" + s + "' and paradigmID = '" + dv[pos]["ParadigmID"].ToString() + "' and gender = '" + dv[pos]["Gender"].ToString() + "'";
					break;
				case "WC32":
					dsR = dsWC32Data;
					col = "word";
					break;
				case "WC33":
					dsW = dsWC33Roots;
					dsR = dsWC33Data;
					col = "root";
					val = "root = '" + s + "' and paradigmID = '" + dv[pos]["ParadigmID"].ToString() + "'";
					break;
				case "WC34":
					dsW = dsWC34Roots;
					dsR = dsWC34Data;
					col = "root";
					val = "root = '" + s + "' and paradigmID = '" + dv[pos]["ParadigmID"].ToString() + "'";
					break;
				case "WC41":
					dsW = dsWC41Roots;
					dsR = dsWC41Data[dataId];
					col = "root";
					val = "root = '" + s + "' and paradigmID = '" + dv[pos]["ParadigmID"].ToString() + "' and transitivity = '" + dv[pos]["Transitivity"].ToString() + "' and causality = '" + dv[pos]["Causality"].ToString() + "'";
					break;
				case "WC46":
					dsR = dsWC46Data;
					col = "root";
					break;
				case "WC51":
					dsW = dsWC51Roots;
					dsR = dsWC51Data;
					col = "root";
					val = "root = '" + s + "' and paradigmID = '" + dv[pos]["ParadigmID"].ToString() + "' and gender = '" + dv[pos]["Gender"].ToString() + "'";
					break;
				case "WC52":
					dsR = dsWC52Data;
					col = "word";
					break;
				case "WC61":
					dsW = dsWC61Roots;
					dsR = dsWC61Data;
					col = "root";
					val = "root = '" + s + "' and paradigmID = '" + dv[pos]["ParadigmID"].ToString() + "' and gender = '" + dv[pos]["Gender"].ToString() + "'";
					break;
				case "WC62":
					dsR = dsWC62Data;
					col = "word";
					break;
				case "WC70":
					dsR = dsWC70Data;
					col = "word";
					val = "word = '" + s + "' and type = '" + dv[pos]["Type"].ToString() + "'";
					break;
				case "WC80":
					dsR = dsWC80Data;
					col = "word";
					val = "word = '" + s + "' and type = '" + dv[pos]["Type"].ToString() + "'";
					break;
				case "WC91":
					dsR = dsWC91Data;
					col = "word";
					val = "word = '" + s + "' and type = '" + dv[pos]["Type"].ToString() + "'";
					break;
				case "WC92":
					dsR = dsWC92Data;
					col = "word";
					val = "word = '" + s + "' and gender = '" + dv[pos]["Gender"].ToString() + "' and number = '" + dv[pos]["Number"].ToString() + "'";
					break;
				case "WC93":
					dsR = dsWC93Data;
					col = "word";
					break;
			}

			// Nouns and main verbs are kept in their own folders, in files numbered by DataID.
			string path = "../../data/";
			// WC10 and WC41 files live under data/WC10 and data/WC41. Nouns have numbered roots
			// and data files, while verbs have one roots file and numbered data files. With dataId
			// 2, nouns write WC10Roots2.xml and WC10Data2.xml, and verbs write WC41Roots.xml and
			// WC41Data2.xml. WC33 writes data/WC33Roots.xml and data/WC33Data.xml.
			string fileId = "";
			if (wordClassId == "WC10" || wordClassId == "WC41")
			{
				path += wordClassId + "/";
				fileId = dataId.ToString();
			}

			// Only classes with a root table delete from it first. Word-only classes and auxiliary
			// verbs go straight to the data table.
			if (dsW.Tables.Count > 0)
			{
				dvW = new DataView(dsW.Tables[0]);
				dvW.RowFilter = val;
				// The count is taken first and row 0 is deleted each time, because a deleted row
				// leaves the filtered view and the next match moves to index 0.
				int i, count = dvW.Count;
				for (i = 0; i < count; i++)
					dvW.Delete(0);

				// Commits the deletions, then writes the set back to the file it was loaded from,
				// replacing that file's contents.
				dsW.AcceptChanges();
				// These message boxes block until the user dismisses them, before and after each
				// write.
				MessageBox.Show("writing roots file");
				dsW.WriteXml(path + wordClassId + "Roots" + (wordClassId == "WC10" ? fileId : "") + ".xml");
				MessageBox.Show("written roots file");
			}

			// Every case in the switch assigns dsR, so this step runs even for classes that
			// skipped the roots step.
			dvR = new DataView(dsR.Tables[0]);
			dvR.RowFilter = col + " = '" + s + "'";
			int cd = dvR.Count;
			for (int i = 0; i < cd; i++)
				dvR.Delete(0);

			dsR.AcceptChanges();

			MessageBox.Show("writing data file");
			dsR.WriteXml(path + wordClassId + "Data" + fileId + ".xml");
			MessageBox.Show("written data file");
		}

		/// <summary>
		/// Swaps the last two characters when the last one is u or U and the one before is N, M or
		/// S, or when the last is w and the one before is N. For example, "abNu" becomes "abuN".
		/// Words shorter than two characters are returned unchanged.
		/// </summary>
		public string AutoCorrect(string word)
		{
			if (word.Length < 2)
				return word;
			int l = word.Length - 1;
			char c = word[l];
			char cl = word[l - 1];

			if (c == 'u' || c == 'U')
			{
				if (cl == 'N' || cl == 'M' || cl == 'S')
				{
					word = word.Remove(l - 1, 2);
					word = word + c;
					word = word + cl;
				}
			}
			if (c == 'w' && cl == 'N')
			{
				word = word.Remove(l - 1, 2);
				word = word + c;
				word = word + cl;
			}
			return word;
		}

		public void LookForSimilar(TextBox text, ListBox list, ListBox listUnicode, Label label)
		{
			string s = text.Text.Trim();
			// Typed text is in Akhar form and is converted to Unicode before the lookup.
			s = conversion.AkharTOUnicode(s);
			bool found = false;
			// Empty text only sets the label and leaves the focus where it is.
			if (s.Length == 0)
				label.Text = "No similar word found";
			else
			{
				int dataId = 0;
					
				DataView dvTemp = new DataView(dsAlphabetFilter.Tables[0]);
				dvTemp.RowFilter = "AlphabetsInUnicode like '*/" + s[0] + "/*'";
				if (dvTemp.Count > 0)
					dataId = int.Parse(dvTemp[0]["DataID"].ToString());
					

				DataSet dsSimilar = new PunjabiGrammarChecker.MorphAnalyzer.data.Similar.SimilarSchema();
				// The similar-word file for the partition is read from disk on every call, not
				// cached.
				dsSimilar.ReadXml("../../data/Similar/Similar" + dataId + ".xml");
				DataView dv = dsSimilar.Tables[0].DefaultView;
				// Only the first matching row's SimilarWord is used.
				dv.RowFilter = "Wrongword = '" + s + "'";
				
				if (dv.Count > 0)
				{
					string temp = conversion.UnicodeTOAkhar(dv[0]["SimilarWord"].ToString());
					// The match is looked up in the Akhar list, and its index positions both lists.
					// This relies on LoadWords keeping them index-aligned.
					int pos = list.Items.IndexOf(temp);
				
					if (pos >= 0)
					{
						// Scrolls both lists to the same index but selects it only in the Akhar
						// list.
						listUnicode.TopIndex = pos;
						list.TopIndex = pos;
						list.SelectedIndex = pos;
						found = true;
					}
				}
				if (found)
					label.Text = "One similar word found";
				else
					label.Text = "No similar word found";
			
				// Focus returns to the text box whether or not a match was found.
				text.Focus();
			}
		}
	}
}
