/*
 * Tests of FormTP, the throttle profile window of FormFX and Form2, from the program's
 * start with the stand-in speed control (ProgramRun in FormR1LogicTests.cs).
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SelnoMex;
using Xunit;

namespace SelnoMex.Tests
{
	public class FormTPTests
	{
		/// <summary>
		/// Settings rows 0..2 as the factory image has them, and a throttle profile in rows 32..39
		/// whose entry i is i * i / 16.
		/// </summary>
		private static string Memory(string rows0to2)
		{
			StringBuilder text = new StringBuilder(rows0to2);
			for (int row = 0; row < 8; row++)
			{
				text.Append("P " + (32 + row));
				for (int i = row * 8; i < row * 8 + 8; i++)
					text.Append(" " + (i * i / 16).ToString("X2"));
				text.Append("\n");
			}
			return text.ToString();
		}

		/// <summary>
		/// Opens FormTP from the caller, reshapes the curve, writes it, closes the window and opens it
		/// again; checks the shown curve, the written rows and the caller's return.
		/// </summary>
		private static void OpenWriteClose(string esc, string rows0to2, Func<Form> caller)
		{
			using (ProgramRun run = new ProgramRun(esc, Memory(rows0to2)))
			{
				Form form = caller();
				ProgramRun.Click(form, "buttonThrottleProfile");
				FormTP tp = ProgramRun.Shown<FormTP>();
				Assert.False(form.Visible);
				DynamicCurve curve = ProgramRun.All(tp).OfType<DynamicCurve>().Single();
				// The profile's first value, entries 16, 32, 48 and its last value.
				Assert.Equal(new[] {new Point(0, 0), new Point(64, 16), new Point(128, 64), new Point(192, 144), new Point(252, 248)},
					FormR1LogicTests.Points(curve));

				FormR1LogicTests.Drag(curve, 128, 150);
				byte[] table = FormR1LogicTests.Table(curve);
				ProgramRun.Click(tp, "buttonWrite");
				Assert.Equal(table, run.Rows("P", 32, 8));

				ProgramRun.Click(tp, "buttonClose");
				ProgramRun.Until(() => form.Visible);
				ProgramRun.Click(form, "buttonThrottleProfile");
				tp = ProgramRun.Shown<FormTP>();
				Assert.Equal(150, FormR1LogicTests.Points(ProgramRun.All(tp).OfType<DynamicCurve>().Single())[2].Y);
				// Written again unchanged, the profile stays as it is.
				ProgramRun.Click(tp, "buttonWrite");
				Assert.Equal(table, run.Rows("P", 32, 8));
			}
		}

		[Fact]
		public void FormFXProfileIsShownWrittenAndReopened()
		{
			OpenWriteClose("FXF0031", "P 0 55 01 33 33 01 02 00 FF\nP 1 03 03 03 06 94 08 F8 0B\nP 2 5D 04 09 07 FC F1 E6 DB\n",
				() => ProgramRun.Shown<FormFX>());
		}

		[Fact]
		public void Form2ProfileIsShownWrittenAndReopened()
		{
			OpenWriteClose("B1F0031", "P 0 55 01 33 33 01 02 00 28\nP 1 03 03 03 06 94 08 F8 0B\nP 2 5D 43 09 07 FC F1 E6 DB\n",
				() => ProgramRun.Shown<Form2>());
		}
	}
}
