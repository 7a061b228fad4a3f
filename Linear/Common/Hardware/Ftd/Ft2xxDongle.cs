/*
 * Presents one USB dongle, reached through FT2XX, as a byte and null-terminated-string channel.
 * Open finds the dongle by trying three USB descriptions in order, stores the handle in mHandle
 * and sets mOpened; WriteString and ReadMaxString throw InvalidOperationException until that has
 * happened. Reads poll FT_GetStatus until enough bytes are queued or ReceiveTimeoutMs runs out,
 * then pull them in 64-byte chunks through the shared mTempReadBuffer and mReturnString, while
 * writes go out in 20-byte chunks. Driver failures are recorded in mStatus and turned into
 * exceptions by mThrowStatusException. Instances come only from CreateFT2xxDongle, since the
 * constructor is private.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics;

namespace Linear.Common.Hardware.Ftd
{
    public class Ft2xxDongle : IFtd245UsbDriver
    {
        /// <summary>
        /// Values double as indexes into dongleUSBDescriptions: DC590Standard 0, Dc590PmBus 1,
        /// Dc1427 2, Unknown 3.
        /// </summary>
        public enum eUsbDongleType : int
        { DC590Standard, Dc590PmBus, Dc1427, Unknown };
        /// <summary>
        /// Order in which Open tries the dongles; the first that opens wins, so a Dc1427 is
        /// preferred over both DC590 kinds.
        /// </summary>
        private eUsbDongleType[] supportedDongleTypes = { eUsbDongleType.Dc1427, eUsbDongleType.Dc590PmBus, eUsbDongleType.DC590Standard };
        /// <summary>
        /// Indexed by eUsbDongleType, so its order must match the enum: entry 2 is the description
        /// used for Dc1427 and entry 3 is the text reported for Unknown.
        /// </summary>
        private String[] dongleUSBDescriptions = { mStandardDC590Description, mDescriptionDC590PmBus, mDescription1427PmBus, "UNKNOWN" };

        /// <summary>
        /// Sets or gets the receive timeout in ms
        /// </summary>
        public double ReceiveTimeoutMs
        {
            // The value serves as the overall deadline for reads, as the no-progress limit in
            // WriteBytes and, truncated to whole milliseconds, as the driver read timeout set in
            // Open; changing it after Open only affects the managed loops.
            get { return mReceiveTimeoutMs; }
            set { mReceiveTimeoutMs = value; }
        }

        /// <summary>
        /// Writes the string, followed by a null terminator, to the device.
        /// </summary>
        /// <param name="stringData">string to write</param>
        public void WriteString(string stringData)
        {
            if (!mOpened)
            {
                throw new InvalidOperationException("Attempted to write to unopened connection");
            }

            List<byte> list = new List<byte>();
            writeWatch.Reset();
            writeWatch.Start();
            // Each char is cast to byte, keeping only its low 8 bits, so "AB" becomes 0x41, 0x42
            // and then the 0x00 terminator added below.
            foreach (char ch in stringData)
            {
                list.Add((byte)ch);
            }
            list.Add((byte)0);

            WriteBytes(list);
        }

        /// <summary>
        /// Layout filled by FT_GetStatus through the LineStatus property.
        /// </summary>
        public struct sLineStatus
        {
            public ulong rxBytes;	// Number of bytes in receive queue
            public ulong txBytes;	// Number of bytes in transmit queue
            public ulong eventDWord;	// Event info bits
        };

        /// <summary>
        /// Gets the number of bytes in the Rx and Tx buffers, and the event bits.
        /// </summary>
        public Ft2xxDongle.sLineStatus LineStatus
        {
            get
            {
                // Neither mOpened nor the driver status is checked here; the struct is returned as
                // the call left it.
                sLineStatus lineStatus = new sLineStatus();
                FT2XX.FT_GetStatus(mHandle, ref lineStatus.rxBytes, ref lineStatus.txBytes, ref lineStatus.eventDWord);
                return lineStatus;
            }
        }

        /// <summary>
        /// Same read as the overload below, but whether a terminator was seen is dropped.
        /// </summary>
        public string ReadMaxString(int maxToRead)
        {
            bool gotTerminator = false;
            string buf = ReadMaxString(maxToRead, ref gotTerminator);
            return buf;
        }

        public string ReadMaxString(int maxToRead, ref bool gotTerminator)
        {
            if (!mOpened)
            {
                throw new InvalidOperationException("Attempted to read from unopened connection");
            }
            UInt32 numReturned = 0;

            // mReturnString is reused by every call, so it is emptied first; ToString at the end
            // hands back a separate string.
            mReturnString.Remove(0, mReturnString.Length);
            UInt32 toRead = (UInt32)maxToRead;
            UInt32 toReadTotal = toRead;
            // One deadline for the whole call, not per chunk: all chunks together must arrive
            // within ReceiveTimeoutMs of this point.
            DateTime now = DateTime.Now;
            do
            {
                UInt32 readThisTime;

                // Splits the request into 64-byte chunks to fit mTempReadBuffer; for maxToRead 150
                // the passes read 64, 64 and 22 bytes.
                if (toRead >= CHUNK_SIZE)
                {
                    toRead -= CHUNK_SIZE;
                    readThisTime = CHUNK_SIZE;
                }
                else
                {
                    readThisTime = toRead;
                    toRead = 0;
                }

                ulong rxBytes = 0;
                ulong txBytes = 0;
                ulong eventDWord = 0;

                // Busy-polls the receive queue until it holds at least this chunk or the deadline
                // passes; any failing status throws through mCheckStatus.
                while ((rxBytes < readThisTime) && ((DateTime.Now - now).TotalMilliseconds < mReceiveTimeoutMs))
                {
                    mStatus = (FT2XX.eOpenStatus)FT2XX.FT_GetStatus(mHandle, ref rxBytes, ref txBytes, ref eventDWord);
                    mCheckStatus(eOperation.ReadString);
                }

                // One more poll after the wait, so a chunk that arrived right at the deadline, or
                // while the loop never ran, is still seen.
                if (rxBytes < readThisTime)
                {
                    mStatus = (FT2XX.eOpenStatus)FT2XX.FT_GetStatus(mHandle, ref rxBytes, ref txBytes, ref eventDWord);
                    mCheckStatus(eOperation.ReadString);
                }

                // FT_Read is called only once the whole chunk is already queued.
                if (rxBytes >= readThisTime)
                {
                    mStatus = (FT2XX.eOpenStatus)FT2XX.FT_Read(mHandle, mTempReadBuffer, readThisTime, ref numReturned);
                    // The count is checked before the status, so a short read is reported as
                    // InvalidOperationException even if the status also failed.
                    if (readThisTime != numReturned)
                    {
                        throw new InvalidOperationException("USB driver returned wrong number of bytes");
                    }
                    if (mStatus != FT2XX.eOpenStatus.FT_OK)
                    {
                        mThrowStatusException(Ft2xxDongle.eOperation.ReadString);
                    }

                    // Each byte becomes a char of the same value, mirroring the byte cast in
                    // WriteString.
                    for (int loop = 0; loop < readThisTime; loop++)
                    {
                        mReturnString.Append((char)mTempReadBuffer[loop]);
                    }
                }
                else
                {
                    // Timeout
                    FT2XX.FT_ResetDevice(mHandle);
                    // On timeout the device is reset and the loop stops, so the caller gets
                    // whatever earlier chunks delivered, possibly an empty string.
                    break;
                }
            } while (toRead > 0);
            // Only a 0 as the very last byte counts as the terminator; it is stripped and
            // gotTerminator set, so bytes 'O', 'K', 0 give "OK" and true. gotTerminator is never
            // set back to false here.
            if ((mReturnString.Length > 0) && (mReturnString[mReturnString.Length - 1] == 0))
            {
                gotTerminator = true;
                mReturnString.Remove(mReturnString.Length - 1, 1);
            }

            return mReturnString.ToString();
        }

        public string ReadString()
        {
            bool gotTerminator = false;
            StringBuilder workString = new StringBuilder();

            // This deadline bounds the whole loop, while each ReadMaxString call below starts its
            // own.
            DateTime now = DateTime.Now;
            // Each pass waits for at least one byte, then reads exactly the bytes queued at that
            // moment and appends them; the loop stops once a batch ends in the 0 terminator or the
            // deadline passes.
            while (!gotTerminator)
            {
                ulong numReturned;
                ulong rxBytes = 0;
                ulong txBytes = 0;
                ulong eventDWord = 0;
                while ((rxBytes == 0) && ((DateTime.Now - now).TotalMilliseconds < mReceiveTimeoutMs))
                {
                    mStatus = (FT2XX.eOpenStatus)FT2XX.FT_GetStatus(mHandle, ref rxBytes, ref txBytes, ref eventDWord);
                    mCheckStatus(eOperation.ReadString);
                }
                numReturned = rxBytes;
                // If nothing arrived before the deadline, one last poll; if the count is still
                // zero, ReadMaxString(0) reads nothing and returns an empty string, and the
                // deadline check below ends the loop.
                if (numReturned == 0)
                {
                    mStatus = (FT2XX.eOpenStatus)FT2XX.FT_GetStatus(mHandle, ref rxBytes, ref txBytes, ref eventDWord);
                    mCheckStatus(eOperation.ReadString);
                }


                // A 0 byte that is not last in its batch stays in the text and does not end the
                // loop.
                workString.Append(ReadMaxString((int)rxBytes, ref gotTerminator));

                // On timeout the partial text is returned, with no sign that the terminator never
                // came.
                if (((DateTime.Now - now).TotalMilliseconds >= mReceiveTimeoutMs))
                {
                    break;
                }
            }
            return workString.ToString();
        }

        /// <summary>
        /// Throws only when the last recorded driver status is not FT_OK.
        /// </summary>
        private void mCheckStatus(eOperation operation)
        {
            if (mStatus != FT2XX.eOpenStatus.FT_OK)
            {
                mThrowStatusException(operation);
            }
        }

        /// <summary>
        /// FT_DEVICE_NOT_FOUND becomes USBDeviceNotFoundException naming the description of
        /// _dongleType, which after a failed Open is the last type tried; every other status is
        /// traced with the time and stack and thrown as USBDriverException.
        /// </summary>
        private void mThrowStatusException(eOperation operation)
        {
            if (mStatus == FT2XX.eOpenStatus.FT_DEVICE_NOT_FOUND)
            {

                if ((operation == eOperation.Close) || (operation == eOperation.Open))
                {
                    throw new USBDeviceNotFoundException(dongleUSBDescriptions[(int)_dongleType]);
                }
                else
                {
                    throw new USBDeviceNotFoundException(dongleUSBDescriptions[(int)_dongleType]);
                }
            }
            else
            {
                System.Diagnostics.Trace.WriteLine("mStatus=" + mStatus + "\n" + DateTime.Now + "\n" + Environment.StackTrace);
                throw new USBDriverException(mStatus);
            }
        }

        /// <summary>
        /// Sizes mTempReadBuffer and each ReadMaxString chunk.
        /// </summary>
        private const int CHUNK_SIZE = 64;
        /// <summary>
        /// Largest number of bytes handed to one FT_Write call in WriteBytes.
        /// </summary>
        private const int WRITE_CHUNK_SIZE = 20;
        private const string mDescription1427PmBus = "OBDEREN USB<->PMBUS CONTROLLER";
        private const string mDescriptionDC590PmBus = "USB PMBUS CONTROLLER";
        private const string mStandardDC590Description = "USB SERIAL CONTROLLER";

        /// <summary>
        /// Default that CreateFT2xxDongle lowers to 1000 for every instance it makes.
        /// </summary>
        private double mReceiveTimeoutMs = 5000;

        /// <summary>
        /// Set by FT2XX.OpenByDescription and passed to every driver call; Close does not clear it.
        /// </summary>
        private IntPtr mHandle;
        private bool mOpened;
        /// <summary>
        /// Last driver status, read by mCheckStatus and mThrowStatusException.
        /// </summary>
        private FT2XX.eOpenStatus mStatus;
        /// <summary>
        /// Measures the time since the last write progress in WriteBytes.
        /// </summary>
        Stopwatch writeWatch = new Stopwatch();

        private byte[] mTempReadBuffer = new byte[CHUNK_SIZE];
        private StringBuilder mReturnString = new StringBuilder();

        private eUsbDongleType _dongleType;

        public eUsbDongleType DongleType
        {
            get { return _dongleType; }
        }

        public void Open()
        {
            // An already open dongle skips discovery but still has its queues purged below.
            if (!mOpened)
            {
                _dongleType = eUsbDongleType.Unknown;
                string opennedWithDescription = string.Empty;

                // Tries each supported type in order: FT_INVALID_HANDLE aborts at once, FT_OK
                // stops the search, and any other status moves on to the next description.
                foreach (eUsbDongleType dongleType in supportedDongleTypes)
                {
                    _dongleType = dongleType;
                    opennedWithDescription = dongleUSBDescriptions[(int)dongleType];
                    mStatus = (FT2XX.eOpenStatus)FT2XX.OpenByDescription(opennedWithDescription, ref mHandle);
                    if (mStatus == FT2XX.eOpenStatus.FT_INVALID_HANDLE)
                    {
                        mThrowOpenException();
                    }
                    else if (mStatus == FT2XX.eOpenStatus.FT_OK)
                    {
                        break;
                    }
                }

                // With no dongle attached every attempt returns FT_DEVICE_NOT_FOUND (2), so this
                // throws USBDeviceNotFoundException naming the standard DC590 description, the
                // last one tried.
                if (mStatus != FT2XX.eOpenStatus.FT_OK)
                {
                    mThrowOpenException();
                }

                if (mHandle == IntPtr.Zero)
                {
                    throw new InvalidOperationException("Invalid USB driver handle");
                }
                else
                {
                    // The driver read timeout follows ReceiveTimeoutMs at the moment of opening;
                    // writes get a fixed 1000 ms.
                    FT2XX.FT_SetTimeouts(this.mHandle, (UInt32)mReceiveTimeoutMs, 1000);
                    {
                        // Set lowest latency, to make sure we don't get blocked while waiting
                        //for data to arrive.
                        byte lowLatency = 2;
                        FT2XX.FT_SetLatencyTimer(this.mHandle, lowLatency);
                    }
                    mOpened = true;
                }
            }

            // Runs on every call, discarding anything left in both driver queues from earlier
            // traffic.
            FT2XX.FT_Purge(mHandle, (UInt32)FT2XX.ePurgeMask.ALL);
        }

        private void mThrowOpenException()
        {
            mThrowStatusException(eOperation.Open);
        }

        public void Close()
        {
            if (!mOpened)
            {
                return;
            }

            // The flag is cleared before closing, so even if FT_Close fails and this throws, the
            // object counts as closed and a later Close returns at once.
            mOpened = false;
            mStatus = FT2XX.Close(mHandle);
            // This checks the result of FT2XX.Close.
            if (mStatus != FT2XX.eOpenStatus.FT_OK)
            {
                mThrowStatusException(eOperation.Close);
            }
        }


        /// <summary>
        /// Finds a device by description. The PMBus controllers are tried first;
        /// if none is found, the standard DC 590 controller is tried.
        /// </summary>
        /// <returns>true if a device was found</returns>
        private bool mFindDevice()
        {
            if (mOpened)
            {
                throw new InvalidOperationException("USB handle must be closed when finding a device");
            }
            // Each later type is tried only when the previous attempt returned
            // FT_DEVICE_NOT_FOUND; any other result keeps the current type.
            _dongleType = eUsbDongleType.Dc1427;
            FT2XX.eOpenStatus status = FT2XX.OpenByDescription(mDescription1427PmBus, ref mHandle);
            if (status == FT2XX.eOpenStatus.FT_DEVICE_NOT_FOUND)
            {
                _dongleType = eUsbDongleType.Dc590PmBus;
                status = FT2XX.OpenByDescription(mDescriptionDC590PmBus, ref mHandle);
            }
            if (status == FT2XX.eOpenStatus.FT_DEVICE_NOT_FOUND)
            {
                _dongleType = eUsbDongleType.DC590Standard;
                status = FT2XX.OpenByDescription(mStandardDC590Description, ref mHandle);
            }

            // Not-found and invalid-handle mean absent; other failing statuses skip the setup
            // below and reach the handle check.
            if ((status == FT2XX.eOpenStatus.FT_DEVICE_NOT_FOUND) || (status == FT2XX.eOpenStatus.FT_INVALID_HANDLE))
            {
                return false;
            }

            // On success the device is left open with the same timeouts and latency as Open, but
            // without the purge.
            if (status == FT2XX.eOpenStatus.FT_OK)
            {
                FT2XX.FT_SetTimeouts(this.mHandle, (UInt32)mReceiveTimeoutMs, 1000);
                FT2XX.FT_SetLatencyTimer(this.mHandle, 2);
                mOpened = true;
            }

            if (mHandle == IntPtr.Zero)
            {
                throw new InvalidOperationException("Null USB handle in mFindDevice()");
            }

            return true;
        }

        public bool IsPresent
        {
            get
            {
                // A closed dongle is probed through mFindDevice, which leaves it open when found,
                // so reading IsPresent can open the device and the caller must then Close it.
                return mOpened || mFindDevice();
            }
        }

        private Ft2xxDongle()
        {
        }

        public static Ft2xxDongle CreateFT2xxDongle()
        {
            // The constructor is private, so this is the only way to get an instance, and it sets
            // a 1000 ms timeout in place of the 5000 default.
            Ft2xxDongle ftDongle = new Ft2xxDongle();
            // A generous period for a response to come back.
            ftDongle.ReceiveTimeoutMs = 1000;
            return ftDongle;
        }

        /// <summary>
        /// Identifies the failing operation for mThrowStatusException.
        /// </summary>
        enum eOperation : int
        {
            Open, Close, WriteString, ReadString
        };

        enum eFaultBResponse : int
        {
            Ignore, Inhibit
        }

        /// <summary>
        /// Clears both driver queues; neither mOpened nor the status is checked.
        /// </summary>
        public void Purge()
        {
            FT2XX.FT_Purge(mHandle, (UInt32)FT2XX.ePurgeMask.ALL);
        }

        /// <summary>
        /// Open and close in a try block because of a problem with laptop computer USB ports and
        /// the way the FTC2XX driver works.
        /// </summary>
        /// <returns></returns>
        public bool OpenCheckForDC590AndClose()
        {
            // Returns true only when Open succeeds, for any of the three dongle types; every
            // exception from Open, IsPresent or Close is swallowed, and Close runs in all cases.
            bool deviceFound = false;
            try
            {
                Open();
                deviceFound = this.IsPresent;
            }
            catch
            {
            }
            finally
            {
                try
                {
                    Close();
                }
                catch
                {
                }
            }

            return deviceFound;
        }

        public void FlushReceiveBuffer()
        {
        }

        public void WriteBytes(List<byte> bytes)
        {
            // Consumes the caller's list: written bytes are removed from its front, so on success
            // it is empty afterwards. mOpened is not checked.
            int iLeft = bytes.Count;
            UInt32 left = (UInt32)iLeft;
            UInt32 numToDo = Math.Min(WRITE_CHUNK_SIZE, left);
            UInt32 num = 0;
            FT2XX.eOpenStatus status;

            writeWatch.Reset();
            writeWatch.Start();
            // Each pass offers at most 20 bytes; 45 bytes go out as 20, 20 and 5 when the driver
            // accepts each in full.
            do
            {
                // bytes.ToArray() copies what remains, so each write starts at the first unsent
                // byte.
                status = (FT2XX.eOpenStatus)FT2XX.FT_Write(mHandle, bytes.ToArray(), numToDo, ref num);
                left -= num;
                bytes.RemoveRange(0, (int)num);
                numToDo = Math.Min(WRITE_CHUNK_SIZE, left);
                //Reset the write watch
                if (num > 0)
                {
                    // Progress restarts the stall timer, so the loop gives up only after
                    // ReceiveTimeoutMs with nothing accepted, not after ReceiveTimeoutMs in total.
                    writeWatch.Reset();
                    writeWatch.Start();
                }
                num = 0;
            } while ((left > 0) && ((status == FT2XX.eOpenStatus.FT_OK) && (writeWatch.ElapsedMilliseconds < mReceiveTimeoutMs)));

            // An empty list makes one zero-byte write and passes if the driver returns FT_OK;
            // otherwise any driver error or unsent remainder throws USBDeviceWriteFailedException.
            if ((status != FT2XX.eOpenStatus.FT_OK) || (left > 0))
            {
                throw new USBDeviceWriteFailedException();
            }
        }

        public List<byte> ReadBytes(UInt32 count)
        {
            List<byte> bytesToRead = new List<byte>();
            UInt32 numReturned = 0;

            // Unlike ReadMaxString there is no polling: the driver blocks up to the read timeout
            // set in Open, and anything short of count bytes throws InvalidOperationException.
            // count must not exceed the 64-byte mTempReadBuffer.
            mStatus = (FT2XX.eOpenStatus)FT2XX.FT_Read(mHandle, mTempReadBuffer, count, ref numReturned);
            if (count != numReturned)
            {
                throw new InvalidOperationException("USB driver returned wrong number of bytes");
            }

            if (mStatus != FT2XX.eOpenStatus.FT_OK)
            {
                mThrowStatusException(Ft2xxDongle.eOperation.ReadString);
            }

            for (int loop = 0; (UInt32)loop < count; loop++)
            {
                bytesToRead.Add(mTempReadBuffer[loop]);
            }

            return bytesToRead;
        }
    }
}
