/*
 * Tests of the data logs: FormGraphMain opened from FormR1, and in demo mode from the main
 * window, of the program run with the stand-in speed control (ProgramRun, in FormR1LogicTests.cs) and
 * a log built here in the format Session.ParseMultiSessionData reads; the log's split into runs; the
 * .tek files Session writes and reads back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GraphLib;
using SelnoMex;
using Xunit;

namespace SelnoMex.Tests
{
	public class DataLogTests
	{
		private const double R2tmVoltageFactor = 0.06468749999999998;

		/// <summary>
		/// One run of the raw log: twelve FF, 00 03, the header (sample time in 20 ms, channel word
		/// with every channel, reset code, cutoff), then records flagging every channel (FF C0) with
		/// current, ESC temp, motor temp, RPM high and low, ripple, PWM, throttle and voltage.
		/// </summary>
		private static IEnumerable<byte> Run(int sampleTime, int reset, int records)
		{
			List<byte> run = Enumerable.Repeat((byte)0xFF, 12).ToList();
			run.AddRange(new byte[] {0, 3, (byte)sampleTime, 0x7F, 0xC0, (byte)reset, 93});
			for (int i = 0; i < records; i++)
				run.AddRange(new byte[] {0xFF, 0xC0, (byte)(10 + i), 70, 120, 0x04, (byte)i, 2, (byte)(2 * i), (byte)(128 + i), (byte)(125 - i)});
			return run;
		}

		/// <summary>
		/// Runs of 12 records at 0.2 s, 10 records (too short to keep) and 20 records at 0.5 s.
		/// </summary>
		private static byte[] Log()
		{
			return Run(10, 255, 12).Concat(Run(25, 1, 10)).Concat(Run(25, 7, 20)).Concat(Enumerable.Repeat((byte)0xFF, 16)).ToArray();
		}

		private static T Get<T>(object o, string field)
		{
			return (T)ProgramRun.Get(o, field);
		}

		private static void Press(Form form, string menuItem)
		{
			Get<ToolStripItem>(form, menuItem).PerformClick();
		}

		/// <summary>
		/// Presses OK on the standard message boxes that the log window shows.
		/// </summary>
		internal static System.Threading.Timer MessageBoxPresser()
		{
			HashSet<Form> answered = new HashSet<Form>();
			return new System.Threading.Timer(delegate
			{
				try
				{
					foreach (Form box in Application.OpenForms.Cast<Form>().ToArray().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm" && answered.Add(f)))
						box.BeginInvoke((Action)(() => ProgramRun.All(box).OfType<Button>().Single(b => b.Text == "OK").PerformClick()));
				}
				catch (InvalidOperationException)
				{
				}
			}, null, 200, 200);
		}

		[Fact]
		public void DataLogFromFormR1DownloadsDrawsSavesErasesOpensAndWritesTheLoggingSettings()
		{
			string folder = Path.Combine(Path.GetTempPath(), "DataLogTests" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			File.WriteAllBytes(Path.Combine(folder, "log.bin"), Log());
			string tek = Path.Combine(folder, "runs.tek");
			using (ProgramRun run = new ProgramRun("R2TM235", null))
			using (MessageBoxPresser())
			{
				// The adapter is found at the main window's first search, after this.
				Environment.SetEnvironmentVariable("HOTWIRE_ESC_LOG", Path.Combine(folder, "log.bin"));
				FormR1 r1 = ProgramRun.Shown<FormR1>();
				ProgramRun.Click(r1, "buttonDataLog");
				FormGraphMain graph = ProgramRun.Shown<FormGraphMain>();
				ToolStripComboBox runs = Get<ToolStripComboBox>(graph, "toolStripComboBoxRuns");
				PlotterDisplayEx display = Get<PlotterDisplayEx>(graph, "display");

				Press(graph, "downloadToolStripMenuItem");
				ProgramRun.Until(() => runs.Items.Count > 0);
				Assert.Equal(new[] {"Run 1, 2 Sec", "Run 2, 10 Sec"}, runs.Items.Cast<object>().Select(o => o.ToString()));
				Assert.Equal(new[] {"Throttle", "Voltage", "ESC Temp", "RPM", "Motor Temp"}, display.DataSources.Where(s => s.Active).Select(s => s.Name));
				Assert.Equal(20, display.DataSources[6].Length);

				runs.SelectedIndex = 0;
				Assert.Equal(12, display.DataSources[6].Length);
				float rpm = display.DataSources[6].Samples[1].y;
				Press(graph, "fourPoleToolStripMenuItem");
				Assert.Equal(rpm / 2, display.DataSources[6].Samples[1].y);

				// In live mode the logging menus write the rate and the channel bits (voltage now off)
				// into settings bytes 47 to 49.
				Press(graph, "every05SecondsToolStripMenuItem");
				Press(graph, "toolStripMenuItemVoltage");
				byte[] rows = run.Rows("P", 5, 2);
				Assert.Equal(new byte[] {25, 0x3C, 0x80}, rows.Skip(7).Take(3));

				Session[] downloaded = Get<Session[]>(graph, "_sessions");
				// The file dialogs are answered by ProgramRun with the queued file name.
				lock (run.Answers)
					run.Answers.Enqueue(tek);
				Press(graph, "saveDataToolStripMenuItem");
				Press(graph, "eraseDataToolStripMenuItem");
				Assert.Equal(0, Get<CommDevice>(graph, "_commDev").GetLoggedDataLength());
				lock (run.Answers)
					run.Answers.Enqueue(tek);
				Press(graph, "openFileToolStripMenuItem");
				Session[] opened = Get<Session[]>(graph, "_sessions");
				Assert.Equal(downloaded.Select(s => s.ToString()), opened.Select(s => s.ToString()));
				Assert.Equal(downloaded[1].Points[19].Voltage, opened[1].Points[19].Voltage, 2);

				graph.Close();
				ProgramRun.Until(() => r1.Visible);
			}
			Directory.Delete(folder, true);
		}

		[Fact]
		public void DataLogsFromTheMainWindowWithASpeedControlWithoutLogsIsADemoThatOpensFilesAndClosingSearchesAgain()
		{
			string folder = Path.Combine(Path.GetTempPath(), "DataLogTests" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			string tek = Path.Combine(folder, "runs.tek");
			using (StreamWriter w = new StreamWriter(tek))
				Session.StoreEncryptedMultiSessionFile(w, Session.ParseMultiSessionData(Log(), 0, R2tmVoltageFactor, 0, 0, 3455.0, 10000, 4.6), "", "RS GEN2", 2, 0, 2400);
			using (ProgramRun run = new ProgramRun("80TM235", null))
			{
				// The 80TM is plugged in just as Data Logs is pressed, before the next search finds it.
				Environment.SetEnvironmentVariable("HOTWIRE_ESC_PLUGGED", Path.Combine(folder, "plugged"));
				Button dataLogs = Get<Button>(run.Main, "buttonDataLogs");
				ProgramRun.Until(() => ProgramRun.Get(run.Main, "_statemgr") != null && dataLogs.Visible);
				File.WriteAllText(Path.Combine(folder, "plugged"), "");
				dataLogs.PerformClick();
				FormGraphMain graph = ProgramRun.Shown<FormGraphMain>();
				Assert.False(Get<ToolStripItem>(graph, "downloadToolStripMenuItem").Enabled);

				lock (run.Answers)
					run.Answers.Enqueue(tek);
				Press(graph, "openFileToolStripMenuItem");
				Assert.Equal(2, Get<ToolStripComboBox>(graph, "toolStripComboBoxRuns").Items.Count);

				graph.Close();
				ProgramRun.Shown<FormR1>();
			}
			Directory.Delete(folder, true);
		}

		[Fact]
		public void ParseMultiSessionDataKeepsRunsOfMoreThanTenRecordsWithTheirHeaders()
		{
			Session[] sessions = Session.ParseMultiSessionData(Log(), 0, R2tmVoltageFactor, 0, 0, 3455.0, 10000, 4.6);

			Assert.Equal(new[] {0.2, 0.5}, sessions.Select(s => s.GetSampleTime()));
			Assert.Equal(new[] {12, 20}, sessions.Select(s => s.Points.Length));
			Assert.Equal(new[] {255, 7}, sessions.Select(s => s.GetResetSource()));
			Assert.True(sessions[1].IsCurrentEnabled() && sessions[1].IsSpeedEnabled() && sessions[1].IsMotorTempEnabled());
			Session.DataPoint last = sessions[1].Points[19];
			Assert.Equal(29, last.Current);
			Assert.Equal(147 / 127.604167 + 0.5, last.Throttle, 6);
			Assert.Equal(106 * R2tmVoltageFactor, last.Voltage, 6);
			// RPM high 0x04 and low 19 give 1043 counts.
			Assert.Equal(2.041666666666667e+07 / 0x413, last.Speed, 6);
			// Without a motor thermistor value its byte is passed over, and the channels after it stay
			// in place.
			Assert.Equal(last.Voltage, Session.ParseMultiSessionData(Log(), 0, R2tmVoltageFactor, 0, 0, 0, 10000, 4.6)[1].Points[19].Voltage);
		}

		private static string Saved(Session[] sessions, bool encrypted)
		{
			MemoryStream file = new MemoryStream();
			StreamWriter w = new StreamWriter(file);
			if (encrypted)
				Session.StoreEncryptedMultiSessionFile(w, sessions, "", "RS GEN2", 4, (int)UNITS.METRIC, 2400);
			else
				Session.StoreMultiSessionFile(w, sessions, "", "RS GEN2", 4, -1, 2400);
			w.Flush();
			return System.Text.Encoding.UTF8.GetString(file.ToArray());
		}

		private static StreamReader Reader(string text)
		{
			return new StreamReader(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(text)));
		}

		[Fact]
		public void BothFileFormatsKeepTheCutoffsTheMotorTemperatureAndThePoles()
		{
			Session[] sessions = {new Session(1, 0.2, 1, 6.5, 45, 80, true, true, true, true, true, true, true, true,
				new[] {new Session.DataPoint(0.5, 40, 7.4, 0.1, 20, 41, 12000, 55)}, new Session.SimpleTimeSpan[0])};
			int poles, units;

			string plain = Saved(sessions, false);
			Assert.Contains("# Current Cutoff: 45.0", plain);
			Assert.Equal(plain, Saved(Session.ParseMultiSessionFile(Reader(plain), "", "", out poles, 0, 0), false));
			Assert.Equal(4, poles);

			string encrypted = Saved(sessions, true);
			Assert.Equal(encrypted, Saved(Session.ParseEncryptedMultiSessionFile(Reader(encrypted), "", "", out poles, out units, 0), true));
		}

		[Fact]
		public void SavedRunsOpenWithTheirValuesAndIdleSpans()
		{
			Session[] sessions = Session.ParseMultiSessionData(Log(), 0, R2tmVoltageFactor, 0, 0, 3455.0, 10000, 4.6);
			sessions[0].IdleTimes = new[] {new Session.SimpleTimeSpan(0.4, 1.2), new Session.SimpleTimeSpan(2.0, 0.6)};
			MemoryStream file = new MemoryStream();
			StreamWriter w = new StreamWriter(file);
			Session.StoreEncryptedMultiSessionFile(w, sessions, "Notes", "RS GEN2", 4, (int)UNITS.METRIC, 2400);
			w.Flush();

			int poles, units;
			file.Position = 0;
			Session[] opened = Session.ParseEncryptedMultiSessionFile(new StreamReader(file), "", "", out poles, out units, 0);

			Assert.Equal(4, poles);
			Assert.Equal((int)UNITS.METRIC, units);
			Assert.Equal(sessions.Select(s => s.ToString()), opened.Select(s => s.ToString()));
			Assert.Equal(new[] {0.4, 1.2, 2.0, 0.6}, opened[0].IdleTimes.SelectMany(t => new[] {t.Start, t.Span}));
			Assert.Empty(opened[1].IdleTimes);
			Assert.Equal(sessions[1].Points[5].Throttle, opened[1].Points[5].Throttle, 4);
			Assert.Equal(sessions[1].Points[5].Temperature, opened[1].Points[5].Temperature, 1);
		}
	}
}
