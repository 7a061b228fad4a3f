/*
 * Abstract base for the USB device failures below; subclasses pass a fixed or formatted message.
 */
using System;

namespace Linear.Common.Hardware.Ftd
{
    public abstract class USBDeviceException : Exception
    {
        public USBDeviceException(string message) : base(message) { }
        public USBDeviceException(string message, Exception inner) : base(message, inner) { }
        private USBDeviceException() { }
    }
}
