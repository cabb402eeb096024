using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using System.Management;

namespace SelnoMex
{
	/// <summary>
	/// Class for thrown exceptions.
	/// </summary>
	public class CommException : Exception
	{
		/// <summary>
		/// Constructor for CommException.
		/// </summary>
		/// <param name="msg"> a detailed cause for the generated exception.</param>
		public CommException(string msg) : base(msg) {}
	}


	/// <summary>
	/// Virtual base class for all communication devices.
	/// Contains all communication functions, and
	/// provides some abstract methods that each subclass
	/// must implement.
	/// </summary>
	public abstract class CommDevice
	{
		/// <summary>
		/// Device properties; FormHW passes SN to IsConnected as its number of tries.
		/// </summary>
		public enum PropertyType
		{
			SN = 1
		}

		#region Abstract Methods
		protected abstract void WritePacket(Packet p);

		protected abstract Packet ReadPacket();

		public abstract void Flush();

		public abstract void Close();

		public abstract void Open();

		public abstract string GetName();

		protected abstract bool AbsIsValid();

		#endregion

		#region Static Methods
		/// <summary>
		/// Get the list of connected USB devices.
		/// </summary>
		/// <returns>Returns an array of connected USB devices.</returns>
		public static CommDevice[] GetDevices()
		{
			USBExpress.UsbDevice[] usbExpressDevices = USBExpress.UsbDevice.GetAllDevices();
			CommDevice[] hidDevices = UsbHidCommDevice.GetHIDDevices();

			int usbExpressCount = usbExpressDevices == null ? 0 : usbExpressDevices.Length;
			Debug.WriteLine(usbExpressCount.ToString(), "USBExpress Devices Found");

			int hidCount = hidDevices == null ? 0 : hidDevices.Length;
			Debug.WriteLine(hidCount.ToString(), "HID Devices Found");

			CommDevice[] combinedDevices = new CommDevice[usbExpressCount + hidCount];

			int i;

			for (i = 0; i < usbExpressCount; i++) combinedDevices[i] = new UsbCommDevice(usbExpressDevices[i]);
			for (i = 0; i < hidCount; i++) combinedDevices[i + usbExpressCount] = hidDevices[i];

			return combinedDevices;
		}
		#endregion

