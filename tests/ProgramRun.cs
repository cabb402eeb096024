/*
 * Runs the program from its main form as Program.Main does, on the test's thread, with the stand-in
 * adapter and speed control set through their HOTWIRE_ settings; answers the message boxes and file
 * dialogs from a thread of its own, pumps messages and reaches into the forms.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SelnoMex;
using Xunit;

namespace SelnoMex.Tests
{
	/// <summary>
	/// Runs the program as Program.Main does, with the stand-in adapter and the speed control named by
	/// id and the memory file given, on the test's thread.
	/// </summary>
	internal class ProgramRun : IDisposable
	{
		private static readonly string[] Settings = {"HOTWIRE_ADAPTER", "HOTWIRE_ADAPTER_VERSION", "HOTWIRE_ESC",
			"HOTWIRE_ESC_MEMORY", "HOTWIRE_ESC_LOG", "HOTWIRE_ESC_PLUGGED"};

		private Hashtable _saved = new Hashtable();
		private System.Threading.Timer _presser;
		private HashSet<Form> _seen = new HashSet<Form>();
		public string Memory;
		public FormHW Main;
		/// <summary>
		/// Answers to give, in turn, to the message boxes and file dialogs: "OK", "Cancel" or a file
		/// name for a file dialog. When none is left, message boxes get OK.
		/// </summary>
		public Queue<string> Answers = new Queue<string>();
		/// <summary>
		/// The texts of the message boxes answered, in turn.
		/// </summary>
		public List<string> Messages = new List<string>();

		public ProgramRun(string esc, string memoryText)
		{
			StartupFolder.Prepare();
			foreach (string name in Settings)
			{
				_saved[name] = Environment.GetEnvironmentVariable(name);
				Environment.SetEnvironmentVariable(name, null);
			}
			Memory = Path.Combine(Path.GetTempPath(), "programrun-" + Guid.NewGuid().ToString("N") + ".txt");
			if (memoryText != null)
				File.WriteAllText(Memory, memoryText);
			Environment.SetEnvironmentVariable("HOTWIRE_ESC", esc);
			Environment.SetEnvironmentVariable("HOTWIRE_ESC_MEMORY", Memory);

			// Dialogs run modal loops on the UI thread or on the form's worker threads, which the UI
			// thread joins, so they are answered from a thread of their own.
			_presser = new System.Threading.Timer(delegate { Answer(); }, null, 200, 200);
			Main = new FormHW();
			Main.Show();
		}

		private void Answer()
		{
			Form[] open;
			try
			{
				open = Application.OpenForms.Cast<Form>().Where(f => f.Visible && (f is CustomMessageBox.MyMessageBox || IsFileDialog(f))).ToArray();
			}
			catch (InvalidOperationException)
			{
				return;
			}
			foreach (Form f in open.Where(f => _seen.Add(f)))
			{
				string answer;
				lock (Answers)
					answer = Answers.Count > 0 ? Answers.Dequeue() : "OK";
				if (f is CustomMessageBox.MyMessageBox)
					lock (Messages)
						Messages.Add(f.Controls["labelMessage"].Text);
				f.BeginInvoke((Action)(() => Press(f, answer)));
			}
		}

		private static bool IsFileDialog(Form f)
		{
			return f.GetType().Name == "DialogForm";
		}

		private static void Press(Form f, string answer)
		{
			if (IsFileDialog(f))
			{
				// Mono's file dialog: the file name box, then its Save/Open button.
				ComboBox name = All(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
				name.Text = answer;
				All(f).OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
			}
			else
			{
				All(f).OfType<Button>().Single(b => b.Text == answer).PerformClick();
			}
		}

		public static IEnumerable<Control> All(Control c)
		{
			foreach (Control child in c.Controls)
			{
				yield return child;
				foreach (Control grandchild in All(child))
					yield return grandchild;
			}
		}

		/// <summary>
		/// Runs the message loop as Program.Main does; true if the program ends within the given
		/// seconds.
		/// </summary>
		public bool Ends(int seconds)
		{
			bool ended = true;
			ApplicationContext context = new ApplicationContext(Main);
			System.Windows.Forms.Timer giveUp = new System.Windows.Forms.Timer();
			giveUp.Interval = seconds * 1000;
			// Mono posts the quit to the main form's window, which is gone by then.
			giveUp.Tick += delegate { ended = false; giveUp.Stop(); context.MainForm = null; Application.ExitThread(); };
			giveUp.Start();
			Application.Run(context);
			giveUp.Dispose();
			return ended;
		}

		/// <summary>
		/// Pumps messages until done holds; fails after the given seconds.
		/// </summary>
		public static void Until(Func<bool> done, int seconds = 30)
		{
			DateTime giveUp = DateTime.Now.AddSeconds(seconds);
			while (!done())
			{
				Assert.True(DateTime.Now < giveUp, "timed out");
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		/// <summary>
		/// The newest open form of type T once it is shown and loaded.
		/// </summary>
		public static T Shown<T>() where T : Form
		{
			T form = null;
			Until(() => (form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible)) != null);
			Pump(1500);
			return form;
		}

		public static void Pump(int milliseconds)
		{
			DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
			Until(() => DateTime.Now > end);
		}

		/// <summary>
		/// Clicks the named button, first bringing up the tab it is on.
		/// </summary>
		public static void Click(Form form, string name)
		{
			Button button = (Button)All(form).Single(c => c.Name == name);
			for (Control c = button; c != null; c = c.Parent)
				if (c is TabPage)
					((TabControl)c.Parent).SelectedTab = (TabPage)c;
			button.PerformClick();
		}

		public static object Get(object o, string field)
		{
			// A private field of a base class (FormMR's of FormR1) is found on that class.
			Type type = o.GetType();
			while (type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null)
				type = type.BaseType;
			return type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
		}

		/// <summary>
		/// The memory file's rows of the given kind ("P" settings, "T" throttle) as bytes.
		/// </summary>
		public byte[] Rows(string kind, int first, int count)
		{
			byte[] bytes = new byte[count * 8];
			foreach (string line in File.ReadAllLines(Memory))
			{
				string[] words = line.Split(' ');
				int row;
				if (words[0] == kind && int.TryParse(words[1], out row) && row >= first && row < first + count)
					for (int i = 0; i < 8; i++)
						bytes[(row - first) * 8 + i] = Convert.ToByte(words[2 + i], 16);
			}
			return bytes;
		}

		public void Dispose()
		{
			foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToArray())
				f.Close();
			Pump(500);
			_presser.Dispose();
			foreach (string name in Settings)
				Environment.SetEnvironmentVariable(name, (string)_saved[name]);
			File.Delete(Memory);
		}

		/// <summary>
		/// Runs the main window as Program.Main does with the speed control of the given bootloader
		/// string attached; once its form T shows, unplugs it, plugs it in again once the main window
		/// searches, and closes T when it shows again. A window left open shows as a time-out. Returns
		/// the texts of the message boxes.
		/// </summary>
		public static List<string> UnplugPlugAndClose<T>(string esc) where T : Form
		{
			StartupFolder.Prepare();
			string plugged = Path.Combine(Path.GetTempPath(), "plugged-" + Guid.NewGuid().ToString("N"));
			File.WriteAllText(plugged, "");
			Environment.SetEnvironmentVariable("HOTWIRE_ESC", esc);
			Environment.SetEnvironmentVariable("HOTWIRE_ESC_MEMORY", plugged + ".txt");
			Environment.SetEnvironmentVariable("HOTWIRE_ESC_PLUGGED", plugged);
			int stage = 0;
			try
			{
				List<string> messages = RunMainWindow(hw =>
				{
					T open = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
					if (stage == 0 && open != null)
						File.Delete(plugged);
					else if (stage == 1 && open == null && hw.Visible)
						File.WriteAllText(plugged, "");
					else if (stage == 2 && open != null)
						open.Close();
					else
						return;
					stage++;
				}, 60);
				Assert.Equal(3, stage);
				return messages;
			}
			finally
			{
				foreach (string name in new[] { "HOTWIRE_ESC", "HOTWIRE_ESC_MEMORY", "HOTWIRE_ESC_PLUGGED" })
					Environment.SetEnvironmentVariable(name, null);
				File.Delete(plugged);
				File.Delete(plugged + ".txt");
			}
		}

		/// <summary>
		/// Runs FormHW as Program.Main does. Each 100 ms tick presses OK on the open message boxes and,
		/// once the window's first search (after a second) has adopted the adapter, calls step with the
		/// main window. After the given seconds every window is closed and the
		/// test fails, so that nothing hangs. Returns the texts of the message boxes.
		/// </summary>
		public static List<string> RunMainWindow(Action<FormHW> step, int seconds)
		{
			List<string> messages = new List<string>();
			HashSet<Form> answered = new HashSet<Form>();
			DateTime giveUp = DateTime.Now.AddSeconds(seconds);
			DateTime firstStep = DateTime.Now.AddSeconds(1.5);
			FormHW hw = new FormHW();
			// Mono does not fire a timer again while its Tick runs, so the boxes that a step opens
			// are answered by a timer of their own.
			System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer();
			answer.Interval = 100;
			answer.Tick += delegate
			{
				if (DateTime.Now > giveUp)
					CloseAll();
				foreach (CustomMessageBox.MyMessageBox box in Application.OpenForms.OfType<CustomMessageBox.MyMessageBox>().ToArray())
				{
					if (box.Visible && answered.Add(box))
					{
						messages.Add(box.Controls["labelMessage"].Text);
						box.BeginInvoke((Action)(() => ((Button)box.Controls["buttonOK"]).PerformClick()));
					}
				}
			};
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				if (DateTime.Now > firstStep && DateTime.Now < giveUp && !Application.OpenForms.OfType<CustomMessageBox.MyMessageBox>().Any())
					step(hw);
			};
			answer.Start();
			timer.Start();
			try
			{
				Application.Run(hw);
			}
			finally
			{
				answer.Dispose();
				timer.Dispose();
				CloseAll();
			}
			Assert.True(DateTime.Now < giveUp, "a window was left open");
			return messages;
		}

		private static void CloseAll()
		{
			foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToArray())
			{
				if (f.InvokeRequired)
					f.BeginInvoke((Action)f.Close);
				else
					f.Close();
			}
		}
	}
}
