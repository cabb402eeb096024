/*
 * Tests of the device layer: CommDevice called as the program calls it, talking through
 * UsbHidCommDevice to the stand-in adapter and speed control, and the Intel HEX parsing rules of
 * HexRecord. The stand-in reads its HOTWIRE_ settings from the environment; each test sets them
 * and the old values come back afterwards.
 */
using System;
using System.Collections;
using System.IO;
using SelnoMex;
using Xunit;

namespace SelnoMex.Tests
{
	public class DeviceTests : IDisposable
	{
		private static readonly string[] Settings = {"HOTWIRE_ADAPTER", "HOTWIRE_ADAPTER_VERSION", "HOTWIRE_ESC",
			"HOTWIRE_ESC_MEMORY", "HOTWIRE_ESC_LOG", "HOTWIRE_ESC_PLUGGED"};

		private Hashtable _saved = new Hashtable();
		private string _folder = Path.Combine(Path.GetTempPath(), "DeviceTests" + Guid.NewGuid().ToString("N"));

		public DeviceTests()
		{
			foreach(string name in Settings)
			{
				_saved[name] = Environment.GetEnvironmentVariable(name);
				Environment.SetEnvironmentVariable(name, null);
			}
			Directory.CreateDirectory(_folder);
			// A memory file of its own gives each test a fresh speed control.
			Environment.SetEnvironmentVariable("HOTWIRE_ESC_MEMORY", Path.Combine(_folder, "memory.txt"));
		}

		public void Dispose()
		{
			foreach(string name in Settings)
				Environment.SetEnvironmentVariable(name, (string)_saved[name]);
			Directory.Delete(_folder, true);
		}

		private static CommDevice Adapter()
		{
			CommDevice[] devices = CommDevice.GetDevices();
			Assert.Single(devices);
			return devices[0];
		}

		private static CommDevice AdapterWithEsc(string bootloaderVersion)
		{
			Environment.SetEnvironmentVariable("HOTWIRE_ESC", bootloaderVersion);
			return Adapter();
		}

		private static string HexRecordText(int address, int type, byte[] data)
		{
			byte[] bytes = new byte[data.Length + 4];
			bytes[0] = (byte)data.Length;
			bytes[1] = (byte)(address >> 8);
			bytes[2] = (byte)address;
			bytes[3] = (byte)type;
			data.CopyTo(bytes, 4);
			int sum = 0;
			foreach(byte b in bytes)
				sum += b;
			return ":" + BitConverter.ToString(bytes).Replace("-", "") + ((byte)(-sum)).ToString("X2") + "\r\n";
		}

		/// <summary>
		/// A firmware image: some code, the version text at FFF8 and the end record.
		/// </summary>
		private static HexRecord[] Image(string version)
		{
			string text = HexRecordText(0x0000, 0, new byte[] {0x02, 0x21, 0x00, 0x75, 0x81, 0x30, 0x12, 0x00, 0x40, 0x80, 0xFE, 0x22})
				+ HexRecordText(0xFFF8, 0, System.Text.Encoding.ASCII.GetBytes(version))
				+ HexRecordText(0x0000, 1, new byte[0]);
			return HexRecord.CreateHexRecords(text);
		}

		#region CommDevice
		[Fact]
		public void GetDevicesFindsTheAdapterUnlessNoneIsAttached()
		{
			Assert.Equal("HotWire", Adapter().GetName());

			Environment.SetEnvironmentVariable("HOTWIRE_ADAPTER", "none");
			Assert.Empty(CommDevice.GetDevices());
		}

		[Fact]
		public void USBGetVersionIs2000PlusTheAdapterNumber()
		{
			Environment.SetEnvironmentVariable("HOTWIRE_ADAPTER_VERSION", "7");
			Assert.Equal(2007, Adapter().USBGetVersion());
		}

		[Fact]
		public void AWriteThatFailsOnEveryTryIsAnError()
		{
			// A closed handle refuses every write; the request must not come back as the reply.
			CommDevice device = Adapter();
			device.Close();
			Assert.Throws<CommException>(() => device.USBGetVersion());
		}

		[Fact]
		public void SerialNumberIsItsFourBytesAsOneNumber()
		{
			Assert.Equal("123456", Adapter().GetSerialNumber());
		}

		[Fact]
		public void GetBootloaderVersionNamesTheAttachedSpeedControl()
		{
			Assert.Equal("FXF0031", AdapterWithEsc("FXF0031").GetBootloaderVersion());
		}

		[Fact]
		public void LoggedDataIsTheLogFile()
		{
			byte[] log = {0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x00, 0x03, 0x05, 0x40, 0xC0};
			string path = Path.Combine(_folder, "log.bin");
			File.WriteAllBytes(path, log);
			Environment.SetEnvironmentVariable("HOTWIRE_ESC_LOG", path);
			CommDevice device = AdapterWithEsc("R2TM235");

			int length = device.GetLoggedDataLength();
			int step = 0;
			Assert.Equal(log.Length, length);
			Assert.Equal(log, device.GetLoggedData(length, null, ref step));
		}

		[Fact]
		public void AdapterFirmwareUpdateInstallsTheImagesVersion()
		{
			// The steps of FormHW.UpdateHotWireToNewFirmware.
			CommDevice device = Adapter();
			device.USBEraseFlash();
			device.USBUploadHexRecords(Image("T2 0009"));
			device.USBInstallFlash();
			device.Close();

			Assert.Equal(2009, Adapter().USBGetVersion());
		}

		[Fact]
		public void SpeedControlFirmwareUpdateInstallsTheImagesVersion()
		{
			// The steps of FormR1.UpdateFirmware up to reading the version after the reboot.
			CommDevice device = AdapterWithEsc("R2TM235");
			device.EraseFlash();
			device.UploadHexRecords(Image("R2TM236"));
			device.RebootHoldDataLow();

			Assert.True(device.IsConnected(5));
			Assert.Equal("R2TM236", device.GetBootloaderVersion());
		}
		#endregion

		#region HexRecord
		[Fact]
		public void CreateHexRecordsReadsRecordsUpToTheEndRecord()
		{
			string text = "\r\n" + HexRecordText(0x0100, 0, new byte[] {1, 2, 3})
				+ HexRecordText(0, 1, new byte[0]) + HexRecordText(0x0200, 0, new byte[] {4});

			HexRecord[] records = HexRecord.CreateHexRecords(text);

			Assert.Equal(2, records.Length);
			Assert.Equal((int)HexRecord.RcType.RECTYPE_DATA, records[0].Type);
			Assert.Equal((int)HexRecord.RcType.RECTYPE_EOF, records[1].Type);
			Assert.Empty(HexRecord.CreateHexRecords(""));
		}

		[Theory]
		[InlineData("0300300002337A1E")]       // no colon
		[InlineData(":0300300002337A1")]       // odd number of digits
		[InlineData(":0300300002337G1E")]      // not hexadecimal
		[InlineData(":0400300002337A1E")]      // count does not match
		[InlineData(":0300300002337A1F")]      // wrong checksum
		public void CreateHexRecordsRejectsMalformedLines(string line)
		{
			Assert.Throws<FormatException>(() => HexRecord.CreateHexRecords(line));
		}
		#endregion
	}
}
