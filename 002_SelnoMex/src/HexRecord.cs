/*
 * One record of an Intel HEX firmware image. CreateHexRecords parses the text of an image into
 * records; GeneratePackets splits a record into the packets that carry it to the device.
 */
using System;
using System.Collections;
using System.Globalization;

namespace SelnoMex
{
	/// <summary>
	/// One Intel HEX record: ":" then byte count, 16-bit address, type, data and checksum, all as
	/// hexadecimal pairs; the checksum makes the sum of the record's bytes zero.
	/// </summary>
	public class HexRecord
	{
		/// <summary>
		/// Record types.
		/// </summary>
		public enum RcType
		{
			RECTYPE_DATA = 0x00,
			RECTYPE_EOF = 0x01
		}

		/// <summary>
		/// The record's bytes as they stand in the text: count, address high, address low, type,
		/// data, checksum.
		/// </summary>
		private byte[] _bytes;

		private HexRecord(byte[] bytes)
		{
			_bytes = bytes;
		}

		public int Type
		{
			get { return _bytes[3]; }
		}

		#region Static Methods
		/// <summary>
		/// Parses the text of an Intel HEX image, one record a line, up to and including the end
		/// of file record. Blank lines are skipped.
		/// </summary>
		/// <exception cref="FormatException">A line is not a well-formed record.</exception>
		public static HexRecord[] CreateHexRecords(string text)
		{
			ArrayList records = new ArrayList();
			string[] lines = text.Split('\n');

			for(int i = 0; i < lines.Length; i++)
			{
				string line = lines[i].Trim();
				if(line.Length == 0)
					continue;

				HexRecord record = Parse(line, i + 1);
				records.Add(record);

				if(record.Type == (int)RcType.RECTYPE_EOF)
					break;
			}

			return (HexRecord[])records.ToArray(typeof(HexRecord));
		}

		private static HexRecord Parse(string line, int lineNumber)
		{
			if(!line.StartsWith(":") || line.Length < 11 || line.Length % 2 == 0)
				throw new FormatException("Line " + lineNumber + " is not a hex record.");

			byte[] bytes = new byte[(line.Length - 1) / 2];
			int sum = 0;
			for(int i = 0; i < bytes.Length; i++)
			{
				if(!byte.TryParse(line.Substring(1 + 2 * i, 2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out bytes[i]))
					throw new FormatException("Line " + lineNumber + " holds a character that is not hexadecimal.");
				sum += bytes[i];
			}

			if(bytes[0] + 5 != bytes.Length)
				throw new FormatException("Line " + lineNumber + " does not hold the number of bytes it gives.");
			if((sum & 0xFF) != 0)
				throw new FormatException("Line " + lineNumber + " has a wrong checksum.");

			return new HexRecord(bytes);
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Folds the first count data bytes of the record into value by exclusive or.
		/// </summary>
		public byte xor(byte value, int count)
		{
			for(int i = 0; i < count && i < _bytes[0]; i++)
				value ^= _bytes[4 + i];
			return value;
		}

		/// <summary>
		/// Splits the record's bytes, from the count to the checksum, into packets of the given
		/// type with 8 bytes a body; each packet's DestAddr is its chunk number within the record,
		/// so the device starts a new record at chunk 0 and knows its length from the first byte.
		/// </summary>
		public Packet[] GeneratePackets(PacketTypes type)
		{
			Packet[] packets = new Packet[(_bytes.Length + Packet.BodyLength - 1) / Packet.BodyLength];

			for(int i = 0; i < packets.Length; i++)
			{
				int offset = i * Packet.BodyLength;
				packets[i] = new Packet(type);
				packets[i].DestAddr = i;
				packets[i].SetBody(_bytes, offset, _bytes.Length - offset);
				packets[i].SetChecksum();
			}

			return packets;
		}
		#endregion
	}
}
