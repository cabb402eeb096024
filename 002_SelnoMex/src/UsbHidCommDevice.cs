/*
 * Wraps one attached HID controller as a CommDevice that writes 13-byte packets and waits for the
 * reply, which arrives on the device's data-received event. WritePacket clears the pending reply.
 * The event handler stores the next reply and wakes the waiter under the shared lock. ReadPacket
 * then blocks up to the read timeout for that reply. Validity means that a poll packet gets any
 * answer.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Management;
using HIDDevice;

namespace SelnoMex
{
    public class UsbHidCommDevice : CommDevice
    {
        protected SelnoMexHIDDevice _usbDevice;

        /// <summary>
        /// Returns an array of at most one wrapper, or an empty array when FindHotWire returns
        /// null, so callers can iterate without a null check.
        /// </summary>
        public static UsbHidCommDevice [] GetHIDDevices()
        {
			HIDDevice.SelnoMexHIDDevice hotWire = HIDDevice.SelnoMexHIDDevice.FindHotWire();
			if(hotWire != null)
			{
				UsbHidCommDevice[] devices = new UsbHidCommDevice[1];
				devices[0] = new UsbHidCommDevice(hotWire);
				return devices;
			}
			else
				return new UsbHidCommDevice[0];
        }

        /// <summary>
        /// Milliseconds, passed to Monitor.Wait in ReadPacket; a reply arriving later than 300 ms
        /// counts as a timeout.
        /// </summary>
        private int _readTimeout = 300;
        private int writeTimeout = 300;

        /// <summary>
        /// Guards newPacket between the caller's thread in ReadPacket and the handler run when the
        /// device reports data.
        /// </summary>
        private object _waitLock = new object();
        private Packet newPacket = null;

        public UsbHidCommDevice(SelnoMexHIDDevice d)
        {
            _usbDevice = d;
            _usbDevice.DataReceived += new SelnoMexHIDDevice.DataHandler(_usbDevice_DataReceived);
        }

        protected override void WritePacket(Packet p)
        {
            try
            {
                // Cleared before writing so ReadPacket waits for the reply to this packet instead
                // of returning an earlier one.
                newPacket = null;

				// Sends only the first 13 bytes of the packet data; any device error is rethrown
				// as CommException carrying the same message.
				_usbDevice.WritePacket(p.Data, 0, Packet.PacketLength);
            }
            catch (Exception ex)
            {
                throw new CommException(ex.Message);
            }
        }

        protected override Packet ReadPacket()
        {
            // If the reply has already been stored before this check, the wait is skipped
            // entirely. The check is made under the lock, so a reply stored just before the wait
            // cannot slip past it.
            lock (_waitLock)
            {
                if (newPacket == null) // wait for a packet to come back
                {
                    Monitor.Wait(_waitLock, _readTimeout);
                }
            }

            // Still null after waiting means no report arrived within _readTimeout.
            if (newPacket == null)
                throw new CommException("Timeout while waiting for Packet");

            return newPacket;
        }


        public override void Flush()
        {
            // do nothing.
        }

        public override void Close()
        {
            try
            {
                _usbDevice.Dispose();
            }
            catch (Exception ex)
            {
                throw new CommException(ex.Message);
            }
        }

        public override void Open()
        {
            // do nothing, done in constructor
        }

        public override string GetName()
        {
            return _usbDevice.Name();
        }


        /// <summary>
        /// Any exception from the write or read, including the timeout, yields false; the reply's
        /// content is never checked.
        /// </summary>
        protected override bool AbsIsValid()
        {
            // check that there is a selnoMex connected on the same bus device and port

            // send a poll packet and wait for a result
            try
            {
                Packet p = new Packet(PacketTypes.PollESC);
                WritePacket(p);
                p = ReadPacket();

                // if it did not timeout then assume we are viable
                return true;
            }
            catch (Exception)
            {

            }

            return false;
        }

        private void _usbDevice_DataReceived(InputReport inRep)
        {
            byte[] msgbytes = new byte[Packet.PacketLength];

            lock (_waitLock)
            {
                for(int i = 0; i < Packet.PacketLength; i ++)
                {
                    // Offset by one: the report buffer's first byte is skipped and the following
                    // 13 bytes form the packet.
                    msgbytes[i] = inRep.Buffer[i + 1];
                }
                newPacket = new Packet();
                newPacket.Data = msgbytes;

                // pulse just this listener
                Monitor.PulseAll(_waitLock);
            }
        }
    }
}
