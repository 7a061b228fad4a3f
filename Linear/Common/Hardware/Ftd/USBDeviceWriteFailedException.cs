/*
 * Fixed-message exception that WriteBytes throws when a write fails or stalls.
 */
namespace Linear.Common.Hardware.Ftd
{
    public class USBDeviceWriteFailedException : USBDeviceException
    {
        public USBDeviceWriteFailedException()
            : base("USB Write failed")
        { }
    }
}
