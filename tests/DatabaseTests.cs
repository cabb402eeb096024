/*
 * Tests of the database lanravan2.esc through the forms' own database methods, on the
 * forms as the program opens them (ProgramRun): the firmware list of the speed control's type and
 * the defaults of its version's key. The version read and the versions list are shown through the
 * main window's and the forms' own tests.
 */
using System.Linq;
using System.Reflection;
using SelnoMex;
using Xunit;

namespace SelnoMex.Tests
{
	public class DatabaseTests
	{
		private static object Call(object form, string method, params object[] args)
		{
			return form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
		}

		[Fact]
		public void FormFXReadsItsTypesFirmwareListAndItsVersionsDefaults()
		{
			using (new ProgramRun("FXF0030", null))
			{
				FormFX form = ProgramRun.Shown<FormFX>();
				Assert.Equal(5, Call(form, "GetQuantityOfNewerFirmwareVersions"));
				Assert.Equal(new[] { "028", "029", "030", "031", "032" }, ((string[])ProgramRun.Get(form, "firmwareVersions")).Take(5));
				Assert.Equal(2, ProgramRun.Get(form, "defaultkey"));
				byte[] defaults = (byte[])Call(form, "GetDefaultValuesForFirmwareVersion", 2);
				Assert.Equal(new byte[] { 85, 1, 51, 51, 1, 2, 0, 255, 3, 3, 0, 6, 148, 8, 248, 11, 93, 4, 9, 7, 252, 241, 230, 219 },
					defaults.Take(24));
			}
		}

		[Fact]
		public void FormR1ReadsItsTypesFirmwareListAndItsVersionsDefaults()
		{
			using (new ProgramRun("R2TM235", null))
			{
				FormR1 form = ProgramRun.Shown<FormR1>();
				Assert.Equal(4, Call(form, "GetQuantityOfNewerFirmwareVersions"));
				Assert.Equal(new[] { "220", "232", "235", "238" }, ((string[])ProgramRun.Get(form, "firmwareVersions")).Take(4));
				Assert.Equal(9, ProgramRun.Get(form, "defaultkey"));
				byte[] defaults = (byte[])Call(form, "GetDefaultValuesForFirmwareVersion", 9);
				Assert.Equal(new byte[] { 85, 29, 46, 128, 3, 241, 230, 2, 128, 11, 204, 0, 178, 4, 2, 1, 255, 3, 3, 8, 91, 15, 61, 86,
					0, 29, 18, 7, 252, 241, 230, 219, 0, 96, 18, 7, 252, 241, 230, 219 }, defaults.Take(40));
			}
		}
	}
}
