/*
 * Tests of FormR1's settings logic: the program is started from its main form with the
 * stand-in speed control, FormR1 reads the settings, and its buttons write them back. Also the
 * throttle profile page's curve and its .ttp files, through ProgramRun.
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
	public class FormR1LogicTests
	{
		/// <summary>
		/// Settings rows of an R2TM at 235 whose every setting is one the form shows as it is: timing
		/// profile C1 with sensored only, boost 10, start RPM 2815 over range 11, turbo 10 after 2 s
		/// with ramp 2, advance 10; C2 linear boost, turbo 5 after 1 s, ramp 3; motor type 6, drag
		/// brake 40, brake 50, reverse 25, neutral 10, push 45, current 50, throttle profile C1, 8 V
		/// BEC, active brake 5, brake minimum 15, throttle minimum 10, 1S, reverse direction, logging.
		/// </summary>
		internal const string R2TM235 =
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
				FormR1 form = ProgramRun.Shown<FormR1>();
				byte[] read = run.Rows("P", 0, 7);
				// Drag brake 40 up to 41, and C1's middle point (its table entry 32) to 200, which C1
				// keeps while C2 is looked at.
				ProgramRun.Click(form, "upbutton0");
				DynamicCurve curve = ProgramRun.All(form).OfType<DynamicCurve>().Single();
				Drag(curve, 128, 200);
				TrackBar profiles = ProgramRun.All(form).OfType<TrackBar>().Single(t => t.Name == "trackbarThrottlePro");
				foreach (int profile in new[] {7, 6})
				{
					profiles.Value = profile;
					typeof(TrackBar).GetMethod("OnScroll", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(profiles, new object[] {EventArgs.Empty});
				}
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
				FormR1 form = ProgramRun.Shown<FormR1>();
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

		private static string Bootloader()
		{
			return CommDevice.GetDevices()[0].GetBootloaderVersion();
		}

		[Fact]
		public void TooOldFirmwareIsUpdatedToTheNewestAndTooNewIsWarnedAndCancelEnds()
		{
			using (new ProgramRun("R2TM207", null))
				ProgramRun.Until(() => Bootloader() == "R2TM238", 120);
			using (ProgramRun run = new ProgramRun("R2TM239", null))
			{
				ProgramRun.Shown<FormR1>();
				Assert.Contains(run.Messages, m => m.StartsWith("Your Speed Control contains\n software that may not be"));
			}
			// Cancel on either ends the program.
			foreach (string esc in new[] {"R2TM239", "R2TM207"})
				using (ProgramRun run = new ProgramRun(esc, null))
				{
					run.Answers.Enqueue("Cancel");
					Assert.True(run.Ends(30), esc);
				}
		}

		[Fact]
		public void DefaultsShowTheDatabasesDefaultsWithoutTouchingTheSpeedControl()
		{
			using (ProgramRun run = new ProgramRun("R2TM235", R2TM235))
			{
				FormR1 form = ProgramRun.Shown<FormR1>();
				byte[] rows = run.Rows("P", 0, 7);
				ProgramRun.Click(form, "buttonDisplayDefaults");
				ProgramRun.Pump(500);
				Assert.Equal(1, ((TrackBar)ProgramRun.Get(form, "trackBarDragBrake")).Value);
				Assert.Equal(rows, run.Rows("P", 0, 7));
			}
		}

		[Fact]
		public void AProfileSavedThroughFormMRComesBackWhenItsFileIsDropped()
		{
			string file = Path.Combine(Path.GetTempPath(), "profile-" + Guid.NewGuid().ToString("N") + ".mr1");
			using (ProgramRun run = new ProgramRun("25S2235", null))
			{
				FormMR form = ProgramRun.Shown<FormMR>();
				TrackBar dragBrake = (TrackBar)ProgramRun.Get(form, "trackBarDragBrake");
				ProgramRun.Click(form, "upbutton0");
				int saved = dragBrake.Value;
				run.Answers.Enqueue(file);
				ProgramRun.Click(form, "buttonSaveSetup");
				ProgramRun.Until(() => File.Exists(file));
				ProgramRun.Click(form, "downbutton0");
				Assert.NotEqual(saved, dragBrake.Value);

				run.Answers.Enqueue(file);
				DataObject drop = new DataObject(DataFormats.FileDrop, new[] { file });
				typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic)
					.Invoke(form, new object[] { new DragEventArgs(drop, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
				ProgramRun.Until(() => dragBrake.Value == saved);
			}
			File.Delete(file);
		}

		[Fact]
		public void UpdateFlashesTheVersionChosenInTheList()
		{
			using (ProgramRun run = new ProgramRun("R2TM235", R2TM235))
			{
				FormR1 form = ProgramRun.Shown<FormR1>();
				ProgramRun.Click(form, "buttonViewAllVersions");
				ListBox versions = (ListBox)ProgramRun.Get(form, "listBox1");
				Assert.Equal(new[] { "Version 238", "Version 235", "Version 232", "Version 220" },
					versions.Items.Cast<object>().Select(i => versions.GetItemText(i)));
				versions.SelectedIndex = 2;
				// Cancel at the factory defaults notice leaves the speed control as it is.
				run.Answers.Enqueue("Cancel");
				ProgramRun.Click(form, "buttonDoUpdate");
				Assert.Equal("R2TM235", Bootloader());
				ProgramRun.Click(form, "buttonDoUpdate");
				ProgramRun.Until(() => Bootloader() == "R2TM232", 120);
			}
		}

		[Fact]
		public void UnpluggingShowsDisconnectedAndGoesBackToSearching()
		{
			string plugged = Path.Combine(Path.GetTempPath(), "plugged-" + Guid.NewGuid().ToString("N"));
			File.WriteAllText(plugged, "");
			using (ProgramRun run = new ProgramRun("R2TM235", R2TM235))
			{
				Environment.SetEnvironmentVariable("HOTWIRE_ESC_PLUGGED", plugged);
				FormR1 form = ProgramRun.Shown<FormR1>();
				File.Delete(plugged);
				ProgramRun.Until(() => run.Main.Visible && !form.Visible);
				Assert.Contains("ESC Disconnected! \n \n Closing...", run.Messages);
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
