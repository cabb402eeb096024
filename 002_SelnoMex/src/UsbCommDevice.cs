/*
 * Carries fixed 13-byte packets over a USBXpress device, turning every library exception into a
 * CommException with the same message so callers deal with one exception type.
 */
using System;

namespace SelnoMex
{
    public class UsbCommDevice : CommDevice
    {
        protected USBExpress.UsbDevice _usbDevice;

        public UsbCommDevice(USBExpress.UsbDevice d)
        {
            _usbDevice = d;
            // SetTimeouts is called on the type, not on d, so it applies library-wide and each new
            // instance sets it again.
            USBExpress.UsbDevice.SetTimeouts(300,300);
        }

        /* Packet level read/write functions */
        protected override void WritePacket(Packet p)
        {
            try
            {
                // Always sends exactly 13 bytes of p.Data, so every packet's buffer must hold at
                // least that many.
                _usbDevice.Stream.Write(p.Data,0,Packet.PacketLength);
            }
            catch (USBExpress.UsbException e)
            {
                throw new CommException(e.Message);
            }
        }

        protected override Packet ReadPacket()
        {
            Packet p = new Packet();
            
            try
            {
                // A read returning fewer than 13 bytes is reported as an error rather than
                // returning a partly filled packet.
                if (_usbDevice.Stream.Read(p.Data, 0, Packet.PacketLength) != Packet.PacketLength)
                    throw new CommException("Not Enough Data Present In Response");
            }
            catch (USBExpress.UsbException e)
            {
                throw new CommException(e.Message);
            }
            return p;
        }

        public override void Flush()
        {
            try
            {
                _usbDevice.Stream.Flush();
            }
            catch (USBExpress.UsbException e)
            {
                throw new CommException(e.Message);
            }
        }

        public override void Close()
        {
            try
            {
                _usbDevice.Close();
            }
            catch (USBExpress.UsbException e)
            {
                throw new CommException(e.Message);
            }
        }

        public override void Open()
        {
            try
            {
                _usbDevice.Open();
            }
            catch (USBExpress.UsbException e)
            {
                throw new CommException(e.Message);
            }
        }

        public override String GetName()
        {
            return _usbDevice.DeviceName;
        }

        protected override bool AbsIsValid()
        {
            try
            {
                // Probes the link with a round trip; the reply's contents are ignored, so any
                // 13-byte answer counts as valid and any exception, including a short read, yields
                // false.
                Packet p = new Packet(PacketTypes.ABS_TYPE);
                WritePacket(p);
                p = ReadPacket();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
