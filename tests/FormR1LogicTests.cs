/*
 * Tests of FormR1's settings logic (issue 8): the program is started from its main form with the
 * stand-in speed control, FormR1 reads the settings, and its buttons write them back. Also the
 * throttle profile page's curve and its .ttp files. ProgramRun, shared with FormTPTests, starts the
 * program, pumps its messages and presses OK on every message box.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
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
		private HashSet<Form> _before;
		public string Memory;
		public FormHW Main;
		/// <summary>
		/// Answers to give, in turn, to the message boxes and file dialogs: "OK", "Cancel" or a file
		/// name for a file dialog. When none is left, message boxes get OK.
		/// </summary>
		public Queue<string> Answers = new Queue<string>();

		public ProgramRun(string esc, string memoryText)
		{
			StartupFolder.Prepare();
			_before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
			foreach (string name in Settings)
			{
				_saved[name] = Environment.GetEnvironmentVariable(name);
				Environment.SetEnvironmentVariable(name, null);
			}
			Memory = Path.Combine(Path.GetTempPath(), "h8-" + Guid.NewGuid().ToString("N") + ".txt");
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
		/// The form of type T this run opened, once it is shown and loaded.
		/// </summary>
		public T Shown<T>() where T : Form
		{
			T form = null;
			Until(() => (form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !_before.Contains(f))) != null);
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
			return o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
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
			foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !_before.Contains(f)).Reverse().ToArray())
				f.Close();
			Pump(500);
			_presser.Dispose();
			foreach (string name in Settings)
				Environment.SetEnvironmentVariable(name, (string)_saved[name]);
			File.Delete(Memory);
		}
	}

	public class FormR1LogicTests
	{
		/// <summary>
		/// Settings rows of an R2TM at 235 whose every setting is one the form shows as it is: timing
		/// profile C1 with sensored only, boost 10, start RPM 2815 over range 11, turbo 10 after 2 s
		/// with ramp 2, advance 10; C2 linear boost, turbo 5 after 1 s, ramp 3; motor type 6, drag
		/// brake 40, brake 50, reverse 25, neutral 10, push 45, current 50, throttle profile C1, 8 V
		/// BEC, active brake 5, brake minimum 15, throttle minimum 10, 1S, reverse direction, logging.
		/// </summary>
		private const string R2TM235 =
			"P 0 55 01 63 40 02 BF 2D 1E\n" +
			"P 1 20 0B CC 01 B2 04 01 66\n" +
			"P 2 18 06 03 08 5B 0F 3D 46\n" +
			"P 3 63 2C 01 06 01 88 0A FF\n" +
			"P 4 0B 1E 64 02 C7 00 A0 0A\n" +
			"P 5 FF 0B 0F 32 03 DD 00 05\n" +
			"P 6 12 34 00 11 22 33 44 55\n";

		/// <summary>
		/// Drags the curve's point at x from its place to output y, as the mouse does.
		/// </summary>
		internal static void Drag(DynamicCurve curve, int x, int y)
		{
			Point from = Point.Empty;
			foreach (Point p in Points(curve))
				if (p.X == x)
					from = new Point(p.X * (curve.ClientSize.Width - 1) / 255, (curve.ClientSize.Height - 1) - p.Y * (curve.ClientSize.Height - 1) / 255);
			int toY = (curve.ClientSize.Height - 1) - y * (curve.ClientSize.Height - 1) / 255;
			Mouse(curve, "OnMouseDown", from.X, from.Y);
			Mouse(curve, "OnMouseMove", from.X, toY);
			Mouse(curve, "OnMouseUp", from.X, toY);
		}

		private static void Mouse(Control c, string what, int x, int y)
		{
			c.GetType().GetMethod(what, BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(c, new object[] {new MouseEventArgs(MouseButtons.Left, 1, x, y, 0)});
		}

		/// <summary>
		/// The curve's points as its DataStr lists them.
		/// </summary>
		internal static Point[] Points(DynamicCurve curve)
		{
			return curve.ControlPoints.DataStr.Split('.').Skip(1)
				.Select(xy => new Point(int.Parse(xy.Split(',')[0]), int.Parse(xy.Split(',')[1]))).ToArray();
		}

		/// <summary>
		/// The 64-value table the curve stands for: every fourth of its 256 samples.
		/// </summary>
		internal static byte[] Table(DynamicCurve curve)
		{
			return curve.GetData().Where((v, i) => i % 4 == 0).ToArray();
		}

		[Fact]
		public void WriteSendsTheChangedSettingsAndTheReshapedCurve()
		{
			using (ProgramRun run = new ProgramRun("R2TM235", R2TM235))
			{
				FormR1 form = run.Shown<FormR1>();
				byte[] read = run.Rows("P", 0, 7);
				// Drag brake 40 up to 41, and C1's middle point (its table entry 32) to 200.
				ProgramRun.Click(form, "upbutton0");
				DynamicCurve curve = ProgramRun.All(form).OfType<DynamicCurve>().Single();
				Drag(curve, 128, 200);
				byte[] table = Table(curve);
				Assert.Equal(200, table[32]);

				ProgramRun.Click(form, "buttonUpdateUserSettings");
				ProgramRun.Until(() => File.ReadAllText(run.Memory).StartsWith("#"));
				ProgramRun.Pump(1000);

				read[15] = 105; // 41 * 2.55
				Assert.Equal(BitConverter.ToString(read), BitConverter.ToString(run.Rows("P", 0, 7)));
				Assert.Equal(table, run.Rows("T", 40, 8));

				ProgramRun.Click(form, "buttonCurrentValues");
				ProgramRun.Pump(1000);
				Assert.Equal(41, ((TrackBar)ProgramRun.Get(form, "trackBarDragBrake")).Value);
				Assert.Equal(200, Points(ProgramRun.All(form).OfType<DynamicCurve>().Single())[2].Y);
			}
		}

		[Fact]
		public void SavedCurveOpensOnTheOtherCustomProfile()
		{
			using (ProgramRun run = new ProgramRun("R2TM235", R2TM235))
			{
				FormR1 form = run.Shown<FormR1>();
				DynamicCurve curve = ProgramRun.All(form).OfType<DynamicCurve>().Single();
				Drag(curve, 64, 100);
				string file = Path.ChangeExtension(run.Memory, ".ttp");
				run.Answers.Enqueue(file);
				ProgramRun.Click(form, "btSave");
				Assert.Equal(curve.ControlPoints.DataStr, File.ReadAllLines(file).Single());

				// To C2 with the profile slider, then the saved curve back from the file.
				TrackBar profiles = ProgramRun.All(form).OfType<TrackBar>().Single(t => t.Name == "trackbarThrottlePro");
				profiles.Value = 7;
				typeof(TrackBar).GetMethod("OnScroll", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(profiles, new object[] {EventArgs.Empty});
				Assert.NotEqual(File.ReadAllLines(file).Single(), curve.ControlPoints.DataStr);
				run.Answers.Enqueue(file);
				ProgramRun.Click(form, "btLoad");
				Assert.Equal(File.ReadAllLines(file).Single(), curve.ControlPoints.DataStr);
				Assert.True(form.Visible);
				File.Delete(file);
			}
		}

		[Fact]
		public void CurvePassesThroughItsPointsWithoutOvershoot()
		{
			ControlPointList points = new ControlPointList();
			points.DataStr = "2.0,0.64,40.128,200.192,210.255,255";
			byte[] data = points.Data;
			Assert.Equal(new byte[] {0, 40, 200, 210, 255}, new[] {0, 64, 128, 192, 255}.Select(x => data[x]));
			// It rises only where the points rise and stays between neighbouring points' outputs.
			Assert.True(Enumerable.Range(1, 255).All(x => data[x] >= data[x - 1]));
			Assert.True(data.Skip(128).Take(65).All(v => v >= 200 && v <= 210));
			points.DataStr = "1.0,0.255,255";
			Assert.Equal(Enumerable.Range(0, 256).Select(x => (byte)x), points.Data);
		}
	}
}
