/*
 * Part of the HIDDevice stand-in (see SelnoMexHIDDevice.cs): the speed control behind the
 * emulated adapter. It holds settings rows and throttle rows of 8 bytes (a row never written reads
 * FF), its program flash and its log.
 *
 * Memory text (factory images in escimages/ beside the program, and the HOTWIRE_ESC_MEMORY file),
 * one item a line, '#' starts a comment:
 *   ids R2TM RPTM ...        factory images only: the ids the image is for
 *   P <row> <8 hex bytes>    a settings row
 *   T <row> <8 hex bytes>    a throttle row
 * Without a memory file it starts from the factory image of its id; the erase commands bring the
 * settings or the throttle rows back to that image.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Text;
using SelnoMex;

namespace HIDDevice
{
	internal class EmulatedSpeedControl
	{
		private string _bootloaderVersion;
		private string _memoryPath;
		private string _pluggedPath;
		private byte[] _log = new byte[0];
		private FlashMemory _flash = new FlashMemory();

		private Hashtable _settings = new Hashtable();
		private Hashtable _throttle = new Hashtable();
		private Hashtable _factorySettings = new Hashtable();
		private Hashtable _factoryThrottle = new Hashtable();

		public EmulatedSpeedControl(string bootloaderVersion, string memoryPath, string logPath, string pluggedPath)
		{
			_bootloaderVersion = bootloaderVersion;
			_memoryPath = memoryPath;
			_pluggedPath = pluggedPath;

			string image = FindFactoryImage(bootloaderVersion.Substring(0, Math.Min(4, bootloaderVersion.Length)));
			if(image != null)
				Load(image, _factorySettings, _factoryThrottle);

			if(memoryPath != null && File.Exists(memoryPath))
			{
				Load(memoryPath, _settings, _throttle);
			}
			else
			{
				Copy(_factorySettings, _settings);
				Copy(_factoryThrottle, _throttle);
			}

			if(logPath != null && File.Exists(logPath))
				_log = File.ReadAllBytes(logPath);
		}

		/// <summary>
		/// False while HOTWIRE_ESC_PLUGGED names a file that does not exist.
		/// </summary>
		public bool Attached
		{
			get { return _pluggedPath == null || File.Exists(_pluggedPath); }
		}

		public Packet Answer(Packet request)
		{
			int row = request.DestAddr;

			switch(request.PacketType)
			{
				case PacketTypes.PING:
					return EmulatedAdapter.Reply(0, null);

				case PacketTypes.PING_BOOTLOADER:
					return EmulatedAdapter.Reply(0, Encoding.ASCII.GetBytes(_bootloaderVersion));

				case PacketTypes.ERASE_FLASH:
					_flash.Erase();
					return EmulatedAdapter.Reply(0, null);

				case PacketTypes.ERASE_FLASH_WITHOUT_RESPONSE:
					_flash.Erase();
					return null;

				case PacketTypes.PROGRAM_FLASH:
				{
					string version = _flash.Program(request);
					if(version != null)
						_bootloaderVersion = version;
					return EmulatedAdapter.Reply(row, null);
				}

				case PacketTypes.REBOOT_HOLD_DATA_LOW:
					return null;

				case PacketTypes.GET_PROGRAM_VALUES_COMMAND:
					return EmulatedAdapter.Reply(row, Row(_settings, row));

				case PacketTypes.GET_THROTTLE_VALUES_COMMAND:
					return EmulatedAdapter.Reply(row, Row(_throttle, row));

				case PacketTypes.SET_PROGRAM_VALUES_COMMAND:
					_settings[row] = request.Body;
					Save();
					return EmulatedAdapter.Reply(row, request.Body);

				case PacketTypes.SET_THROTTLE_VALUES_CALIBRATION:
					_throttle[row] = request.Body;
					Save();
					return EmulatedAdapter.Reply(row, request.Body);

				case PacketTypes.ERASE_FLASH_VALUES:
					Copy(_factorySettings, _settings);
					Save();
					return EmulatedAdapter.Reply(0, null);

				case PacketTypes.ERASE_THROTTLE_VALUES:
					Copy(_factoryThrottle, _throttle);
					Save();
					return EmulatedAdapter.Reply(0, null);

				case PacketTypes.TURN_IN_CURRENT_CALIBRATION:
					return EmulatedAdapter.Reply(0, null);

				case PacketTypes.GET_LOGGED_DATA_LENGTH:
					return EmulatedAdapter.Reply(_log.Length, null);

				case PacketTypes.GET_LOGGED_DATA:
				{
					byte[] chunk = new byte[Packet.BodyLength];
					for(int i = 0; i < chunk.Length; i++)
					{
						int at = row * Packet.BodyLength + i;
						chunk[i] = at < _log.Length ? _log[at] : (byte)0xFF;
					}
					return EmulatedAdapter.Reply(row, chunk);
				}

				case PacketTypes.ERASE_LOGGED_DATA:
					_log = new byte[0];
					return null;

				default:
					return null;
			}
		}

		#region Memory
		private static byte[] Row(Hashtable rows, int row)
		{
			byte[] values = (byte[])rows[row];
			if(values == null)
				values = new byte[] {0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF};
			return values;
		}

		private static void Copy(Hashtable from, Hashtable to)
		{
			to.Clear();
			foreach(DictionaryEntry entry in from)
				to[entry.Key] = ((byte[])entry.Value).Clone();
		}

		/// <summary>
		/// The factory image in escimages/ beside the program whose ids line names id.
		/// </summary>
		private static string FindFactoryImage(string id)
		{
			string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "escimages");
			if(!Directory.Exists(folder))
				return null;

			foreach(string file in Directory.GetFiles(folder, "*.txt"))
			{
				foreach(string line in File.ReadAllLines(file))
				{
					string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
					if(words.Length > 0 && words[0] == "ids" && Array.IndexOf(words, id, 1) > 0)
						return file;
				}
			}
			return null;
		}

		private static void Load(string path, Hashtable settings, Hashtable throttle)
		{
			foreach(string line in File.ReadAllLines(path))
			{
				string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
				if(words.Length < 2 || (words[0] != "P" && words[0] != "T"))
					continue;

				byte[] values = new byte[Packet.BodyLength];
				for(int i = 0; i < values.Length && i + 2 < words.Length; i++)
					values[i] = byte.Parse(words[i + 2], NumberStyles.AllowHexSpecifier);

				(words[0] == "P" ? settings : throttle)[int.Parse(words[1])] = values;
			}
		}

		/// <summary>
		/// Writes the settings and throttle rows to the HOTWIRE_ESC_MEMORY file, if one is set.
		/// </summary>
		private void Save()
		{
			if(_memoryPath == null)
				return;

			StringBuilder text = new StringBuilder();
			text.Append("# Memory of the stand-in speed control " + _bootloaderVersion + "\n");
			AppendRows(text, "P", _settings);
			AppendRows(text, "T", _throttle);
			File.WriteAllText(_memoryPath, text.ToString());
		}

		private static void AppendRows(StringBuilder text, string kind, Hashtable rows)
		{
			ArrayList numbers = new ArrayList(rows.Keys);
			numbers.Sort();
			foreach(int row in numbers)
				text.Append(kind + " " + row + " " + BitConverter.ToString((byte[])rows[row]).Replace("-", " ") + "\n");
		}
		#endregion
	}
}
