/*
 * Declares P/Invoke entry points into the FTD2XX.dll driver library and a few static helpers over
 * them. Each native call takes the IntPtr handle that FT_OpenEx fills in and returns a uint
 * status, which the helpers cast to eOpenStatus. The other calls need a handle from a successful
 * open. OpenByDescription is the path Ft2xxDongle uses: it opens the device and, on success, sets
 * the event character and USB transfer size before returning the status. The caller owns the
 * handle and releases it with Close.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;


namespace Linear.Common.Hardware.Ftd
{
    /// <summary>
    /// Direct wrapper class around the ftd2xx.dll FTDI driver dll.
    /// </summary>
    public class FT2XX
    {
        /// <summary>
        /// Values passed as the dwFlags argument of FT_OpenEx to say whether pvArg1 is a serial
        /// number (1) or a description (2).
        /// </summary>
        public enum eOpenExFlags : int
        {
            FT_OPEN_BY_SERIAL_NUMBER = 1,
            FT_OPEN_BY_DESCRIPTION = 2,         // Description found in FTD2xx.dll
        }

        /// <summary>
        /// The string is marshalled as an ANSI null-terminated string; on success the driver writes
        /// the new device handle into pFtHandle.
        /// </summary>
        [DllImport("FTD2XX.dll")]
        internal static extern UInt32 FT_OpenEx([MarshalAs(UnmanagedType.LPStr)] string pvArg1, UInt32 dwFlags, ref IntPtr pFtHandle);

        /// <summary>
        /// Codes the native calls return, cast to this enum and numbered from FT_OK = 0 upward in
        /// declaration order, so FT_DEVICE_NOT_FOUND is 2 and FT_OTHER_ERROR is 18.
        /// </summary>
        public enum eOpenStatus : uint
        {
            FT_OK = 0,
            FT_INVALID_HANDLE,
            FT_DEVICE_NOT_FOUND,
            FT_DEVICE_NOT_OPENED,
            FT_IO_ERROR,
            FT_INSUFFICIENT_RESOURCES,
            FT_INVALID_PARAMETER,
            FT_INVALID_BAUD_RATE,
            FT_DEVICE_NOT_OPENED_FOR_ERASE,
            FT_DEVICE_NOT_OPENED_FOR_WRITE,
            FT_FAILED_TO_WRITE_DEVICE,
            FT_EEPROM_READ_FAILED,
            FT_EEPROM_WRITE_FAILED,
            FT_EEPROM_ERASE_FAILED,
            FT_EEPROM_NOT_PRESENT,
            FT_EEPROM_NOT_PROGRAMMED,
            FT_INVALID_ARGS,
            FT_NOT_SUPPORTED,
            FT_OTHER_ERROR
        };

        [DllImport("FTD2XX.dll")]
        internal static extern uint FT_Close(IntPtr ftHandle);

        [DllImport("FTD2XX.dll")]
        internal static extern uint FT_SetLatencyTimer(IntPtr ftHandle, byte data);

        [DllImport("FTD2XX.dll")]
        internal static extern uint FT_GetLatencyTimer(IntPtr ftHandle, ref byte data);

        /// <summary>
        /// Reads up to size bytes into p_data and reports the count actually read in numReturned,
        /// so the array must hold at least size bytes.
        /// </summary>
        [DllImport("FTD2XX.dll")]
        internal static extern uint FT_Read(IntPtr ftHandle,
            [MarshalAs(UnmanagedType.LPArray)]
            byte[] p_data,
            UInt32 size, ref UInt32 numReturned);

        /// <summary>
        /// Writes size bytes from the front of p_data; numWritten reports how many the driver
        /// accepted, which can be fewer.
        /// </summary>
        [DllImport("FTD2XX.dll")]
        internal static extern uint FT_Write(IntPtr ftHandle,
            [MarshalAs(UnmanagedType.LPArray)]
            byte[] p_data,
            UInt32 size, ref UInt32 numWritten);

        /// <summary>
        /// Reports the bytes waiting in the receive and transmit queues plus the event bits.
        /// </summary>
        [DllImport("FTD2XX.dll")]
        internal static extern uint FT_GetStatus(IntPtr ftHandle,
            ref ulong rxsize, ref ulong txsize, ref ulong dwEventStatus);

        /// <summary>
        /// Sets the driver's read and write timeouts in milliseconds, which bound how long FT_Read
        /// and FT_Write block.
        /// </summary>
        [DllImport("FTD2XX.dll")]
        internal static extern uint FT_SetTimeouts(IntPtr ftHandle,
            UInt32 rdTimeoutMs, UInt32 wrTimeoutMs);

        [DllImport("FTD2XX.dll")]
        internal static extern uint FT_ResetDevice(IntPtr ftHandle);

        /// <summary>
        /// Bit mask for FT_Purge: 1 clears the receive queue, 2 the transmit queue, and ALL (3)
        /// both.
        /// </summary>
        [Flags]
        public enum ePurgeMask : int
        {
            FT_PURGE_RX = 1 << 0, FT_PURGE_TX = 1 << 1, ALL = FT_PURGE_RX | FT_PURGE_TX
        };

        [DllImport("FTD2XX.dll")]
        internal static extern uint FT_Purge(IntPtr ftHandle, UInt32 dwMask);

        [DllImport("FTD2XX.dll")]
        internal static extern uint FT_SetUSBParameters(IntPtr ftHandle, UInt32 insize, UInt32 outsize);

        [DllImport("FTD2XX.dll")]
        internal static extern uint FT_SetRts(IntPtr ftHandle);

        [DllImport("FTD2XX.dll")]
        internal static extern uint FT_SetDtr(IntPtr ftHandle);

        [DllImport("FTD2XX.dll")]
        internal static extern uint FT_ClrRts(IntPtr ftHandle);

        [DllImport("FTD2XX.dll")]
        internal static extern uint FT_ClrDtr(IntPtr ftHandle);

        /// <summary>
        /// Sets the event character and the error character, each followed by an enable byte, where
        /// this class passes 1 to turn one on and 0 to leave it off.
        /// </summary>
        [DllImport("FTD2XX.dll")]
        internal static extern uint FT_SetChars(IntPtr ftHandle, byte uEventCh, byte uEventChEn, byte uErrorCh, byte uErrorChEn);


        /// <summary>
        /// Zeroes the handle before the open. Only when the open returns FT_OK does it make newline
        /// the enabled event character, leave the error character off and set the USB input
        /// transfer size to 4096; the statuses of those two setup calls are not looked at.
        /// </summary>
        public static eOpenStatus OpenByDescription(string description, ref IntPtr handle)
        {
            handle = IntPtr.Zero;
            eOpenStatus status = (eOpenStatus)FT_OpenEx(description, (uint)eOpenExFlags.FT_OPEN_BY_DESCRIPTION, ref handle);
            if (status == eOpenStatus.FT_OK)
            {
                char[] t = { '\n', '%' };
                byte[] a = System.Text.Encoding.ASCII.GetBytes(t);
                FT_SetChars(handle, (byte)'\n', 1, 0, 0);
                FT_SetUSBParameters(handle, 4096, 0);
            }

            return status;
        }

        /// <summary>
        /// Unlike OpenByDescription this neither clears the handle first nor applies any settings
        /// after opening; it returns the raw status.
        /// </summary>
        public static eOpenStatus OpenBySerial(string serial, ref IntPtr handle)
        {
            eOpenStatus status = (eOpenStatus)FT_OpenEx(serial, (uint)eOpenExFlags.FT_OPEN_BY_SERIAL_NUMBER, ref handle);

            return status;
        }

        /// <summary>
        /// Returns the driver's status for the close, cast to eOpenStatus; the handle must not be
        /// used afterwards.
        /// </summary>
        public static eOpenStatus Close(IntPtr device)
        {
            return (eOpenStatus)FT_Close(device);
        }

        /// <summary>
        /// Passes the latency value in milliseconds straight through; the returned status is
        /// discarded.
        /// </summary>
        public static void SetLatencyTimer(IntPtr handle, byte data)
        {
            FT_SetLatencyTimer(handle, data);
        }


        /// <summary>
        /// Plain data holder for one device's flags, type, IDs, serial number and description.
        /// </summary>
        public class DeviceDetail
        {
            public ulong Flags;
            public ulong Type;
            public ulong Id;
            public ulong LocId;
            public string SerialNumber;
            public string Description;
        }
    }
}
