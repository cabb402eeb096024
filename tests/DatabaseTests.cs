/*
 * Tests of the database (issue 4): lanravan2.esc as the build makes it beside the assemblies, read
 * through the OleDb stand-in with the statements and calls of the program's database methods
 * (FormHW.CheckDBForHotWireVersion, GetQuantityOfNewerFirmwareVersions,
 * GetDefaultValuesForFirmwareVersion and GetAllFirmWareVersionsFromDB of the forms). The stand-in's
 * System.Data.OleDb types share their names with System.Data's, so they are reached by name from
 * the program's assembly. The firmware images are flashed into the stand-in device with CommDevice.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using SelnoMex;
using Xunit;

namespace SelnoMex.Tests
{
	public class DatabaseTests : IDisposable
	{
		private static readonly string[] Settings = {"HOTWIRE_ADAPTER", "HOTWIRE_ADAPTER_VERSION", "HOTWIRE_ESC",
			"HOTWIRE_ESC_MEMORY", "HOTWIRE_ESC_LOG", "HOTWIRE_ESC_PLUGGED"};

		private Hashtable _saved = new Hashtable();

		public DatabaseTests()
		{
			foreach(string name in Settings)
			{
				_saved[name] = Environment.GetEnvironmentVariable(name);
				Environment.SetEnvironmentVariable(name, null);
			}
		}

		public void Dispose()
		{
			foreach(string name in Settings)
				Environment.SetEnvironmentVariable(name, (string)_saved[name]);
		}

		/// <summary>
		/// The connection string the forms build, for the database file beside the assemblies.
		/// </summary>
		private static string ConnectionString(string file)
		{
			string folder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
			return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + "\\" + file;
		}

		/// <summary>
		/// Creates System.Data.OleDb.name as the program's assembly defines it.
		/// </summary>
		private static dynamic OleDb(string name, params object[] args)
		{
			return Activator.CreateInstance(typeof(HexRecord).Assembly.GetType("System.Data.OleDb." + name, true), args);
		}

		private static dynamic Command(dynamic connection, string sql)
		{
			dynamic cmd = OleDb("OleDbCommand");
			cmd.CommandType = CommandType.Text;
			cmd.CommandTimeout = 30;
			cmd.CommandText = sql;
			cmd.Connection = connection;
			return cmd;
		}

		private static CommDevice Adapter()
		{
			CommDevice[] devices = CommDevice.GetDevices();
			Assert.Single(devices);
			return devices[0];
		}

		#region Jobs
		[Fact]
		public void VersionReadGetsTheApplicationAndHotwireRowsWithBothReadersOpen()
		{
			// FormHW.CheckDBForHotWireVersion: statement 2 runs while reader 1 is still open.
			dynamic conn = OleDb("OleDbConnection", ConnectionString("lanravan2.esc"));
			conn.Open();
			dynamic reader = Command(conn, "SELECT app_major_version, app_newversion_url, app_download_url, minor_version FROM Application order by minor_version asc").ExecuteReader(CommandBehavior.SingleResult);
			int major = 0, minor = 0;
			string download = null;
			while(reader.Read())
			{
				major = reader.GetInt32(0);
				minor = reader.GetInt32(3);
				download = reader.GetString(2);
			}
			dynamic reader2 = Command(conn, "SELECT key, usbversion, usbfirmware, updateflag FROM Hotwire").ExecuteReader(CommandBehavior.SingleResult);
			int key = 0, usbversion = 0;
			string usbfirmware = null;
			while(reader2.Read())
			{
				key = reader2.GetInt32(0);
				usbversion = reader2.GetInt32(1);
				usbfirmware = reader2.GetString(2);
			}
			reader.Close();
			reader2.Close();
			conn.Close();

			// Major 9 is FormHW's own (no download page opens); a minor version above 0 is what
			// FormR1.CheckDBForHotWireVersion needs to read settings.
			Assert.Equal(9, major);
			Assert.True(minor > 0);
			Assert.StartsWith("http://", download);
			Assert.Equal(1, key);
			// The adapter's default version: no adapter update runs.
			Assert.Equal(Adapter().USBGetVersion(), usbversion);
			Assert.NotEmpty(HexRecord.CreateHexRecords(usbfirmware));
		}

		[Fact]
		public void FirmwareListForADeviceTypeIsInAscendingVersionOrder()
		{
			// GetQuantityOfNewerFirmwareVersions of FormR1 and FormFX.
			dynamic conn = OleDb("OleDbConnection", ConnectionString("lanravan2.esc"));
			conn.Open();
			string sql = "SELECT primary_key, firmware_version, release_version, default_key FROM Firmware where esc_type = ? order by firmware_version asc";
			dynamic cmd = Command(conn, sql);
			cmd.Parameters.AddWithValue("?", "R2TM");
			dynamic dr = cmd.ExecuteReader(CommandBehavior.SingleResult);
			ArrayList versions = new ArrayList();
			while(dr.Read())
			{
				Assert.True(dr.GetInt32(0) > 0);
				versions.Add(dr.GetString(1));
				Assert.Equal("Version " + dr.GetString(1), dr.GetString(2));
				Assert.Equal(9, (int)dr.GetInt32(3));
			}
			dr.Close();

			// A null device type is sent as DBNull and matches no row.
			dynamic none = Command(conn, sql);
			none.Parameters.AddWithValue("@esc_type", DBNull.Value);
			dynamic noneReader = none.ExecuteReader(CommandBehavior.SingleResult);
			Assert.False(noneReader.Read());
			noneReader.Close();
			conn.Close();

			Assert.Equal(new string[] {"220", "232", "235", "238"}, versions.ToArray(typeof(string)));
		}

		[Fact]
		public void EveryDefaultKeyHasARowOfFiftySixBytes()
		{
			// GetDefaultValuesForFirmwareVersion: FormFX passes the key as a ? parameter and reads
			// ordinals 2..25, FormR1 writes the key into the text and reads 2..49 or 2..57.
			dynamic conn = OleDb("OleDbConnection", ConnectionString("lanravan2.esc"));
			conn.Open();
			dynamic fx = Command(conn, "SELECT * FROM Defaults where default_key = ?");
			fx.Parameters.AddWithValue("@default_key", 3);
			dynamic rs = fx.ExecuteReader(CommandBehavior.SingleResult);
			Assert.True(rs.Read());
			// FXR0's reverse type (FormFX.5.cs DEF_RT_FOR_FXR).
			Assert.Equal(3, (int)rs.GetInt32(3));
			rs.Close();

			ArrayList keys = new ArrayList();
			dynamic kr = Command(conn, "SELECT DISTINCT default_key FROM Firmware").ExecuteReader(CommandBehavior.SingleResult);
			while(kr.Read())
				keys.Add(kr.GetInt32(0));
			kr.Close();
			foreach(int key in keys)
			{
				dynamic dr = Command(conn, "SELECT * FROM Defaults where default_key = " + key).ExecuteReader(CommandBehavior.SingleResult);
				Assert.True(dr.Read());
				for(int i = 2; i <= 57; i++)
					Assert.InRange((int)dr.GetInt32(i), 0, 255);
				Assert.False(dr.Read());
				dr.Close();
			}
			conn.Close();

			Assert.Equal(9, keys.Count);
		}

		[Fact]
		public void VersionsListFillBindsTheNewestRowAndItsImagesInstallItsVersion()
		{
			// GetAllFirmWareVersionsFromDB, then the update with the bound row's three images
			// (FormR1.UpdateFirmware).
			dynamic conn = OleDb("OleDbConnection", ConnectionString("lanravan2.esc"));
			conn.Open();
			dynamic adapter = OleDb("OleDbDataAdapter", "SELECT * FROM Firmware where esc_type = ? order by firmware_version desc", conn);
			dynamic param = OleDb("OleDbParameter", "esc_type", Enum.Parse(typeof(HexRecord).Assembly.GetType("System.Data.OleDb.OleDbType"), "VarWChar"));
			param.Value = "FXF0";
			adapter.SelectCommand.Parameters.Add(param);
			DataSet dset = new DataSet();
			adapter.TableMappings.Add("Table", "Firmware");
			adapter.Fill(dset);
			conn.Close();

			using(Form form = new Form())
			{
				TextBox name = new TextBox(), data1 = new TextBox(), data2 = new TextBox(), data3 = new TextBox(), key = new TextBox();
				form.Controls.AddRange(new Control[] {name, data1, data2, data3, key});
				DataViewManager dviewmanager = dset.DefaultViewManager;
				name.DataBindings.Add("Text", dviewmanager, "Firmware.esc_name");
				data1.DataBindings.Add("Text", dviewmanager, "Firmware.data1");
				data2.DataBindings.Add("Text", dviewmanager, "Firmware.data2");
				data3.DataBindings.Add("Text", dviewmanager, "Firmware.data3");
				key.DataBindings.Add("Text", dviewmanager, "Firmware.default_key");
				form.Show();

				// The bindings start at the first row, the newest version.
				Assert.Equal(3, dset.Tables["Firmware"].Rows.Count);
				Assert.Equal("FXF0032", name.Text);
				Assert.Equal(2, Convert.ToInt16(key.Text));

				Environment.SetEnvironmentVariable("HOTWIRE_ESC", "FXF0028");
				CommDevice device = Adapter();
				device.EraseFlash();
				device.UploadHexRecords(HexRecord.CreateHexRecords(data1.Text));
				device.UploadHexRecords(HexRecord.CreateHexRecords(data2.Text));
				device.RebootHoldDataLow();
				Assert.True(device.IsConnected(5));
				Assert.Equal("FXF0032", device.GetBootloaderVersion());
				device.EraseFlash();
				device.UploadHexRecords(HexRecord.CreateHexRecords(data3.Text));
				Assert.Equal("FXF0032", device.GetBootloaderVersion());
			}
		}
		#endregion

		[Fact]
		public void AdapterFirmwareFromTheHotwireRowInstallsItsUsbVersion()
		{
			// FormHW's adapter update, run when the adapter is older than Hotwire.usbversion.
			Environment.SetEnvironmentVariable("HOTWIRE_ADAPTER_VERSION", "1");
			dynamic conn = OleDb("OleDbConnection", ConnectionString("lanravan2.esc"));
			conn.Open();
			dynamic reader = Command(conn, "SELECT key, usbversion, usbfirmware, updateflag FROM Hotwire").ExecuteReader(CommandBehavior.SingleResult);
			Assert.True(reader.Read());
			int usbversion = reader.GetInt32(1);
			string usbfirmware = reader.GetString(2);
			reader.Close();
			conn.Close();

			CommDevice device = Adapter();
			Assert.True(usbversion > device.USBGetVersion());
			device.USBEraseFlash();
			device.USBUploadHexRecords(HexRecord.CreateHexRecords(usbfirmware));
			device.USBInstallFlash();
			device.Close();

			Assert.Equal(usbversion, Adapter().USBGetVersion());
		}

		[Fact]
		public void MissingDatabaseFileFailsToOpenWithOleDbException()
		{
			// FormHW_Load's catch and the forms' OleDbException handlers rely on this.
			dynamic conn = OleDb("OleDbConnection", ConnectionString("missing.esc"));
			Exception e = Record.Exception(new Action(() => conn.Open()));

			Assert.Equal("System.Data.OleDb.OleDbException", e.GetType().FullName);
			Assert.False(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "missing.esc")));
		}
	}
}
