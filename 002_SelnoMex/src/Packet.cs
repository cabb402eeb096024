/*
 * The 13-byte packet sent to and received from the USB adapter. Data holds the whole packet; the
 * properties read and write their part of it: byte 0 the type, bytes 1..3 the destination address
 * (high byte first), bytes 4..11 the body and byte 12 the checksum, which makes the sum of all
 * 13 bytes zero.
 */
using System;

namespace SelnoMex
{
	/// <summary>
	/// One packet, kept as its 13 raw bytes.
	/// </summary>
	public class Packet
	{
		public const int PacketLength = 13;
		public const int BodyLength = 8;
		private const int BodyOffset = 4;
		private const int ChecksumOffset = 12;

		/// <summary>
		/// The raw bytes; a received packet is made by assigning them.
		/// </summary>
		public byte[] Data = new byte[PacketLength];

		public Packet() {}

		/// <summary>
		/// A packet of the given type with address 0, an empty body and a valid checksum.
		/// </summary>
		public Packet(PacketTypes type)
		{
			PacketType = type;
			SetChecksum();
		}

		public PacketTypes PacketType
		{
			get { return (PacketTypes)Data[0]; }
			set { Data[0] = (byte)value; }
		}

		/// <summary>
		/// 24-bit address: a memory row, a chunk number or a length.
		/// </summary>
		public int DestAddr
		{
			get { return (Data[1] << 16) | (Data[2] << 8) | Data[3]; }
			set
			{
				Data[1] = (byte)(value >> 16);
				Data[2] = (byte)(value >> 8);
				Data[3] = (byte)value;
			}
		}

		/// <summary>
		/// A copy of the 8 body bytes.
		/// </summary>
		public byte[] Body
		{
			get
			{
				byte[] body = new byte[BodyLength];
				Array.Copy(Data, BodyOffset, body, 0, BodyLength);
				return body;
			}
		}

		/// <summary>
		/// Copies up to 8 bytes of values, from offset on, into the body.
		/// </summary>
		public void SetBody(byte[] values, int offset, int length)
		{
			Array.Copy(values, offset, Data, BodyOffset, Math.Min(length, BodyLength));
		}

		/// <summary>
		/// Sets the last byte so that all 13 bytes add up to zero.
		/// </summary>
		public void SetChecksum()
		{
			Data[ChecksumOffset] = ComputeChecksum();
		}

		/// <summary>
		/// The checksum byte that the first 12 bytes call for; a received packet is whole when
		/// its last byte equals it.
		/// </summary>
		public byte ComputeChecksum()
		{
			int sum = 0;
			for (int i = 0; i < ChecksumOffset; i++)
				sum += Data[i];
			return (byte)(-sum);
		}
	}
}
