/*
 * Part of the HIDDevice stand-in (see SelnoMexHIDDevice.cs): the program flash of the emulated
 * adapter or speed control. It keeps the Intel HEX records it is sent, each arriving in 8-byte
 * chunks as HexRecord.GeneratePackets makes them (chunk number in DestAddr, the record's byte
 * count first). A data record at VersionAddress carries the image's version text: the adapter's
 * "T2 nnnn" or the speed control's bootloader string.
 */
using System;
using System.Collections;
using System.Text;
using SelnoMex;

namespace HIDDevice
{
	internal class FlashMemory
	{
		public const int VersionAddress = 0xFFF8;

		private ArrayList _records = new ArrayList();
		private byte[] _record;
		private int _received;

		public void Erase()
		{
			_records.Clear();
			_record = null;
		}

		/// <summary>
		/// Takes one chunk of a record. Returns the version text when the chunk completes a data
		/// record at VersionAddress, otherwise null.
		/// </summary>
		public string Program(Packet chunk)
		{
			byte[] body = chunk.Body;

			if(chunk.DestAddr == 0)
			{
				_record = new byte[body[0] + 5];
				_received = 0;
			}
			if(_record == null)
				return null;

			int count = Math.Min(body.Length, _record.Length - _received);
			Array.Copy(body, 0, _record, _received, count);
			_received += count;
			if(_received < _record.Length)
				return null;

			byte[] record = _record;
			_record = null;
			_records.Add(record);

			if(record[3] == (byte)HexRecord.RcType.RECTYPE_DATA && ((record[1] << 8) | record[2]) == VersionAddress)
				return Encoding.ASCII.GetString(record, 4, record[0]);
			return null;
		}
	}
}