		#region Private Methods
		
		
		/// <summary>
		/// Sends a packet out to the device, and returns the response.  This function uses an iterated try-catch system.  For
		/// actions which require long response times (such as erasing the flash), how long-running the command takes is proportional
		/// to how many loops the function terminates after if the device doesn't respond.
		/// </summary>
		protected Packet WritePacketWithResponse(Packet p, int numTries)
		{
			for(int i = 0; i < numTries; i++)
			{
				try
				{
					WritePacket(p);
				}
				catch(Exception)
				{
					// A failed last try is an error, so the request is never handed back as a reply.
					if(i < 4 && i < numTries - 1) //increased from 1-4 try to combat buffer issues
					{
						Thread.Sleep(250);
						continue;
					}
					else
					{
						throw new CommException("Unable to write packet to controller.");
					}
				}

				try
				{
					p = ReadPacket();
				}
				catch(Exception)
				{
					if(i < numTries - 1)
					{
						Thread.Sleep(250);
						continue;
					}
					else
					{
						throw new CommException("Did not receive a response from controller.");
					}
				}

				break;
			}

			return p;
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Gets the firmware version internal to the USB Adapter.  This should be the first
		/// thing called to see if the device is active.
		/// </summary>
		/// <returns>Returns the internal firmware version, or -1 if it cannot be read.</returns>
		public int USBGetVersion()
		{
			lock(_lock)
			{
				Packet p = new Packet(PacketTypes.USB_VERSION);

				p = WritePacketWithResponse(p, 2);

				System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
				string asi = ascii.GetString(p.Body);
				Console.WriteLine(asi + " is the Internal version /n");
				if(asi.StartsWith("T2"))
				{
					asi = asi.Substring(3,4);
					try
					{
						return(2000 + int.Parse(asi,System.Globalization.NumberStyles.Integer));
					} 
					catch (Exception)
					{
						return(-1);
					}
				}
				else
					return(-1);
			}
		}

		/// <summary>
		/// Obtains the USB adapter serial number and returns it.
		/// </summary>
		/// <returns>Returns a string representation of the serial number.</returns>
		public string GetSerialNumber()
		{
			lock(_lock)
			{
				Packet p = new Packet(PacketTypes.USB_GET_SERIAL_NUMBER);
				p = WritePacketWithResponse(p, 2);
			
				string serialNumber = p.Body[0].ToString("X2") + p.Body[1].ToString("X2") + p.Body[2].ToString("X2") + p.Body[3].ToString("X2");

				return int.Parse(serialNumber,
					System.Globalization.NumberStyles.HexNumber).ToString();
			}
		}

		public string GetDateStamp()
		{
			lock(_lock)
			{
				Packet p = new Packet(PacketTypes.USB_GET_DATE_STAMP);
				p = WritePacketWithResponse(p, 2);
			
				int DateNum = (p.Body[0] << 8) + p.Body[1];

				DateTime dt = new DateTime(1970,1,1);
				dt = dt.AddDays(DateNum);
				//The ToString function is picking up some kind of trailing spaces
				return dt.ToString("MM/dd/yyyy");
			}
		}

		/// <summary>
		/// Obtains the estimated USB powered on time in hours, minutes, seconds.
		/// Accurate within 2 seconds, but is computed as the actual on time divided by 2
		/// </summary>
		/// <returns>Returns a string representation of the on time.</returns>
		public string GetOnTime()
		{
			lock(_lock)
			{
				Packet p = new Packet(PacketTypes.USB_GET_ON_TIME);
				p = WritePacketWithResponse(p, 2);
                //assume LSB -> MSB ordering
				long OnTime = ((long)p.Body[2] << 16) + (p.Body[1] << 8) + p.Body[0];
				//need a double long for the product
				OnTime = OnTime * 2;
				long OnMinutes = OnTime / 60;
				OnTime = OnTime % 60;
				TimeSpan OnClock = new TimeSpan(0,(int)OnMinutes,(int)OnTime);
				//The ToString function is picking up some kind of trailing spaces
				return(OnClock.ToString() + "\n  (hrs:min:sec)");
			}
		}

		/// <summary>
		/// Erases the main flash ROM storage area
		/// </summary>
		public void USBEraseFlash()
		{
			lock(_lock)
			{
				Packet p = new Packet(PacketTypes.USB_ERASE_FLASH);
				Packet response = WritePacketWithResponse(p, 5);

				if(response.PacketType != PacketTypes.PING_RESP)
				{
					throw new CommException("Incorrect response received from USB Adapter Erase");
				}
			}
		}

		/// <summary>
		/// The flash write would normally install, however it will now verify.
		/// </summary>
		public void USBInstallFlash()
		{
			lock(_lock)
			{
				Packet p = new Packet(PacketTypes.USB_INSTALL_FLASH);
				WritePacket(p);
			}
		}

		/// <summary>
		///Uploads a batch of HexRecords to the USB Adapters internal RAM 
		// writes some of the supplied hex records temporarily into the USB
		//adapter's RAM for transfer to the USB device.
		/// </summary>
		/// <param name="records">HexRecords to be uploaded.</param>
		public void USBUploadHexRecords(HexRecord[] records)
		{
			lock(_lock)
			{
				for(int i = 0; i < records.Length; i++) //loop through all records
				{
					Packet[] packets = records[i].GeneratePackets(PacketTypes.USB_PROGRAM_FLASH);

					foreach(Packet p in packets)
					{
						Packet response = WritePacketWithResponse(p, 5);

						if(response.PacketType != PacketTypes.PING_RESP)
						{
							throw new CommException("Incorrect response received from USB Adapter Write");
						}
					}
				}
			}
		}

		/// <summary>
		/// Queries the USB Adapter to get the internal Dragon SL Version.
		/// The command currently works without a Dragon SL connected.
		/// </summary>
		/// <returns>The Dragon SL version number as a string.</returns>
		public string GetDragonSLVersion()
		{
			lock(_lock)
			{
				Packet p = new Packet(PacketTypes.USB_GET_VERSION);
				p = WritePacketWithResponse(p, 2);
			
				System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
				return ascii.GetString(p.Body).Replace("\0", "");
			}
		}

		/// <summary>
		/// Returns the current active bootloader.  The appropriate communication protocol depends 
		/// on whether the bootloader is new (Bootloader v2.44D) or old (Bootloader v2.41D).
		/// </summary>
		/// <returns>version of the current bootloader</returns>
		public string GetBootloaderVersion()
		{
			lock(_lock)
			{
				Packet p = new Packet(PacketTypes.PING_BOOTLOADER);
				p = WritePacketWithResponse(p, 5);
			
				System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
				return ascii.GetString(p.Body).Replace("\0", "");
			}
		}

		/// <summary>
		/// Prepares the controller for bootloading.  This command will erase the main program flash on the Dragon 
		/// SL controller so that it may be reprogrammed.  If bootloader version 2.41D is loaded, no response
		/// will be received from the Dragon SL.  Otherwise, firmware version V2.44D or higher is loaded, and a response
		/// will be received.
		/// </summary>
		public void EraseFlash()
		{
			lock(_lock)
			{
				string version = GetBootloaderVersion();
				if(version.Equals("V2.41D"))
				{
					Packet p = new Packet(PacketTypes.ERASE_FLASH_WITHOUT_RESPONSE);
					WritePacket(p);
                    
					// Give the ESC time to erase before we start talking
					Thread.Sleep(1000);
				}
				else
				{
					Packet p = new Packet(PacketTypes.ERASE_FLASH);
					WritePacket(p);

					//allow the read packet to return an underlying exception
					//this exception should be ignored successfully
					try {p = ReadPacket();}
					catch(CommException) {}
				}

			}
		}

		/// <summary>
		/// Sends the reboot command that holds the data line low.
		/// </summary>
		public void RebootHoldDataLow()
		{
			lock(_lock)
			{
				Packet p = new Packet(PacketTypes.REBOOT_HOLD_DATA_LOW);
				WritePacket(p);
			}
		}

		/// <summary>
		/// Returns an array with the 8-byte program settings from the Dragon SL.  If a non-loader
		/// program is not running on the Dragon SL, the response will be 0xFF filled with an invalid checksum.
		/// </summary>
		/// <returns>An array containing the 8-byte serial packet.  Returns 0xFF filled array on failure.</returns>
		public byte[] GetProgramValues(int address)
		{
			lock(_lock)
			{
				Packet p = new Packet(PacketTypes.GET_PROGRAM_VALUES_COMMAND);

				p.DestAddr = address;
				p.SetChecksum();
                
				p = WritePacketWithResponse(p, 5);
			
				return p.Body;
			}
		}

		/// <summary>
		/// Returns an array with the 8-byte throttle calibration data from the Dragon SL.
		/// </summary>
		/// <returns>An array containing the 8-byte serial packet.  Returns 0xFF filled array on failure.</returns>
		public byte[] GetThrottleValues(int address)
		{
			lock(_lock)
			{
				Packet p = new Packet(PacketTypes.GET_THROTTLE_VALUES_COMMAND);

				p.DestAddr = address;
				p.SetChecksum();
                
				p = WritePacketWithResponse(p, 5);
			
				return(p.Body);
			}
		}

		/// <summary>
		/// Sets the program values on the Dragon SL to those specified in the supplied byte array.
		/// </summary>
		/// <param name="values">An array containing the 8-byte serial packet to send.</param>
		public void SetProgramValues(int address, byte[] values, int offset)
		{
			lock(_lock)
			{
				Packet p = new Packet(PacketTypes.SET_PROGRAM_VALUES_COMMAND);

				p.DestAddr = address;
				p.SetBody(values, offset, values.Length - offset);
				p.SetChecksum();
                
				WritePacketWithResponse(p, 5);
				GetProgramValues(address);
			}
		}

		/// <summary>
		/// Sets the main throttle calibration on the Dragon SL to those specified in the supplied byte array.
		/// </summary>
		/// <param name="values">An array containing the 8-byte serial packet to send.</param>
		public void SetThrottleValues(int address, byte[] values, int offset)
		{
			lock(_lock)
			{
				Packet p = new Packet(PacketTypes.SET_THROTTLE_VALUES_CALIBRATION);

				p.DestAddr = address;
				p.SetBody(values, offset, values.Length - offset);
				p.SetChecksum();
                
				WritePacketWithResponse(p, 5);
				GetProgramValues(address);
			}
		}

		/// <summary>
		/// Erasing program values will result in the program defaults to be written back.  The user
		/// needs to access the program values to get the new default values.
		/// </summary>
		public void EraseProgramValues()
		{
			lock(_lock)
			{
				Packet p = new Packet(PacketTypes.ERASE_FLASH_VALUES);
			
				p = WritePacketWithResponse(p, 5);
			}
		}

		/// <summary>
		/// Erasing throttle calibration values will result in the new throttle setting to be the individual ESC.
		/// </summary>
		public void EraseThrottleValues()
		{
			lock(_lock)
			{
				Packet p = new Packet(PacketTypes.ERASE_THROTTLE_VALUES);
			
				p = WritePacketWithResponse(p, 5);
			}
		}

		/// <summary>
		/// Sets the LED display to the supplied bytes
		/// Parameters are checked outside the function
		/// </summary>
		/// <param name="address"></param>
		/// <param name="values"></param>
		/// <param name="offset"></param>
		public void SetLEDDisplay(int address, byte[] values, int offset)
		{
			lock(_lock)
			{
				Packet p = new Packet(PacketTypes.SET_LED_COMMAND);

				p.DestAddr = address;
				p.SetBody(values, offset, values.Length - offset);
				p.SetChecksum();
				WritePacket(p);
				System.Console.WriteLine("Setting LEDs");
			}
		}

		/// <summary>
		/// Uploads a batch of HexRecords to the Dragon SL to program flash.  Currently used as a loader to load the USB Dragon Tuning firmware.
		/// </summary>
		/// <param name="records">HexRecords to be uploaded.</param>
		public void UploadHexRecords(HexRecord[] records)
		{
			lock(_lock)
			{
				for(int i = 0; i < records.Length; i++) //loop through all records
				{
					Packet[] packets = records[i].GeneratePackets(PacketTypes.PROGRAM_FLASH);

					foreach(Packet p in packets)
						WritePacketWithResponse(p, 5);
				}
			}
		}

		/// <summary>
		/// Sends a Ping command to the Dragon SL to see if it is talking.  Attempts count # 
		/// of times before surrendering and saying that there's no Dragon SL there.
		/// </summary>
		/// <param name="count">The number of attempts to try to connect before giving up.</param>
		/// <returns></returns>
		public bool IsConnected(int count)
		{
			lock(_lock)
			{
				for(int i = 0; i < count; i++)
				{
					Packet p = new Packet(PacketTypes.PING);

					try
					{
						WritePacket(p);
						p = ReadPacket();
						return true;
					}
					catch(Exception)
					{
					}
				}
			}
			
			return false;
		}

		/// <summary>
		/// Calls the abstract function AbsIsValid in a threadsafe manner.
		/// </summary>
		/// <returns>True if calibration data is valid supposedly.</returns>
		public bool IsValid()
		{
			lock(_lock)
			{
				return AbsIsValid();
			}
		}

		/// <summary>
		/// Obtains the current calibration for the Logger.
		/// </summary>
		/// <returns>Returns the calibration to be applied on subtraction from temperature values.</returns>
		public int GetLoggerCurrentCalibration() {
			lock(_lock)
			{
				Packet p = new Packet(PacketTypes.TURN_IN_CURRENT_CALIBRATION);
				p.SetChecksum();
				
				try
				{
					p = WritePacketWithResponse(p, 1);
				}
				catch(CommException exc)
				{
					System.Console.Out.WriteLine(exc);
					return -1;
				}

				return p.DestAddr;
			}
		}

		/// <summary>
		/// Erases the Logger info.  Note that no response is given.
		/// </summary>
		public void EraseLoggedData()
		{
			lock(_lock)
			{
				Packet p = new Packet(PacketTypes.ERASE_LOGGED_DATA);
				p.SetChecksum();

				WritePacket(p);
			}
		}

		/// <summary>
		/// Gets the length of the remaining logged data.  Corresponding to the number of 8 byte packets to send.
		/// </summary>
		/// <returns>Returns the number of logged data*8 to write out.</returns>
		public int GetLoggedDataLength()
		{
			lock(_lock)
			{
				Packet p = new Packet(PacketTypes.GET_LOGGED_DATA_LENGTH);
				p.SetChecksum();

				p = WritePacketWithResponse(p, 5);

				return p.DestAddr;
			}
		}

		/// <summary>
		/// Reads the logged data in 8 byte packets and returns it as one array of the given length.
		/// </summary>
		public byte[] GetLoggedData(int length, MethodInvoker updater, ref int current_step)
		{
			lock(_lock)
			{
				byte[] data = new byte[length];

				for(int i = 0; i < length; i += 8)
				{
					Packet p = new Packet(PacketTypes.GET_LOGGED_DATA);
					p.DestAddr = i / 8;
					p.SetChecksum();

					p = WritePacketWithResponse(p, 5);
					Array.Copy(p.Body, 0, data, i, (length - i) > 8 ? 8 : length - i);
				}
				return data;
			}
		}
		#endregion

		protected object _lock = new object();
	}
}
