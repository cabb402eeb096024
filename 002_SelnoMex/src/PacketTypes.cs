/*
 * The command bytes of the 13-byte packets that CommDevice exchanges with the USB adapter and the
 * speed control behind it. The first byte of every packet holds one of these values.
 */
using System;

namespace SelnoMex
{
	/// <summary>
	/// Packet types, one byte each.
	/// </summary>
	public enum PacketTypes : byte
	{
		#region Speed Control
		PING = 0x01,
		PING_RESP = 0x02,
		PING_BOOTLOADER = 0x03,
		ERASE_FLASH = 0x04,
		ERASE_FLASH_WITHOUT_RESPONSE = 0x05,
		PROGRAM_FLASH = 0x06,
		REBOOT_HOLD_DATA_LOW = 0x07,
		GET_PROGRAM_VALUES_COMMAND = 0x10,
		SET_PROGRAM_VALUES_COMMAND = 0x11,
		ERASE_FLASH_VALUES = 0x12,
		GET_THROTTLE_VALUES_COMMAND = 0x13,
		SET_THROTTLE_VALUES_CALIBRATION = 0x14,
		ERASE_THROTTLE_VALUES = 0x15,
		SET_LED_COMMAND = 0x16,
		#endregion

		#region Logger
		TURN_IN_CURRENT_CALIBRATION = 0x20,
		GET_LOGGED_DATA_LENGTH = 0x21,
		GET_LOGGED_DATA = 0x22,
		ERASE_LOGGED_DATA = 0x23,
		#endregion

		#region USB Adapter
		PollESC = 0x30,
		ABS_TYPE = 0x31,
		USB_VERSION = 0x40,
		USB_GET_VERSION = 0x41,
		USB_GET_SERIAL_NUMBER = 0x42,
		USB_GET_DATE_STAMP = 0x43,
		USB_GET_ON_TIME = 0x44,
		USB_ERASE_FLASH = 0x45,
		USB_PROGRAM_FLASH = 0x46,
		USB_INSTALL_FLASH = 0x47
		#endregion
	}
}
