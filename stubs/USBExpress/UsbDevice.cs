/*
 * Stand-in for the USBXpress library (USBExpress.UsbDevice, UsbException): the members that
 * UsbCommDevice and CommDevice.GetDevices call. No USBXpress adapter is present, so
 * GetAllDevices finds none and no UsbDevice is ever made; the program then finds its adapter
 * through the HID stand-in (stubs/HIDDevice).
 */
using System;
using System.IO;

namespace USBExpress
{
	/// <summary>
	/// Error raised by the USBXpress library.
	/// </summary>
	public class UsbException : Exception
	{
		public UsbException(string msg) : base(msg) {}
	}

	/// <summary>
	/// One USBXpress device.
	/// </summary>
	public class UsbDevice
	{
		private static int _readTimeout;
		private static int _writeTimeout;

		private UsbDevice() {}

		/// <summary>
		/// The attached USBXpress devices: none.
		/// </summary>
		public static UsbDevice[] GetAllDevices()
		{
			return new UsbDevice[0];
		}

		/// <summary>
		/// Read and write timeouts in milliseconds for every device.
		/// </summary>
		public static void SetTimeouts(int readTimeout, int writeTimeout)
		{
			_readTimeout = readTimeout;
			_writeTimeout = writeTimeout;
		}

		public Stream Stream
		{
			get { throw new UsbException("No USBXpress adapter is present."); }
		}

		public string DeviceName
		{
			get { throw new UsbException("No USBXpress adapter is present."); }
		}

		public void Open()
		{
			throw new UsbException("No USBXpress adapter is present.");
		}

		public void Close()
		{
			throw new UsbException("No USBXpress adapter is present.");
		}
	}
}
