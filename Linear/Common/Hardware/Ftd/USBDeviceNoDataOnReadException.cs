/*
 * Exception with a fixed message for a read that found no data waiting.
 */
namespace Linear.Common.Hardware.Ftd
{
    public class USBDeviceNoDataOnReadException : USBDeviceException
    {
        public USBDeviceNoDataOnReadException()
            : base("No data available when read requested")
        { }
    }
}
