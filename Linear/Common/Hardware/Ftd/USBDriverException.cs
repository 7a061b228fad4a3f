/*
 * Wraps a failing FT2XX status; the message names the enum member, such as FT_IO_ERROR for status
 * 4. It derives from Exception directly, not from USBDeviceException.
 */
using System;

namespace Linear.Common.Hardware.Ftd
{
    public class USBDriverException : Exception
    {
        public USBDriverException(FT2XX.eOpenStatus status)
            : this(status, null)
        { }
        public USBDriverException(FT2XX.eOpenStatus status, Exception inner)
            : base(string.Format("USB Driver returned the error status '{0}'", Enum.GetName(typeof(FT2XX.eOpenStatus), status)), inner)
        { }
        private USBDriverException() { }
    }
}
