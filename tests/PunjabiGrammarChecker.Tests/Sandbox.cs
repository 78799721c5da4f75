using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PunjabiGrammarChecker.FontConverter;
using PunjabiGrammarChecker.MorphAnalyzer;
using Xunit;

// The tests share Morph's and Conversion's static data sets, Keyboard.ctr and the working directory.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PunjabiGrammarChecker.Tests
{
	/// <summary>
	/// Lays out a temporary folder like src/ with copies of the data, makes a folder two levels below
	/// it the working directory, so that no test writes into src/, and closes the dialogs a job opens.
	/// </summary>
	public static class Sandbox
	{
		public static string Root;
		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		static System.Threading.Timer watchdog;

		public static void Start()
		{
			// A test stuck on a dialog it did not expect ends the run instead of blocking it.
			if (watchdog == null)
			{
				// An exception in a handler fails the test instead of opening Mono's error dialog.
				Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
				// A screen that touches its controls from another thread fails instead of racing.
				Control.CheckForIllegalCrossThreadCalls = true;
				watchdog = new System.Threading.Timer(delegate { Console.Error.WriteLine("A test hung."); System.Diagnostics.Process.GetCurrentProcess().Kill(); });
			}
			watchdog.Change(60000, Timeout.Infinite);
			string src = Path.GetDirectoryName(typeof(Sandbox).Assembly.Location);
			while (!File.Exists(Path.Combine(src, "src", "data", "WordClasses.xml")))
				src = Path.GetDirectoryName(src.TrimEnd(Path.DirectorySeparatorChar));
			src = Path.Combine(src, "src");
			Root = Path.Combine(Path.GetTempPath(), "pgc-" + Guid.NewGuid().ToString("N"));
			foreach (string dir in new[] { "data", "FontConverter/data", "images/alphabets" })
				Copy(Path.Combine(src, dir), Path.Combine(Root, dir));
			File.Copy(Path.Combine(src, "Readme.rtf"), Path.Combine(Root, "Readme.rtf"));
			Directory.CreateDirectory(Path.Combine(Root, "bin", "Debug"));
			Environment.CurrentDirectory = Path.Combine(Root, "bin", "Debug");
			Load();
		}

		static void Copy(string from, string to)
		{
			Directory.CreateDirectory(to);
			foreach (string f in Directory.GetFiles(from))
				File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
			foreach (string d in Directory.GetDirectories(from))
				Copy(d, Path.Combine(to, Path.GetFileName(d)));
		}

		/// <summary>
		/// Loads the data as Morph.LoadData does, but calls its loaders in turn on this thread, so that
		/// every set has read its whole file; keeps the sets and their row counts for Loaded.
		/// </summary>
		public static void Load()
		{
			new Conversion().LoadData();
			Morph.dsWC10Roots = new DataSet[7];
			Morph.dsWC10Data = new DataSet[7];
			Morph.dsWC41Data = new DataSet[7];
			Morph.dsWCID = new MorphAnalyzer.data.WordClassesSchema();
			Morph.dsWCID.ReadXml("../../data/WordClasses.xml");
			Morph morph = new Morph();
			foreach (MethodInfo m in typeof(Morph).GetMethods(BindingFlags.NonPublic | BindingFlags.Instance))
				if (m.Name.StartsWith("Load") && m.GetParameters().Length == 0)
					m.Invoke(morph, null);
			loaded = Sets();
			rows = Rows(loaded);
		}

		static List<DataSet> loaded;
		static string rows;

		/// <summary>
		/// Morph's and Conversion's data sets, with null for any that is missing.
		/// </summary>
		static List<DataSet> Sets()
		{
			List<DataSet> sets = new List<DataSet>();
			foreach (FieldInfo f in typeof(Morph).GetFields(BindingFlags.Public | BindingFlags.Static).Concat(typeof(Conversion).GetFields(BindingFlags.Public | BindingFlags.Static)))
			{
				object v = f.GetValue(null);
				sets.AddRange(v as DataSet[] ?? new[] { (DataSet)v });
			}
			return sets;
		}

		static string Rows(List<DataSet> sets)
		{
			string counts = "";
			foreach (DataSet ds in sets)
				for (int i = 0; i < ds.Tables.Count; i++)
					counts += ds.Tables[i].Rows.Count + " ";
			return counts;
		}

		/// <summary>
		/// Whether the loader threads of the splash screen have made every set anew and read as many
		/// rows into it as Load did.
		/// </summary>
		public static bool Loaded()
		{
			List<DataSet> sets = Sets();
			return !sets.Contains(null) && !sets.Intersect(loaded).Any() && Rows(sets) == rows;
		}

		/// <summary>
		/// Waits until the loader threads of the open screens have handed their loads to this thread,
		/// then runs the pending messages, and with them the loads.
		/// </summary>
		public static void Settle()
		{
			foreach (Form f in new ArrayList(Application.OpenForms))
			{
				FieldInfo field = f.GetType().GetField("LoadWordsThread", Any);
				Thread loader = field == null ? null : (Thread)field.GetValue(f);
				if (loader != null)
					Assert.True(loader.Join(20000), "timed out");
			}
			Application.DoEvents();
		}

		public static T Get<T>(object o, string field)
		{
			return (T)o.GetType().GetField(field, Any).GetValue(o);
		}

		/// <summary>
		/// Clicks a control or menu item the way a user would, so its wiring is exercised too, and lets
		/// a screen that it opens load its lists.
		/// </summary>
		public static void Click(object o, string field)
		{
			object c = Get<object>(o, field);
			if (c is Button) ((Button)c).PerformClick();
			else if (c is MenuItem) ((MenuItem)c).PerformClick();
			else if (c is LinkLabel)
				typeof(LinkLabel).GetMethod("OnLinkClicked", Any).Invoke(c, new object[] { new LinkLabelLinkClickedEventArgs(((LinkLabel)c).Links[0]) });
			else
				typeof(Control).GetMethod("OnClick", Any).Invoke(c, new object[] { EventArgs.Empty });
			Settle();
		}

		public static T Open<T>() where T : Form
		{
			foreach (Form f in Application.OpenForms)
				if (f is T && !f.IsDisposed)
					return (T)f;
			return null;
		}

		/// <summary>
		/// Disposes the open forms, the newest first, so that a screen that shows its MainScreen again
		/// finds it, once their loader threads are done. Application.Exit, in a screen's Dispose, leaves
		/// a quit message that would end the next modal loop at once, so the pending messages are run after.
		/// </summary>
		public static void CloseAll()
		{
			ArrayList open = new ArrayList(Application.OpenForms);
			Settle();
			for (int i = open.Count - 1; i >= 0; i--)
				if (!((Form)open[i]).IsDisposed)
					((Form)open[i]).Dispose();
			for (int i = 0; i < 10; i++)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		/// <summary>
		/// Runs the action while a WinForms timer answers each message box it opens with the next of
		/// the answers (a button's text, OK when they run out) and returns the messages shown. A save
		/// dialog takes the next answer as the file name.
		/// </summary>
		public static List<string> Answer(Action action, params string[] answers)
		{
			List<string> shown = new List<string>();
			ArrayList seen = new ArrayList();
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 50;
			timer.Tick += delegate {
				foreach (Form f in new ArrayList(Application.OpenForms))
				{
					bool file = f.GetType().Name == "DialogForm";
					if ((!file && f.GetType().Name != "MessageBoxForm") || seen.Contains(f))
						continue;
					seen.Add(f);
					shown.Add(file ? f.Text : Get<string>(f, "msgbox_text"));
					string answer = shown.Count <= answers.Length ? answers[shown.Count - 1] : "OK";
					foreach (Control c in f.Controls)
						if (file && c is ComboBox && c.Text.EndsWith(".txt"))
							c.Text = answer;
					foreach (Control c in f.Controls)
						if (c is Button && c.Text == (file ? "Save" : answer))
							((Button)c).PerformClick();
				}
			};
			timer.Start();
			try { action(); }
			finally { timer.Stop(); timer.Dispose(); }
			return shown;
		}

		/// <summary>
		/// Runs open, which shows a modal T, and uses the dialog once it is on screen, then closes it
		/// unless the use did.
		/// </summary>
		public static void WhileOpen<T>(Action open, Action<T> use) where T : Form
		{
			Exception failed = null;
			bool used = false;
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 100;
			timer.Tick += delegate {
				T f = Open<T>();
				if (f == null || !f.Visible)
					return;
				timer.Stop();
				used = true;
				try { use(f); }
				catch (Exception e) { failed = e; }
				if (f.Visible)
					f.Close();
			};
			timer.Start();
			try { open(); }
			finally { timer.Stop(); timer.Dispose(); }
			if (failed != null)
				throw new Exception("in the dialog", failed);
			Assert.True(used, typeof(T).Name + " did not open");
		}

		/// <summary>
		/// Looks the typed Akhar text up among the noun roots as the Similar button does; gives the
		/// message and the root selected in the list.
		/// </summary>
		public static string[] LookForSimilar(string typed)
		{
			ListBox list = new ListBox(), unicode = new ListBox();
			Morph morph = new Morph();
			morph.LoadWords(unicode, list, true, "WC10");
			TextBox text = new TextBox();
			Label label = new Label();
			text.Text = typed;
			morph.LookForSimilar(text, list, unicode, label);
			return new[] { label.Text, (string)list.SelectedItem };
		}

		/// <summary>
		/// The items of a list or combo box as text.
		/// </summary>
		public static string[] Texts(this IList items)
		{
			string[] s = new string[items.Count];
			for (int i = 0; i < s.Length; i++)
				s[i] = items[i].ToString();
			return s;
		}

		/// <summary>
		/// Reads a data file of the sandbox into the given schema.
		/// </summary>
		public static DataTable Read(DataSet schema, string file)
		{
			schema.ReadXml("../../data/" + file);
			return schema.Tables[0];
		}
	}
}
