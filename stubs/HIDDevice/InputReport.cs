/*
 * Stand-in for the HIDDevice library's InputReport: one report received from the adapter. Buffer
 * starts with the report number, then the 13 bytes of the reply packet.
 */
using System;

namespace HIDDevice
{
	public class InputReport
	{
		private byte[] _buffer;

		public InputReport(byte[] buffer)
		{
			_buffer = buffer;
		}

		public byte[] Buffer
		{
			get { return _buffer; }
		}
	}
}
