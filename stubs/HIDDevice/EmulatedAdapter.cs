/*
 * Part of the HIDDevice stand-in (see SelnoMexHIDDevice.cs): the HotWire USB adapter emulated in
 * memory. It answers its own requests (version, serial number, date stamp, on-time, its flash
 * programming) and passes the rest to the attached speed control. Replies are PING_RESP packets;
 * a request that gets no answer times out at the caller.
 */
using System;
using System.Text;
using SelnoMex;

namespace HIDDevice
{
	internal class EmulatedAdapter
	{
		private static EmulatedAdapter _current;
		private static object _currentLock = new object();

		/// <summary>
		/// Serial number bytes: one number, high byte first, which GetSerialNumber shows in decimal
		/// (123456).
		/// </summary>
		private static readonly byte[] SerialNumber = {0x00, 0x01, 0xE2, 0x40};
		private static readonly DateTime DateStamp = new DateTime(2010, 4, 7);

		/// <summary>
		/// The environment this adapter was set up from.
		/// </summary>
		private string _settings;
		private string _versionText;
		private string _installVersionText;
		private int _startTicks = Environment.TickCount;
		private FlashMemory _flash = new FlashMemory();
		private EmulatedSpeedControl _esc;

		private EmulatedAdapter(string settings)
		{
			_settings = settings;

			string number = Environment.GetEnvironmentVariable("HOTWIRE_ADAPTER_VERSION");
			_versionText = "T2 " + (number == null ? 5 : int.Parse(number)).ToString("0000");

			string escVersion = Environment.GetEnvironmentVariable("HOTWIRE_ESC");
			if(escVersion != null)
			{
				_esc = new EmulatedSpeedControl(escVersion,
					Environment.GetEnvironmentVariable("HOTWIRE_ESC_MEMORY"),
					Environment.GetEnvironmentVariable("HOTWIRE_ESC_LOG"),
					Environment.GetEnvironmentVariable("HOTWIRE_ESC_PLUGGED"));
			}
		}

		/// <summary>
		/// The adapter of this run. It keeps its state (firmware, the speed control's memory) as
		/// long as the HOTWIRE_ settings stay the same, so a handle found again after closing the
		/// old one talks to the same adapter.
		/// </summary>
		public static EmulatedAdapter Current()
		{
			string settings = "";
			foreach(string name in new string[] {"HOTWIRE_ADAPTER_VERSION", "HOTWIRE_ESC", "HOTWIRE_ESC_MEMORY", "HOTWIRE_ESC_LOG", "HOTWIRE_ESC_PLUGGED"})
				settings += name + "=" + Environment.GetEnvironmentVariable(name) + "\n";

			lock(_currentLock)
			{
				if(_current == null || _current._settings != settings)
					_current = new EmulatedAdapter(settings);
				return _current;
			}
		}

		/// <summary>
		/// Builds a reply packet.
		/// </summary>
		public static Packet Reply(int destAddr, byte[] body)
		{
			Packet reply = new Packet(PacketTypes.PING_RESP);
			reply.DestAddr = destAddr;
			if(body != null)
				reply.SetBody(body, 0, body.Length);
			reply.SetChecksum();
			return reply;
		}

		/// <summary>
		/// Answers one request, or returns null when nothing answers it. A packet whose checksum
		/// does not match is dropped.
		/// </summary>
		public Packet Answer(Packet request)
		{
			lock(this)
			{
				if(request.ComputeChecksum() != request.Data[Packet.PacketLength - 1])
					return null;

				switch(request.PacketType)
				{
					case PacketTypes.PollESC:
					case PacketTypes.ABS_TYPE:
						return Reply(0, null);

					case PacketTypes.USB_VERSION:
					case PacketTypes.USB_GET_VERSION:
						return Reply(0, Encoding.ASCII.GetBytes(_versionText));

					case PacketTypes.USB_GET_SERIAL_NUMBER:
						return Reply(0, SerialNumber);

					case PacketTypes.USB_GET_DATE_STAMP:
					{
						int days = (int)(DateStamp - new DateTime(1970, 1, 1)).TotalDays;
						return Reply(0, new byte[] {(byte)(days >> 8), (byte)days});
					}

					case PacketTypes.USB_GET_ON_TIME:
					{
						// In units of 2 seconds, low byte first.
						int units = (Environment.TickCount - _startTicks) / 2000;
						return Reply(0, new byte[] {(byte)units, (byte)(units >> 8), (byte)(units >> 16)});
					}

					case PacketTypes.USB_ERASE_FLASH:
						_flash.Erase();
						_installVersionText = null;
						return Reply(0, null);

					case PacketTypes.USB_PROGRAM_FLASH:
					{
						string version = _flash.Program(request);
						if(version != null)
							_installVersionText = version;
						return Reply(request.DestAddr, null);
					}

					case PacketTypes.USB_INSTALL_FLASH:
						if(_installVersionText != null)
							_versionText = _installVersionText;
						return null;

					case PacketTypes.SET_LED_COMMAND:
						return null;

					default:
						if(_esc == null || !_esc.Attached)
							return null;
						return _esc.Answer(request);
				}
			}
		}
	}
}
