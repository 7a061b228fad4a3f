using System;
using System.Collections.Generic;
using Linear.Common.Hardware.Ftd;
using System.Windows.Forms;

namespace SPI_Devices
{
    public class SPI_Lv0_DC590_Device
    {

        #region Constructors
        /// <summary>
        /// Constructor for Lv0 DC590 Device object.
        /// </summary>
        public SPI_Lv0_DC590_Device()
        {
            initializeComponent();
        }
        #endregion
        #region Constants
        // Direct SPI Error Strings
        protected const string _dC590BNotConnectedString = "Error: DC590B SPI controller is not connected. Connect DC590B to PC with USB cable then try again.";
        protected const string _talteNoNotConnectedString = "Error: TALTENO board is not connected. Connect TALTENO board to DC590B with ribbon cable then try again.";
        #endregion

        #region Instance Variables
        // Ft2xx variables
        protected Ft2xxDongle DC590B;

        /// <summary>
        /// Holds the result of the most recent SPI_Write or SPI_WriteRead call: true after a
        /// failure, false after a success.
        /// </summary>
        protected bool __errorBool;
        #endregion

        #region Properties
        public bool ErrorBool
        {
            get
            {
                return __errorBool;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Initializes objects to default state.
        /// </summary>
        private void initializeObjects()
        {
            // Initialize Ft2xx variables
            DC590B = Ft2xxDongle.CreateFT2xxDongle();
        }

        /// <summary>
        /// Initializes the device to its default state.
        /// </summary>
        private void initializeComponent()
        {
            // Initializes objects
            initializeObjects();
        }

        /// <summary>
        /// Writes an array of bytes on the SPI bus.
        /// </summary>
        /// <param name="writeByteArray">One-dimensional array of bytes. writeByte.length is number of bytes to write.</param>
        /// <returns>bool, True for Error, False for No Error.</returns>
        public bool SPI_Write(byte[] writeByteArray)
        {
            // Set to true only in the catch blocks, so false means the whole command string was
            // sent without an exception.
            bool errorBool = false;

            try
            {
                // A null writeByteArray throws here and is reported through the general handler.
                // An empty array still sends "MSx" followed by "X".
                int writeByteArrayLength = writeByteArray.Length;
                string spiMOSIData = "MSx";
                for (int i = 0; i < writeByteArrayLength; i++)
                {
                    // Each byte is sent as "S" plus two uppercase hex digits, so 0x0A becomes
                    // "S0A".
                    spiMOSIData += "S" + writeByteArray[i].ToString("X2");
                }
                spiMOSIData += "X"; // This makes sure we are not in a deselected state.

                // The device is opened and closed around every transfer, and Close still runs
                // if WriteString or ReadMaxString throws.
                DC590B.Open();
                try
                {
                    DC590B.WriteString(spiMOSIData);
                }
                finally
                {
                    DC590B.Close();
                }
            }
            catch (USBDeviceNotFoundException)
            {
                errorBool = true;
                __errorBool = errorBool;
                string message = _dC590BNotConnectedString;
                const string Style = "DC590B ERROR!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Exclamation;
                // A modal dialog is shown on every failure, so a caller that retries in a loop
                // shows one dialog per attempt.
                MessageBox.Show(message, Style, buttons, icon);
            }
            catch (Exception ex)
            {
                errorBool = true;
                __errorBool = errorBool;
                string message = "Error:" + ex.Message;
                const string Style = "DC590B ERROR!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Exclamation;
                MessageBox.Show(message, Style, buttons, icon);
            }
            __errorBool = errorBool;
            return errorBool;
        }

        /// <summary>
        /// Writes an array of bytes on the SPI MOSI bus and reads a number of bytes on the SPI MISO bus.
        /// </summary>
        /// <param name="writeByteArray">One-dimensional array of bytes to write to device. writeByte.length is number of bytes to write.</param>
        /// <param name="readByteArrayToReturn">One-dimensional array whose length is the number of bytes to read from device.</param>
        /// <param name="readByteArray">One-dimensional array of bytes read from device.</param>
        /// <returns>bool, True for Error, False for No Error.</returns>
        public bool SPI_WriteRead(byte[] writeByteArray, byte[] readByteArrayToReturn, out byte[] readByteArray)
        {
            // Initialize booleans to false.
            bool errorBool = false;
            // Index into string variable where read bytes start.
            int writeBytesStringLength = 2 * writeByteArray.Length;
            // readByteArrayToReturn must not be null and is used only for its length. A length of
            // zero sends no "R" and reads back only the echo.
            int readByteArrayToReturnLength = readByteArrayToReturn.Length;
            string[] readBytesAscii = new string[readByteArrayToReturnLength];
            byte[] readBytesToReturn = new byte[readByteArrayToReturnLength];
            // Each read byte comes back as two hex characters, so the reply holds twice as many
            // characters as bytes.
            int readBytesStringLength = 2 * readByteArrayToReturnLength;
            int totalReadStringLength = writeBytesStringLength + readBytesStringLength;
            try
            {
                int writeByteArrayLength = writeByteArray.Length;
                string spiMOSIData = "MSx";
                string writeBytesString = "";
                string readSPIMISOBytesString = "";
                for (int i = 0; i < writeByteArrayLength; i++)
                {
                    // "T" sends a byte and also captures the byte clocked back, unlike "S" in
                    // SPI_Write, which only sends.
                    spiMOSIData += "T" + writeByteArray[i].ToString("X2");
                }
                for (int j = 0; j < readByteArrayToReturnLength; j++)
                {
                    // One "R" per byte to read; only the length of readByteArrayToReturn is used,
                    // never its contents.
                    writeBytesString += "R";
                }
                spiMOSIData += writeBytesString + "X"; // This makes sure we are not in a deselected state.

                DC590B.Open();
                try
                {
                    DC590B.WriteString(spiMOSIData);
                    readSPIMISOBytesString = DC590B.ReadMaxString(totalReadStringLength);
                }
                finally
                {
                    DC590B.Close();
                }

                // The controller echoes two characters for each written byte before the read
                // bytes, so the first 2 * writeByteArray.Length characters are dropped. For
                // example, 3 written bytes and 2 read bytes request 10 characters and skip the
                // first 6.
                readSPIMISOBytesString = readSPIMISOBytesString.Remove(0, writeBytesStringLength);
                for (int i = 0; i < readByteArrayToReturnLength; i++)
                {
                    readBytesAscii[i] = readSPIMISOBytesString.Substring(i * 2, 2);
                }

                for (int i = 0; i < readByteArrayToReturnLength; i++)
                {
                    // Each pair is parsed as base-16. A pair that is not hex throws
                    // FormatException, which is reported through the general handler.
                    readBytesToReturn[i] = Convert.ToByte(readBytesAscii[i], 16);
                }
            }
            catch (USBDeviceNotFoundException)
            {
                errorBool = true;
                __errorBool = errorBool;
                string message = _dC590BNotConnectedString;
                const string Style = "DC590B ERROR!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Exclamation;
                MessageBox.Show(message, Style, buttons, icon);

            }
            catch (ArgumentOutOfRangeException)
            {
                errorBool = true;
                __errorBool = errorBool;
                string message = _talteNoNotConnectedString;
                const string Style = "DC590B ERROR!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Exclamation;
                MessageBox.Show(message, Style, buttons, icon);
            }
            catch (Exception ex)
            {
                errorBool = true;
                __errorBool = errorBool;
                string message = "Error:" + ex.Message;
                const string Style = "DC590B ERROR!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Exclamation;
                MessageBox.Show(message, Style, buttons, icon);
            }
            // On failure the array is still returned at the requested length, with zero for every
            // byte not yet parsed, so callers must check the return value before using it.
            readByteArray = readBytesToReturn;
            __errorBool = errorBool;
            return errorBool;
        }
        #endregion
    }
}
