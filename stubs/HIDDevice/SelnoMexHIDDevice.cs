/*
 * Stand-in for the HIDDevice library's SelnoMexHIDDevice, the HID handle of the HotWire USB
 * adapter. No USB device is opened: the handle talks to an adapter and speed control emulated in
 * memory (EmulatedAdapter, EmulatedSpeedControl), set up from the environment:
 *   HOTWIRE_ADAPTER=none        no adapter is found
 *   HOTWIRE_ADAPTER_VERSION=N   the adapter's firmware number (default 5; USBGetVersion 2000 + N)
 *   HOTWIRE_ESC=R2TM235         the attached speed control's bootloader string (unset: none)
 *   HOTWIRE_ESC_MEMORY=<file>   its settings and throttle memory, written back on every write
 *   HOTWIRE_ESC_LOG=<file>      its logged data
 *   HOTWIRE_ESC_PLUGGED=<file>  if set, the speed control is attached only while this file exists
 * A written packet is answered after 2 ms by raising DataReceived on the writer's thread.
 */
using System;
using System.Threading;
using SelnoMex;

namespace HIDDevice
{
	public class SelnoMexHIDDevice : IDisposable
	{
		public delegate void DataHandler(InputReport inRep);

		/// <summary>
		/// Raised with each reply of the adapter.
		/// </summary>
		public event DataHandler DataReceived;

		private EmulatedAdapter _adapter;
		private bool _disposed = false;

		private SelnoMexHIDDevice(EmulatedAdapter adapter)
		{
			_adapter = adapter;
		}

		/// <summary>
		/// Opens the HotWire adapter, or returns null when none is attached.
		/// </summary>
		public static SelnoMexHIDDevice FindHotWire()
		{
			if("none".Equals(Environment.GetEnvironmentVariable("HOTWIRE_ADAPTER")))
				return null;

			return new SelnoMexHIDDevice(EmulatedAdapter.Current());
		}

		public string Name()
		{
			return "HotWire";
		}

		/// <summary>
		/// Sends one packet to the adapter; its reply, if any, comes through DataReceived.
		/// </summary>
		public void WritePacket(byte[] buffer, int offset, int count)
		{
			if(_disposed)
				throw new ObjectDisposedException("SelnoMexHIDDevice");

			Packet request = new Packet();
			Array.Copy(buffer, offset, request.Data, 0, count);

			Thread.Sleep(2);
			Packet reply = _adapter.Answer(request);

			if(reply != null && DataReceived != null)
			{
				byte[] report = new byte[Packet.PacketLength + 1];
				Array.Copy(reply.Data, 0, report, 1, Packet.PacketLength);
				DataReceived(new InputReport(report));
			}
		}

		public void Dispose()
		{
			_disposed = true;
		}
	}
}
