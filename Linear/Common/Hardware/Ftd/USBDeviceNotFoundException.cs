/*
 * Raised when no device matches a description; the message quotes that description, which arrives
 * in the parameter named serial.
 */
using System;

namespace Linear.Common.Hardware.Ftd
{
    public class USBDeviceNotFoundException : USBDeviceException
    {
        public USBDeviceNotFoundException(string serial)
            : this(serial, null)
        { }
        public USBDeviceNotFoundException(string serial, Exception inner)
            : base(string.Format("No device with the description '{0}' was found", serial), inner)
        { }
    }
}
