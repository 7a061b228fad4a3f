/*
 * Drives 680x devices through the DC590B object by composing text command strings, writing them,
 * and turning the hex characters that come back into byte arrays. The constructor fills three
 * padding strings once, and isoSPI_WakeUpString_Create combines them into a wake-up prefix that
 * most public methods put ahead of their command bytes. Each public method opens DC590B, writes,
 * sometimes polls with "MSRR" until "FFFF" or a 5000 ms deadline, reads, and closes in a finally
 * block before parsing. Any failure shows a message box, stores true in the inherited __errorBool
 * and returns true, and any out arrays are left zero-filled or partly filled.
 */
using Linear.Common.Hardware;
using Linear.Common.Hardware.Ftd;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SPI_Devices
{
    /// <summary>
    /// DC590B, __errorBool and the two not-connected message strings are not declared in this
    /// class, so they come from SPI_Lv0_DC590_Device. Every public method reports through the same
    /// pattern: it returns false on success and true after a handled failure.
    /// </summary>
    public class SPI_Lv1_DC590_680xSpecific : SPI_Lv0_DC590_Device
    {

        #region Default Values and Other Constants for C# Code

        //Whether to pause 1 ms after each byte is written or read.
        //NOTE: This is necessary only when doing write/reads to the DC590B, so the DC590B will end the write/read
        //at the same time as the 6804 ADC using the IsoSPI.
        private const bool _pAUSE1MSBOOL = false;

        //Maximum wake time from sleep
        private const int _mAXTWAKESLEEPINT = 600;  //330us + (275us-11) which is about 596us with 3 MHz SPI

        //Standby
        private const int _mAXTWAKESTBYRDYINT = 10;  //this is a guess

        //Minimum Toutspi 
        private const int _mINTOUTISPIINT = 3000;

        //Wakeup mode ... TALTENO/OBDEREN6814 need to ignore this
        private const byte _wAKEUPBYTE = 0x00;

        //680x has 46 (6804), 44 (6814), 42 (6815) hics per byte
        private const int _mAXTHICSINT = 46;

        //Standby
        private const int _mINTHICSINT = 26;    //this is a guess

        //Number of needed even delay compensation bytes
        private const int _eVENDELAYCOMPCNTINT = 6;

        //Longest wait for a conversion to end, polled as "FFFF", before the transfer fails
        private const int _mAXPOLLINGMSINT = 5000;
        /// <summary>
        /// Message for the TimeoutException thrown by every FFFF polling loop. The general
        /// Exception handler catches it, so the user sees it prefixed with "Error:".
        /// </summary>
        private const string _pollingTimeoutString = "TALTENO conversion did not end. Check the TALTENO board connection then try again.";

        #endregion

        #region copy from ....Generated.cs so can tweak depending on device

        /// <summary>
        /// Board count per wake group in the core-sleep path of isoSPI_WakeUpString_Create. It
        /// stays 0 until initializeIsoSPIFields sets it to 5, and a decimal division by that 0
        /// would throw, so this setup has to run before any wake-up string is built.
        /// </summary>
        private Int32 _maxTWakeSleepBrdCntInt = 0;

        /// <summary>
        /// Builds the shared padding strings by appending to the fields, so it must run only once
        /// per instance; a second call would double the lengths of _minToutISPIString and
        /// _evenDelayCompString.
        /// </summary>
        private void initializeIsoSPIFields()
        {
            //additional vars might be use to calculate
            Decimal _mINTOUTISPIDeci = 0;
            Int32 _mINTOUTISPIInt = 0;

            // The floor of 5 is 5, so each full wake group in the core-sleep path covers five
            // boards.
            _mINTOUTISPIDeci = 5;
            _maxTWakeSleepBrdCntInt = (Int32)Decimal.Floor(_mINTOUTISPIDeci);

            // 3000 / 46 = 65.2, floored to 65, so _minToutISPIString becomes 65 "X" characters.
            // isoSPI_WakeUpString_Create appends these after each full wake group.
            _mINTOUTISPIDeci = (Decimal)_mINTOUTISPIINT / _mAXTHICSINT;
            _mINTOUTISPIInt = (Int32)Decimal.Floor(_mINTOUTISPIDeci);

            for (int _i = 0; _i < _mINTOUTISPIInt; _i++)
            {
                _minToutISPIString = _minToutISPIString + "X";
            }

            // Formats the wake-up byte as two uppercase hex digits, "00" for 0x00, so it can
            // follow an "S" in the command string.
            _wakeUpByteString = _wAKEUPBYTE.ToString("X2");

            // Six "X" characters, used only when the leftover group in core sleep has exactly two
            // boards.
            for (int _i = 0; _i < _eVENDELAYCOMPCNTINT; _i++)
            {
                _evenDelayCompString = _evenDelayCompString + "X";
            }
        }
        #endregion copy from ....Generated.cs so can tweak depending on device

        #region Constructors and Specfic IC Functions


        //critical isospi fields
        private String _minToutISPIString = "";
        /// <summary>
        /// Hex text of _wAKEUPBYTE; every wake group written by isoSPI_WakeUpString_Create is "xS"
        /// followed by this text and then "X" padding.
        /// </summary>
        private String _wakeUpByteString = "";
        /// <summary>
        /// Extra padding for the two-board remainder case; see the switch in
        /// isoSPI_WakeUpString_Create.
        /// </summary>
        private String _evenDelayCompString = "";

        /// <summary>
        /// The constructor calls this single setup point, so every instance has its padding strings
        /// filled before any public method builds a command.
        /// </summary>
        private void initialize680xSpecific()
        {
            initializeIsoSPIFields();
        }

        public SPI_Lv1_DC590_680xSpecific()
        {
            initialize680xSpecific();
        }

        /// <summary>
        /// Returns a wake-up prefix made of one or more "xS00" groups, each followed by "X" padding
        /// whose count grows with the number of boards woken. An addressable command wakes one
        /// board; a global one wakes brdTotalInt boards. In core sleep, boards go in groups of
        /// five, each padded with 65 "X". A leftover group of r boards gets ceil(600 * r / 46)
        /// characters, plus six more when r is 2. Otherwise a single group gets ceil(10 * n / 26)
        /// characters. Callers put "MS" before the prefix and "x" after it.
        /// </summary>
        protected String isoSPI_WakeUpString_Create(Int32 brdTotalInt, Boolean addressableBool, Boolean coreSLEEPBool)
        {
            String _wakeupString = "";
            Int32 _singleWakeBrdCntInt = 0;
            Int32 _cNTInt = 0;
            Decimal _cNTDeci = 0;
            Int32 _nWAKEUPInt = 0;
            Int32 _extrEvenDlyBrdCntInt = 0;

            //see wheneven we are doing an addressable command or a global command
            if (addressableBool)
            {
                // Addressable commands target a single board, so only one board's wake time is
                // padded.
                _singleWakeBrdCntInt = 1;
            }
            else
            {
                // Global commands pass through every board in the chain, so all of them are
                // counted.
                _singleWakeBrdCntInt = brdTotalInt;
            }

            //at core sleep, total wake time depends on the number of boards,
            //also there is a wake time limitation (tSLP_WAKE, 575 us).  
            //so we need to count if # of boards will have any problem with tSLP_WAKE (this is what _maxTWakeSleepBrdCntInt is for)
            //find the minimum Toutspi .. and send enough of that before each command cycle
            if (coreSLEEPBool)
            {
                Int32 _multiWakeBrdCntInt = 0;
                Int32 _nBrdCntInt = 0;

                //first calculate the number of ISOSPI commands needed do all the boards
                //if _nBrdCntInt has a fractional part, then add last (partially) completed set
                _cNTDeci = (Decimal)_singleWakeBrdCntInt / _maxTWakeSleepBrdCntInt;
                // Number of full five-board groups. For 12 boards, 12 / 5 = 2.4 floors to 2, so
                // two groups with 65 "X" each are written. Fewer than 5 boards gives zero here and
                // leaves all of them to the remainder branch.
                _cNTInt = (Int32)Decimal.Floor(_cNTDeci);
                for (int _i = 0; _i < _cNTInt; _i++)
                {
                    //the _maxTWakeSleepBrdCntInt is short enough to make sure latency does not occur
                    _wakeupString = _wakeupString + "xS" + _wakeUpByteString;
                    _wakeupString = _wakeupString + _minToutISPIString;
                }

                // Boards left after the full groups; for 12 boards, 12 % 5 = 2. When the count is
                // a multiple of 5 this is 0 and no remainder group is written, so 0 boards in core
                // sleep gives an empty prefix.
                _multiWakeBrdCntInt = _singleWakeBrdCntInt % _maxTWakeSleepBrdCntInt;

                //the last set will probably make a latency for a fractional part, so have to compensate
                if (_multiWakeBrdCntInt != 0)
                {
                    _nBrdCntInt = _multiWakeBrdCntInt;
                    // The remaining wake time scales with the leftover boards. For 2 boards, 600 *
                    // 2 = 1200, and 1200 / 46 = 26.09 rounds up to 27 "X" characters, so the
                    // padding is never shorter than the computed count.
                    _nWAKEUPInt = _mAXTWAKESLEEPINT * _multiWakeBrdCntInt;
                    _cNTDeci = (Decimal)_nWAKEUPInt / _mAXTHICSINT;
                    _cNTInt = (Int32)Decimal.Ceiling(_cNTDeci);

                    //Build _wakeupString
                    _wakeupString = _wakeupString + "xS" + _wakeUpByteString;
                    for (int _i = 0; _i < _cNTInt; _i++)
                    {
                        _wakeupString = _wakeupString + "X";
                    }

                    //An even number of remaining boards may need extra delay compensation
                    _extrEvenDlyBrdCntInt = _nBrdCntInt & 0x1;
                    if (_extrEvenDlyBrdCntInt == 0)
                    {
                        // Of the even remainders, only 2 gets the six extra "X" characters; a
                        // remainder of 4 falls to the default and gets none. With 12 boards the
                        // full prefix is two groups of 65 characters, then a last group of 27 plus
                        // 6.
                        switch (_nBrdCntInt)
                        {
                            case 2:
                                _wakeupString = _wakeupString + _evenDelayCompString;
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            else
            {
                Int32 _nBrdCntInt = 0;

                //just do _singleWakeBrdCntInt times 
                _nBrdCntInt = _singleWakeBrdCntInt;
                // The standby path uses one group for all counted boards. For 12 boards, 10 * 12 =
                // 120, and 120 / 26 = 4.6 rounds up to 5 "X". With 0 boards the "xS00" group is
                // still written with no padding, unlike the core-sleep path.
                _nWAKEUPInt = _mAXTWAKESTBYRDYINT * _singleWakeBrdCntInt;
                _cNTDeci = (Decimal)_nWAKEUPInt / _mINTHICSINT;
                _cNTInt = (Int32)Decimal.Ceiling(_cNTDeci);

                //Build _wakeupString
                _wakeupString = _wakeupString + "xS" + _wakeUpByteString;
                for (int _i = 0; _i < _cNTInt; _i++)
                {
                    _wakeupString = _wakeupString + "X";
                }

            }
            return _wakeupString;
        }
        #endregion Constructors and Specfic IC Functions


        #region Read or Write 680x Commands and Data with the Column Headers

        /// <summary>
        /// Sends the start bytes and the read command in one write and returns the result through
        /// readByteArray; readByteArrayToReturn supplies only the result length. No timed FFFF loop
        /// runs here, unlike StartADC_PollingWait6804. The reply begins with two characters per
        /// read-command byte, which are dropped, and the rest is parsed as two hex characters per
        /// result byte. Both array arguments are read before the try block, so a null one throws to
        /// the caller without a message box.
        /// </summary>
        public Boolean StartADC_PollingWait_ReadADC(Byte[] startADCByteArray, Byte[] readADCByteArray, Byte[] readByteArrayToReturn, out Byte[] readByteArray)
        {
            Boolean _errorBool = false;

            // Characters to skip at the start of the reply: two for each byte sent with "T", so 4
            // command bytes give 8.
            Int32 _wNumBytes = 2 * (readADCByteArray.Length);
            Int32 _rNumBytes = readByteArrayToReturn.Length;
            String[] _rDataStringArray = new String[_rNumBytes];
            Byte[] _rDataArray = new Byte[_rNumBytes];

            Int32 _mONBYTEINT = 2;
            Int32 _tOTALWORDSINT = _mONBYTEINT * _rNumBytes;
            // Longest reply expected: the skipped characters plus two per result byte. For 4
            // command bytes and 8 result bytes, that is 8 + 16 = 24.
            Int32 _wNumBytesMax = _wNumBytes + _tOTALWORDSINT;


            try
            {
                Int32 _startADCNumBytes = startADCByteArray.Length;
                Int32 _readADCNumBytes = readADCByteArray.Length;
                String _poadcString = "";
                String _rdadcString = "";
                String _runString = "MSx";

                //First, fill up and build the string array
                for (Int32 _i = 0; _i < _startADCNumBytes; _i++)
                {
                    // Start bytes go out as "S" plus two hex digits. The parsing below counts
                    // reply characters only for "T" bytes, so these add nothing to the skip.
                    _runString = _runString + "S" + startADCByteArray[_i].ToString("X2");
                }
                // The start bytes and the read sequence share one string, so both go out in a
                // single WriteString call.
                _runString = _runString + "HXx";

                for (Int32 _i = 0; _i < _readADCNumBytes; _i++)
                {
                    _runString = _runString + "T" + readADCByteArray[_i].ToString("X2");
                }

                for (Int32 _i = 0; _i < _rNumBytes; _i++)
                {
                    // One "R" per result byte; the parsing expects two hex characters back for
                    // each.
                    _poadcString = _poadcString + "R";
                }

                _runString = _runString + _poadcString + "X";

                //Open DC590B
                DC590B.Open();
                try
                {
                    //Write and Read to/from DC590B
                    DC590B.WriteString(_runString);
                    // The DC590B is closed before parsing, and also when the write or read throws,
                    // so no failure leaves the board open.
                    _rdadcString = DC590B.ReadMaxString(_wNumBytesMax);
                }
                finally
                {
                    //Close
                    DC590B.Close();
                }

                //subtract MISO look away zeroes because they are not part of the read ADC
                _rdadcString = _rdadcString.Remove(0, (_wNumBytes));


                //Now convert to byte array
                for (Int32 _i = 0; _i < _rNumBytes; _i++)
                {
                    // After the skip, each pair of characters becomes one string per result byte.
                    // A reply shorter than 2 * (command + result bytes) makes Remove or Substring
                    // throw ArgumentOutOfRangeException, which is reported with the second
                    // not-connected message.
                    _rDataStringArray[_i] = _rdadcString.Substring((_i * _mONBYTEINT), _mONBYTEINT);
                }

                for (Int32 _i = 0; _i < _rNumBytes; _i++)
                {
                    // Each pair is parsed as base 16. Non-hex characters throw FormatException,
                    // which reaches the general handler after the earlier bytes of _rDataArray are
                    // already set.
                    _rDataArray[_i] = System.Convert.ToByte(_rDataStringArray[_i], 16);
                }

            }

            catch (USBDeviceNotFoundException)
            {
                // The specific handlers come before the general Exception handler because C#
                // rejects a general catch placed ahead of them.
                _errorBool = true;
                // __errorBool is set here and again just before return, with the same value both
                // times.
                __errorBool = _errorBool;
                String _caption = _dC590BNotConnectedString;
                String _title = "DC590B ERROR!";
                MessageBoxButtons _buttons = MessageBoxButtons.OK;
                MessageBoxIcon _icon = MessageBoxIcon.Exclamation;
                System.Windows.Forms.MessageBox.Show(_caption, _title, _buttons, _icon);
            }
            catch (ArgumentOutOfRangeException)
            {
                // Raised here by Remove or Substring when the reply is too short, and reported
                // with the second connection message rather than as a USB error.
                _errorBool = true;
                __errorBool = _errorBool;
                String _caption = _talteNoNotConnectedString;
                String _title = "DC590B ERROR!";
                MessageBoxButtons _buttons = MessageBoxButtons.OK;
                MessageBoxIcon _icon = MessageBoxIcon.Exclamation;
                System.Windows.Forms.MessageBox.Show(_caption, _title, _buttons, _icon);
            }
            catch (Exception _e)
            {
                _errorBool = true;
                __errorBool = _errorBool;
                // Other failures, including FormatException from hex parsing, show the exception
                // text.
                String _caption = "Error:" + _e.Message;
                String _title = "DC590B ERROR!";
                MessageBoxButtons _buttons = MessageBoxButtons.OK;
                MessageBoxIcon _icon = MessageBoxIcon.Exclamation;
                System.Windows.Forms.MessageBox.Show(_caption, _title, _buttons, _icon);
            }

            // On failure this is still the array allocated at the start, so callers get zeros or
            // partly parsed bytes and must check the returned Boolean.
            readByteArray = _rDataArray;
            __errorBool = _errorBool;
            return _errorBool;
        }

        /// <summary>
        /// Writes only the start bytes, framed by "MSx" and "HX", and reads nothing back. There is
        /// no wake-up prefix and no FFFF polling, so this method waits for nothing after the write.
        /// A null array throws inside the try here, so the general handler reports it.
        /// </summary>
        public Boolean StartADC_PollingWait(Byte[] startADCByteArray)
        {
            Boolean _errorBool = false;

            try
            {
                Int32 _startADCNumBytes = startADCByteArray.Length;
                String _runString = "MSx";

                //First, fill up and build the string array
                for (Int32 _i = 0; _i < _startADCNumBytes; _i++)
                {
                    _runString = _runString + "S" + startADCByteArray[_i].ToString("X2");
                }
                // Same "HX" ending as follows the start bytes in StartADC_PollingWait_ReadADC, but
                // no read sequence comes after it here.
                _runString = _runString + "HX";


                //Open DC590B
                DC590B.Open();
                try
                {
                    //Write and Read to/from DC590B
                    DC590B.WriteString(_runString);
                }
                finally
                {
                    //Close
                    DC590B.Close();
                }
            }

            catch (USBDeviceNotFoundException)
            {
                // Same reporting as the other methods: a message box, __errorBool set, and true
                // returned.
                _errorBool = true;
                __errorBool = _errorBool;
                String _caption = _dC590BNotConnectedString;
                String _title = "DC590B ERROR!";
                MessageBoxButtons _buttons = MessageBoxButtons.OK;
                MessageBoxIcon _icon = MessageBoxIcon.Exclamation;
                System.Windows.Forms.MessageBox.Show(_caption, _title, _buttons, _icon);
            }
            catch (ArgumentOutOfRangeException)
            {
                _errorBool = true;
                __errorBool = _errorBool;
                String _caption = _talteNoNotConnectedString;
                String _title = "DC590B ERROR!";
                MessageBoxButtons _buttons = MessageBoxButtons.OK;
                MessageBoxIcon _icon = MessageBoxIcon.Exclamation;
                System.Windows.Forms.MessageBox.Show(_caption, _title, _buttons, _icon);
            }
            catch (Exception _e)
            {
                _errorBool = true;
                __errorBool = _errorBool;
                String _caption = "Error:" + _e.Message;
                String _title = "DC590B ERROR!";
                MessageBoxButtons _buttons = MessageBoxButtons.OK;
                MessageBoxIcon _icon = MessageBoxIcon.Exclamation;
                System.Windows.Forms.MessageBox.Show(_caption, _title, _buttons, _icon);
            }
            __errorBool = _errorBool;
            return _errorBool;
        }

        /// <summary>
        /// Writes two command sequences in one string: the start bytes, then 30 "X" characters and
        /// "x", then the pLADCByteArray bytes, ending with "HX". Nothing is read back and no FFFF
        /// polling is done.
        /// </summary>
        public Boolean StartADC_PLADC_PollingWait(Byte[] startADCByteArray, Byte[] pLADCByteArray)
        {
            Boolean _errorBool = false;
            Boolean _oldBoardsBool = true;

            try
            {
                Int32 _startADCNumBytes = startADCByteArray.Length;
                String _runString = "MSx";

                //First, fill up and build the string array
                for (Int32 _i = 0; _i < _startADCNumBytes; _i++)
                {
                    _runString = _runString + "S" + startADCByteArray[_i].ToString("X2");
                }
                //Support odd cases (TALTENO-2) where we want to wait for the ADC to complete
                if (_oldBoardsBool)
                {
                    // Thirty "X" characters sit between the two sequences, padding the gap before
                    // the second one is written.
                    for (Int32 _i = 0; _i < 30; _i++)
                    {
                        _runString = _runString + "X";
                    }
                    _runString = _runString + "x";
                } 
                else
                {
                    _runString = _runString + "x";
                }
                    // The loop count comes from startADCByteArray, so pLADCByteArray must have at
                    // least as many bytes. A shorter one throws IndexOutOfRangeException, which
                    // the general handler reports; a longer one has its extra bytes ignored.
                    for (Int32 _i = 0; _i < _startADCNumBytes; _i++)
                {
                    _runString = _runString + "S" + pLADCByteArray[_i].ToString("X2");
                }
                _runString = _runString + "HX";


                //Open DC590B
                DC590B.Open();
                try
                {
                    //Write and Read to/from DC590B
                    DC590B.WriteString(_runString);
                }
                finally
                {
                    //Close
                    DC590B.Close();
                }
            }

            catch (USBDeviceNotFoundException)
            {
                // MessageBox.Show is modal, so, as in every method, the error Boolean is returned
                // only after the user presses OK.
                _errorBool = true;
                __errorBool = _errorBool;
                String _caption = _dC590BNotConnectedString;
                String _title = "DC590B ERROR!";
                MessageBoxButtons _buttons = MessageBoxButtons.OK;
                MessageBoxIcon _icon = MessageBoxIcon.Exclamation;
                System.Windows.Forms.MessageBox.Show(_caption, _title, _buttons, _icon);
            }
            catch (ArgumentOutOfRangeException)
            {
                _errorBool = true;
                __errorBool = _errorBool;
                String _caption = _talteNoNotConnectedString;
                String _title = "DC590B ERROR!";
                MessageBoxButtons _buttons = MessageBoxButtons.OK;
                MessageBoxIcon _icon = MessageBoxIcon.Exclamation;
                System.Windows.Forms.MessageBox.Show(_caption, _title, _buttons, _icon);
            }
            catch (Exception _e)
            {
                _errorBool = true;
                __errorBool = _errorBool;
                String _caption = "Error:" + _e.Message;
                String _title = "DC590B ERROR!";
                MessageBoxButtons _buttons = MessageBoxButtons.OK;
                MessageBoxIcon _icon = MessageBoxIcon.Exclamation;
                System.Windows.Forms.MessageBox.Show(_caption, _title, _buttons, _icon);
            }
            __errorBool = _errorBool;
            return _errorBool;
        }

        /// <summary>
        /// Writes "MS", the wake-up prefix, "x", each byte as "S" plus hex, and a closing "X";
        /// nothing is read. For example, two global boards in standby with bytes 0x01 0x02 give
        /// "MSxS00XxS01S02X", because ceil(20 / 26) = 1 padding character.
        /// </summary>
        public Boolean SPI_Write6804(Int32 brdTotalInt, Boolean addressableBool,
        Boolean coreSLEEPBool, Byte[] writeByteArray)
        {
            Boolean _errorBool = false;

            try
            {
                Int32 _wNumBytes = writeByteArray.Length;
                String _runString = "MS";

                // The prefix length depends on brdTotalInt, addressableBool and coreSLEEPBool, as
                // traced in isoSPI_WakeUpString_Create.
                _runString += isoSPI_WakeUpString_Create(brdTotalInt, addressableBool, coreSLEEPBool);

                _runString += "x";

                for (Int32 _i = 0; _i < _wNumBytes; _i++)
                {
                    _runString = _runString + "S" + writeByteArray[_i].ToString("X2");
                }

                _runString = _runString + "X";

                //Open DC590B
                DC590B.Open();
                try
                {
                    //Write and Read to/from DC590B
                    DC590B.WriteString(_runString);
                }
                finally
                {
                    //Close
                    DC590B.Close();
                }

            }

            catch (USBDeviceNotFoundException)
            {
                // This method has no separate ArgumentOutOfRangeException handler, so such an
                // exception gets the generic "Error:" text instead of the second connection
                // message.
                _errorBool = true;
                __errorBool = _errorBool;
                String _caption = _dC590BNotConnectedString;
                String _title = "DC590B ERROR!";
                MessageBoxButtons _buttons = MessageBoxButtons.OK;
                MessageBoxIcon _icon = MessageBoxIcon.Exclamation;
                System.Windows.Forms.MessageBox.Show(_caption, _title, _buttons, _icon);
            }
            catch (Exception _e)
            {
                _errorBool = true;
                __errorBool = _errorBool;
                String _caption = "Error:" + _e.Message;
                String _title = "DC590B ERROR!";
                MessageBoxButtons _buttons = MessageBoxButtons.OK;
                MessageBoxIcon _icon = MessageBoxIcon.Exclamation;
                System.Windows.Forms.MessageBox.Show(_caption, _title, _buttons, _icon);
            }
            __errorBool = _errorBool;
            return _errorBool;
        }

        /// <summary>
        /// Like SPI_Write6804, but sends the command bytes with "T", appends one "R" per result
        /// byte, and then reads the reply. readByteArrayToReturn gives only the result length. The
        /// first two characters per command byte are dropped, and the rest is parsed into
        /// readByteArray at two hex characters per byte.
        /// </summary>
        public Boolean SPI_WriteRead6804(Int32 brdTotalInt, Boolean addressableBool,
            Boolean coreSLEEPBool, Byte[] writeByteArray, Byte[] readByteArrayToReturn, out Byte[] readByteArray)
        {
            Boolean _errorBool = false;

            // These sizes are computed before the try, so null arrays throw to the caller. For 4
            // command bytes and 6 result bytes, 8 characters are skipped and up to 8 + 12 = 20 are
            // read.
            Int32 _wNumBytes = 2 * writeByteArray.Length;
            Int32 _rNumBytes = readByteArrayToReturn.Length;
            String[] _rDataStringArray = new String[_rNumBytes];
            Byte[] _rDataArray = new Byte[_rNumBytes];

            Int32 _mONBYTEINT = 2;
            Int32 _tOTALWORDSINT = _mONBYTEINT * _rNumBytes;
            Int32 _wNumBytesMax = _wNumBytes + _tOTALWORDSINT;


            try
            {
                Int32 writeNumBytes = writeByteArray.Length;
                String _runString = "MS";
                String _tFFString = "";
                String _rdString = "";

                _runString += isoSPI_WakeUpString_Create(brdTotalInt, addressableBool, coreSLEEPBool);

                _runString += "x";

                for (Int32 _i = 0; _i < writeNumBytes; _i++)
                {
                    _runString = _runString + "T" + writeByteArray[_i].ToString("X2");
                }

                for (Int32 _i = 0; _i < _rNumBytes; _i++)
                {
                    _tFFString = _tFFString + "R";
                }

                _runString = _runString + _tFFString + "X";

                //Open DC590B
                DC590B.Open();
                try
                {
                    //Write and Read to/from DC590B
                    DC590B.WriteString(_runString);
                    // Reads at most the expected count. A shorter reply is caught later, when
                    // Remove or Substring runs past its end.
                    _rdString = DC590B.ReadMaxString(_wNumBytesMax);
                }
                finally
                {
                    //Close
                    DC590B.Close();
                }

                //subtract MISO look away zeroes because they are not part of the read ADC
                _rdString = _rdString.Remove(0, (_wNumBytes));


                //Now convert to byte array
                for (Int32 _i = 0; _i < _rNumBytes; _i++)
                {
                    // Result byte i comes from characters 2i and 2i + 1 after the skip.
                    _rDataStringArray[_i] = _rdString.Substring((_i * _mONBYTEINT), _mONBYTEINT);
                }

                for (Int32 _i = 0; _i < _rNumBytes; _i++)
                {
                    _rDataArray[_i] = System.Convert.ToByte(_rDataStringArray[_i], 16);
                }
            }

            catch (USBDeviceNotFoundException)
            {
                // USBDeviceNotFoundException and the range error get their own messages;
                // everything else goes to the generic handler.
                _errorBool = true;
                __errorBool = _errorBool;
                String _caption = _dC590BNotConnectedString;
                String _title = "DC590B ERROR!";
                MessageBoxButtons _buttons = MessageBoxButtons.OK;
                MessageBoxIcon _icon = MessageBoxIcon.Exclamation;
                System.Windows.Forms.MessageBox.Show(_caption, _title, _buttons, _icon);
            }
            catch (ArgumentOutOfRangeException)
            {
                _errorBool = true;
                __errorBool = _errorBool;
                String _caption = _talteNoNotConnectedString;
                String _title = "DC590B ERROR!";
                MessageBoxButtons _buttons = MessageBoxButtons.OK;
                MessageBoxIcon _icon = MessageBoxIcon.Exclamation;
                System.Windows.Forms.MessageBox.Show(_caption, _title, _buttons, _icon);
            }
            catch (Exception _e)
            {
                _errorBool = true;
                __errorBool = _errorBool;
                String _caption = "Error:" + _e.Message;
                String _title = "DC590B ERROR!";
                MessageBoxButtons _buttons = MessageBoxButtons.OK;
                MessageBoxIcon _icon = MessageBoxIcon.Exclamation;
                System.Windows.Forms.MessageBox.Show(_caption, _title, _buttons, _icon);
            }
            // On failure the caller receives the zero-filled or partly parsed array allocated
            // before the try.
            readByteArray = _rDataArray;
            __errorBool = _errorBool;
            return _errorBool;
        }

        /// <summary>
        /// Starts the ADC and then polls with "MSRR" until the four reply characters are exactly
        /// "FFFF". If no "FFFF" comes within _mAXPOLLINGMSINT, polling stops and the error is shown
        /// and returned, as every start-and-read method does.
        /// </summary>
        public Boolean StartADC_PollingWait6804(Int32 brdTotalInt, Boolean addressableBool,
        Boolean coreSLEEPBool, Byte[] startADCByteArray)
        {
            Boolean _errorBool = false;

            try
            {
                Int32 startADCNumBytes = startADCByteArray.Length;
                String _runString = "MS";
                String _pollingString = "MSRR";
                String _mFFString = "";

                _runString += isoSPI_WakeUpString_Create(brdTotalInt, addressableBool, coreSLEEPBool);

                // The start bytes follow the prefix directly. No "HX" ends this string; the
                // sequence is closed by "MSX" after polling.
                _runString += "x";
                for (Int32 _i = 0; _i < startADCNumBytes; _i++)
                {
                    _runString = _runString + "S" + startADCByteArray[_i].ToString("X2");
                }

                //Open DC590B
                DC590B.Open();
                try
                {
                    //Write and Read to/from DC590B
                    DC590B.WriteString(_runString);
                    // The deadline is set after the start write, and the check comes before each
                    // poll, so at least one poll is always sent.
                    DateTime _pollEndTime = DateTime.Now.AddMilliseconds(_mAXPOLLINGMSINT);
                    while (_mFFString != "FFFF")
                    {
                        if (DateTime.Now > _pollEndTime)
                        {
                            throw new TimeoutException(_pollingTimeoutString);
                        }
                        // Each poll writes "MSRR" and reads up to four characters. A shorter or
                        // different reply just repeats the poll until the deadline passes.
                        DC590B.WriteString(_pollingString);
                        _mFFString = DC590B.ReadMaxString(4);
                    }

                    // Written only after "FFFF" has been seen; on timeout the throw skips it and
                    // goes straight to the finally block.
                    DC590B.WriteString("MSX");
                }
                finally
                {
                    //Close
                    DC590B.Close();
                }

            }

            catch (USBDeviceNotFoundException)
            {
                _errorBool = true;
                __errorBool = _errorBool;
                String _caption = _dC590BNotConnectedString;
                String _title = "DC590B ERROR!";
                MessageBoxButtons _buttons = MessageBoxButtons.OK;
                MessageBoxIcon _icon = MessageBoxIcon.Exclamation;
                System.Windows.Forms.MessageBox.Show(_caption, _title, _buttons, _icon);
            }
            catch (ArgumentOutOfRangeException)
            {
                _errorBool = true;
                __errorBool = _errorBool;
                String _caption = _talteNoNotConnectedString;
                String _title = "DC590B ERROR!";
                MessageBoxButtons _buttons = MessageBoxButtons.OK;
                MessageBoxIcon _icon = MessageBoxIcon.Exclamation;
                System.Windows.Forms.MessageBox.Show(_caption, _title, _buttons, _icon);
            }
            catch (Exception _e)
            {
                _errorBool = true;
                __errorBool = _errorBool;
                String _caption = "Error:" + _e.Message;
                String _title = "DC590B ERROR!";
                MessageBoxButtons _buttons = MessageBoxButtons.OK;
                MessageBoxIcon _icon = MessageBoxIcon.Exclamation;
                System.Windows.Forms.MessageBox.Show(_caption, _title, _buttons, _icon);
            }
            __errorBool = _errorBool;
            return _errorBool;
        }

        /// <summary>
        /// Starts the cell conversion, polls for "FFFF", then reads the four cell registers with
        /// one write and splits the reply into four arrays of 8 * brdTotalInt bytes. Addressable
        /// mode sends one read sequence per board per register; global mode sends one per register
        /// covering all boards. Each register command array holds four bytes per board, with board
        /// j at offsets 4j to 4j + 3.
        /// </summary>
        public Boolean StartReadAll_12Cells6804(Int32 brdTotalInt, Boolean addressableBool, Boolean coreSLEEPBool, 
    Byte[] startCellsByteArray, Byte[] rDCVAcmdByteArray, Byte[] rDCVBcmdByteArray, Byte[] rDCVCcmdByteArray, Byte[] rDCVDcmdByteArray, 
    out Byte[] cVAR03outByteArray, out Byte[] cVBR03outByteArray, out Byte[] cVCR03outByteArray, out Byte[] cVDR03outByteArray)
        {
            Boolean _errorBool = false;

            Int32 _nOfBrdsInt;
            Int32 _rwNumBytes;
            Int32 _dataCmdNumBytes;
            Int32 _tOTALWORDSINT;


            // With 2 addressable boards, each register reply is 12 * 2 * 2 = 48 characters, with 8
            // data bytes per board and 16 output bytes. With 2 global boards, it is (4 + 16) * 2 =
            // 40 characters, with 16 data bytes in one block and still 16 output bytes.
            if (addressableBool)
            {
                _nOfBrdsInt = brdTotalInt;
                _rwNumBytes = (12 * brdTotalInt) * 2;
                _dataCmdNumBytes = 8;
                _tOTALWORDSINT = 8 * brdTotalInt;
            }
            else
            {
                _nOfBrdsInt = 1;
                _rwNumBytes = (4 + (8 * brdTotalInt)) * 2;
                _dataCmdNumBytes = 8 * brdTotalInt;
                _tOTALWORDSINT = 8 * brdTotalInt;
            }
            // Four registers are read back to back, so the whole reply is four times the
            // per-register length, for example 4 * 48 = 192 characters.
            Int32 _rNumBytes = _rwNumBytes * 4;

            // Default outputs are zero-filled arrays of the final size. They are returned as they
            // are if anything fails before the matching register is parsed.
            Byte[] _cVA = new Byte[_tOTALWORDSINT];
            Byte[] _cVB = new Byte[_tOTALWORDSINT];
            Byte[] _cVC = new Byte[_tOTALWORDSINT];
            Byte[] _cVD = new Byte[_tOTALWORDSINT];

            try
            {
                String _runString = "MS";
                String _pollingString = "MSRR";
                String _mFFString = "";
                String _runStrRdMany = "MSX";
                String _rdStrRdMany = "";
                String _rDCVcmdHold = "";

                _runString += isoSPI_WakeUpString_Create(brdTotalInt, addressableBool, coreSLEEPBool);
                _runString += "x";
                // The read string gets its own prefix computed with coreSLEEPBool set to false, so
                // it always uses the standby padding formula, and it starts with "MSX" rather than
                // "MS".
                _runStrRdMany += isoSPI_WakeUpString_Create(brdTotalInt, addressableBool, false);
                _rdStrRdMany = _runStrRdMany;


                //Preload the Starting command
                for (Int32 _i = 0; _i < 4; _i++)
                {
                    // Only the first four start bytes are used; a shorter array throws
                    // IndexOutOfRangeException into the general handler.
                    _runString = _runString + "S" + startCellsByteArray[_i].ToString("X2");
                }

                for (Int32 _i = 0; _i < 4; _i++)
                {
                    Byte[] _rDx_cmdByteArray;

                    switch (_i)
                    {
                        case 0:
                            _rDx_cmdByteArray = rDCVAcmdByteArray;
                            break;
                        case 1:
                            _rDx_cmdByteArray = rDCVBcmdByteArray;
                            break;
                        case 2:
                            _rDx_cmdByteArray = rDCVCcmdByteArray;
                            break;
                        case 3:
                            _rDx_cmdByteArray = rDCVDcmdByteArray;
                            break;
                        default:
                            _rDx_cmdByteArray = rDCVAcmdByteArray;
                            break;
                    }

                    // Global mode runs this once with j = 0, so only the first four bytes of each
                    // register command array are sent.
                    for (Int32 _j = 0; _j < _nOfBrdsInt; _j++)
                    {
                        _rDCVcmdHold = "";
                        Byte[] _rDx_cmdByteArrayOneEvenSegment = new Byte[4];
                        for (Int32 _k = 0; _k < 4; _k++)
                        {
                            Int32 _position = _k + (_j * 4);
                            _rDx_cmdByteArrayOneEvenSegment[_k] = _rDx_cmdByteArray[_position];

                        }

                        // Each sequence is "x", the four command bytes as "T" plus hex,
                        // _dataCmdNumBytes "R" characters, and "X". All of them are appended to
                        // the one string written after polling.
                        _rdStrRdMany = _rdStrRdMany + "x";
                        for (Int32 _k = 0; _k < 4; _k++)
                        {
                            _rdStrRdMany = _rdStrRdMany + "T" + _rDx_cmdByteArrayOneEvenSegment[_k].ToString("X2");

                        }

                        for (Int32 _k = 0; _k < _dataCmdNumBytes; _k++)
                        {
                            _rDCVcmdHold = _rDCVcmdHold + "R";
                        }
                        _rdStrRdMany = _rdStrRdMany + _rDCVcmdHold + "X";
                    }
                }

                String _rDdata;
                //Open DC590B
                DC590B.Open();
                try
                {
                    //Write and Read to/from DC590B
                    DC590B.WriteString(_runString);
                    DateTime _pollEndTime = DateTime.Now.AddMilliseconds(_mAXPOLLINGMSINT);
                    while (_mFFString != "FFFF")
                    {
                        if (DateTime.Now > _pollEndTime)
                        {
                            throw new TimeoutException(_pollingTimeoutString);
                        }
                        DC590B.WriteString(_pollingString);
                        _mFFString = DC590B.ReadMaxString(4);
                    }
                    _mFFString = "";

                    //Now get the data
                    DC590B.WriteString(_rdStrRdMany);
                    // Reads the whole four-register reply at once, up to _rNumBytes characters.
                    _rDdata = DC590B.ReadMaxString(_rNumBytes);
                }
                finally
                {
                    //Close
                    DC590B.Close();
                }

                //Convert each register read into a byte array
                for (Int32 _i = 0; _i < 4; _i++)
                {
                    // Register i starts at character i * _rwNumBytes. A short reply makes
                    // Substring throw ArgumentOutOfRangeException, which is shown as the second
                    // connection message.
                    Int32 _pointToNextSet = _rwNumBytes * _i;
                    Int32 _setLength = _rwNumBytes;
                    Byte[] _rDxstretch_cmdByteArray = new Byte[_tOTALWORDSINT];
                    String _rdDataSubSet = _rDdata.Substring(_pointToNextSet, _setLength);

                    for (Int32 _j = 0; _j < _nOfBrdsInt; _j++)
                    {
                        // Each board block is 12 bytes, or 24 characters: 4 command-byte positions
                        // to skip, then 8 data bytes. For board 1, data starts at (4 + 12) * 2 =
                        // 32. In global mode only j = 0 runs, starting at 8 and covering 8 *
                        // brdTotalInt bytes.
                        Int32 _pointToDataInEachBrd = (4 + _j * 12) * 2;
                        for (Int32 _k = 0; _k < _dataCmdNumBytes; _k++)
                        {
                            Int32 _pointToDataInEachWord = _pointToDataInEachBrd + _k * 2;
                            // The output index runs board by board, so in addressable mode byte 3
                            // of board 1 lands at 3 + 8 = 11.
                            Int32 _pointToOutgoingByteArray = _k + _j * _dataCmdNumBytes;
                            String _mFFStringSubSet = _rdDataSubSet.Substring(_pointToDataInEachWord, 2);
                            _rDxstretch_cmdByteArray[_pointToOutgoingByteArray] = System.Convert.ToByte(_mFFStringSubSet, 16);
                        }
                    }

                    // Register order A, B, C, D follows the loop index, which matches the order in
                    // which the read sequences were appended.
                    switch (_i)
                    {
                        case 0: _cVA = _rDxstretch_cmdByteArray; break;
                        case 1: _cVB = _rDxstretch_cmdByteArray; break;
                        case 2: _cVC = _rDxstretch_cmdByteArray; break;
                        case 3: _cVD = _rDxstretch_cmdByteArray; break;
                        default: break;
                    }
                }
            }

            catch (USBDeviceNotFoundException)
            {
                _errorBool = true;
                __errorBool = _errorBool;
                String _caption = _dC590BNotConnectedString;
                String _title = "DC590B ERROR!";
                MessageBoxButtons _buttons = MessageBoxButtons.OK;
                MessageBoxIcon _icon = MessageBoxIcon.Exclamation;
                System.Windows.Forms.MessageBox.Show(_caption, _title, _buttons, _icon);
            }
            catch (ArgumentOutOfRangeException)
            {
                _errorBool = true;
                __errorBool = _errorBool;
                String _caption = _talteNoNotConnectedString;
                String _title = "DC590B ERROR!";
                MessageBoxButtons _buttons = MessageBoxButtons.OK;
                MessageBoxIcon _icon = MessageBoxIcon.Exclamation;
                System.Windows.Forms.MessageBox.Show(_caption, _title, _buttons, _icon);
            }
            catch (Exception _e)
            {
                _errorBool = true;
                __errorBool = _errorBool;
                String _caption = "Error:" + _e.Message;
                String _title = "DC590B ERROR!";
                MessageBoxButtons _buttons = MessageBoxButtons.OK;
                MessageBoxIcon _icon = MessageBoxIcon.Exclamation;
                System.Windows.Forms.MessageBox.Show(_caption, _title, _buttons, _icon);
            }

            cVAR03outByteArray = _cVA;
            cVBR03outByteArray = _cVB;
            cVCR03outByteArray = _cVC;
            cVDR03outByteArray = _cVD;

            __errorBool = _errorBool;
            return _errorBool;
        }

        /// <summary>
        /// Extends StartReadAll_12Cells6804 with a second conversion. After the cell registers are
        /// read, the aux start command is written, "FFFF" is polled for again, and aux registers A
        /// and B are read. Aux sequences are built only when the register index is below 2, so the
        /// aux reply is half as long as the cell reply. Aux outputs use the same per-board layout
        /// as the cell outputs.
        /// </summary>
        public Boolean StartReadAll_12Cells06Aux6804(Int32 brdTotalInt, Boolean addressableBool, Boolean coreSLEEPBool,
                Byte[] startCellsByteArray, Byte[] rDCVAcmdByteArray, Byte[] rDCVBcmdByteArray, Byte[] rDCVCcmdByteArray, Byte[] rDCVDcmdByteArray,
                Byte[] startAuxByteArray, Byte[] rDAUXAcmdByteArray, Byte[] rDAUXBcmdByteArray,
                out Byte[] cVAR03outByteArray, out Byte[] cVBR03outByteArray, out Byte[] cVCR03outByteArray, out Byte[] cVDR03outByteArray,
                out Byte[] aVAR03outByteArray, out Byte[] aVBR03outByteArray)
        {

            //Reads all four cell voltage registers and the first two aux registers. 

            Boolean _errorBool = false;

            Int32 _nOfBrdsInt;
            Int32 _rwNumBytes;
            Int32 _dataCmdNumBytes;
            Int32 _tOTALWORDSINT;


            if (addressableBool)
            {
                _nOfBrdsInt = brdTotalInt;
                _rwNumBytes = (12 * brdTotalInt) * 2;
                _dataCmdNumBytes = 8;
                _tOTALWORDSINT = 8 * brdTotalInt;
            }
            else
            {
                _nOfBrdsInt = 1;
                _rwNumBytes = (4 + (8 * brdTotalInt)) * 2;
                _dataCmdNumBytes = 8 * brdTotalInt;
                _tOTALWORDSINT = 8 * brdTotalInt;
            }
            Int32 _rNumBytes = _rwNumBytes * 4;
            // There are two aux registers, so the read is twice the per-register length; for 2
            // addressable boards that is 2 * 48 = 96 characters.
            Int32 _rNumBytesAUX = _rwNumBytes * 2;

            Byte[] _cVA = new Byte[_tOTALWORDSINT];
            Byte[] _cVB = new Byte[_tOTALWORDSINT];
            Byte[] _cVC = new Byte[_tOTALWORDSINT];
            Byte[] _cVD = new Byte[_tOTALWORDSINT];
            Byte[] _aVA = new Byte[_tOTALWORDSINT];
            Byte[] _aVB = new Byte[_tOTALWORDSINT];

            try
            {

                String _runString = "MS";
                String _pollingString = "MSRR";
                String _mFFString = "";
                String _runStrRdMany = "MSX";
                String _rdStrRdManyCV = "";
                String _rdStrRdManyAV = "";
                String _rDCVcmdHold = "";
                String _startStrAV = "";

                _runString += isoSPI_WakeUpString_Create(brdTotalInt, addressableBool, coreSLEEPBool);
                _runString += "x";

                _runStrRdMany += isoSPI_WakeUpString_Create(brdTotalInt, addressableBool, false);

                //Rebuild Strings for Read CV and Read AV
                _rdStrRdManyCV = _runStrRdMany;
                // The aux start string begins with the same "MSX" and standby prefix as the read
                // strings, followed by "x" and the four aux start bytes appended in the next loop.
                _startStrAV = _runStrRdMany;
                _startStrAV = _startStrAV + "x";
                _rdStrRdManyAV = _runStrRdMany;


                //Preload the Starting command
                for (Int32 _i = 0; _i < 4; _i++)
                {
                    _runString = _runString + "S" + startCellsByteArray[_i].ToString("X2");
                    // startAuxByteArray also needs at least four bytes.
                    _startStrAV = _startStrAV + "S" + startAuxByteArray[_i].ToString("X2");
                }

                for (Int32 _i = 0; _i < 4; _i++)
                {
                    Byte[] _rDx_cmdByteArray;
                    Byte[] _rAx_cmdByteArray;

                    switch (_i)
                    {
                        case 0:
                            _rDx_cmdByteArray = rDCVAcmdByteArray;
                            _rAx_cmdByteArray = rDAUXAcmdByteArray;
                            break;
                        case 1:
                            _rDx_cmdByteArray = rDCVBcmdByteArray;
                            _rAx_cmdByteArray = rDAUXBcmdByteArray;
                            break;
                        case 2:
                            _rDx_cmdByteArray = rDCVCcmdByteArray;
                            // Cases 2 and 3 still assign an aux array, but it is read only when _i
                            // is below 2, so these bytes are not sent.
                            _rAx_cmdByteArray = rDAUXAcmdByteArray;
                            break;
                        case 3:
                            _rDx_cmdByteArray = rDCVDcmdByteArray;
                            _rAx_cmdByteArray = rDAUXAcmdByteArray;
                            break;
                        default:
                            _rDx_cmdByteArray = rDCVAcmdByteArray;
                            _rAx_cmdByteArray = rDAUXAcmdByteArray;
                            break;
                    }

                    for (Int32 _j = 0; _j < _nOfBrdsInt; _j++)
                    {
                        _rDCVcmdHold = "";
                        Byte[] _rDx_cmdByteArrayOneEvenSegment = new Byte[4];
                        Byte[] _rAx_cmdByteArrayOneEvenSegment = new Byte[4];
                        for (Int32 _k = 0; _k < 4; _k++)
                        {
                            Int32 _position = _k + (_j * 4);
                            _rDx_cmdByteArrayOneEvenSegment[_k] = _rDx_cmdByteArray[_position];
                            // The aux segment is filled only for registers A and B, matching the
                            // reads built below.
                            if (_i < 2)
                            {
                                _rAx_cmdByteArrayOneEvenSegment[_k] = _rAx_cmdByteArray[_position];
                            }
                        }

                        //Build the read strings, aux registers only for the first two scans
                        _rdStrRdManyCV = _rdStrRdManyCV + "x";
                        if (_i < 2)
                        {
                            _rdStrRdManyAV = _rdStrRdManyAV + "x";
                        }
                        for (Int32 _k = 0; _k < 4; _k++)
                        {
                            _rdStrRdManyCV = _rdStrRdManyCV + "T" + _rDx_cmdByteArrayOneEvenSegment[_k].ToString("X2");
                            if (_i < 2)
                            {
                                _rdStrRdManyAV = _rdStrRdManyAV + "T" + _rAx_cmdByteArrayOneEvenSegment[_k].ToString("X2");
                            }
                        }

                        for (Int32 _k = 0; _k < _dataCmdNumBytes; _k++)
                        {
                            _rDCVcmdHold = _rDCVcmdHold + "R";
                        }
                        _rdStrRdManyCV = _rdStrRdManyCV + _rDCVcmdHold + "X";
                        if (_i < 2)
                        {
                            _rdStrRdManyAV = _rdStrRdManyAV + _rDCVcmdHold + "X";
                        }
                    }
                }

                String _rDdataCV;
                String _rDdataAV;
                //Open DC590B
                DC590B.Open();
                try
                {
                    //Write and Read to/from DC590B
                    //Start CV ADCs
                    DC590B.WriteString(_runString);
                    DateTime _pollEndTime = DateTime.Now.AddMilliseconds(_mAXPOLLINGMSINT);
                    while (_mFFString != "FFFF")
                    {
                        if (DateTime.Now > _pollEndTime)
                        {
                            throw new TimeoutException(_pollingTimeoutString);
                        }
                        DC590B.WriteString(_pollingString);
                        _mFFString = DC590B.ReadMaxString(4);
                    }
                    // This reset is needed: left at "FFFF", the aux polling loop below would exit
                    // without sending a single poll.
                    _mFFString = "";

                    //Get CV data
                    DC590B.WriteString(_rdStrRdManyCV);
                    _rDdataCV = DC590B.ReadMaxString(_rNumBytes);

                    //Start AV ADCs
                    DC590B.WriteString(_startStrAV);
                    // A fresh 5000 ms deadline for the second conversion, so time spent on the
                    // cell wait does not shorten it.
                    _pollEndTime = DateTime.Now.AddMilliseconds(_mAXPOLLINGMSINT);
                    while (_mFFString != "FFFF")
                    {
                        if (DateTime.Now > _pollEndTime)
                        {
                            throw new TimeoutException(_pollingTimeoutString);
                        }
                        DC590B.WriteString(_pollingString);
                        _mFFString = DC590B.ReadMaxString(4);
                    }

                    //Get AV data
                    DC590B.WriteString(_rdStrRdManyAV);
                    // Reads up to twice the per-register length, since only two aux read sequences
                    // were appended.
                    _rDdataAV = DC590B.ReadMaxString(_rNumBytesAUX);
                }
                finally
                {
                    //Close DC590B
                    DC590B.Close();
                }

                //Now convert CVs and AVs
                for (Int32 _i = 0; _i < 4; _i++)
                {
                    Int32 _pointToNextWordSet = _rwNumBytes * _i;
                    Int32 _wordSetLength = _rwNumBytes;
                    String _rdDataSubsetCV = "";
                    Byte[] _rDxstretch_cmdByteArrayCV = new Byte[_tOTALWORDSINT];
                    String _rdDataSubsetAV = "";
                    Byte[] _auxAVstretch_cmdByteArray = new Byte[_tOTALWORDSINT];

                    _rdDataSubsetCV = _rDdataCV.Substring(_pointToNextWordSet, _wordSetLength);
                    // For registers C and D, the aux subset stays empty and its array is built but
                    // not stored, so only _aVA and _aVB receive data.
                    if (_i < 2)
                    {
                        _rdDataSubsetAV = _rDdataAV.Substring(_pointToNextWordSet, _wordSetLength);
                    }

                    for (Int32 _j = 0; _j < _nOfBrdsInt; _j++)
                    {
                        Int32 _pointToDataInEachBrd = (4 + _j * 12) * 2;

                        //Convert
                        for (Int32 _k = 0; _k < _dataCmdNumBytes; _k++)
                        {
                            Int32 _pointToDataInEachWord = _pointToDataInEachBrd + _k * 2;
                            Int32 _pointToOutgoingByteArray = _k + _j * _dataCmdNumBytes;
                            String _mFFStringCV = "";
                            String _mFFStringAV = "";

                            _mFFStringCV = _rdDataSubsetCV.Substring(_pointToDataInEachWord, 2);
                            _rDxstretch_cmdByteArrayCV[_pointToOutgoingByteArray] = System.Convert.ToByte(_mFFStringCV, 16);

                            if (_i < 2)
                            {
                                _mFFStringAV = _rdDataSubsetAV.Substring(_pointToDataInEachWord, 2);
                                _auxAVstretch_cmdByteArray[_pointToOutgoingByteArray] = System.Convert.ToByte(_mFFStringAV, 16);
                            }
                        }
                    }
                    // Cell arrays are stored for all four registers; aux arrays only for the first
                    // two.
                    switch (_i)
                    {
                        case 0: _cVA = _rDxstretch_cmdByteArrayCV; _aVA = _auxAVstretch_cmdByteArray; break;
                        case 1: _cVB = _rDxstretch_cmdByteArrayCV; _aVB = _auxAVstretch_cmdByteArray; break;
                        case 2: _cVC = _rDxstretch_cmdByteArrayCV; break;
                        case 3: _cVD = _rDxstretch_cmdByteArrayCV; break;
                        default: break;
                    }



                }

            }

            catch (USBDeviceNotFoundException)
            {
                _errorBool = true;
                __errorBool = _errorBool;
                String _caption = _dC590BNotConnectedString;
                String _title = "DC590B ERROR!";
                MessageBoxButtons _buttons = MessageBoxButtons.OK;
                MessageBoxIcon _icon = MessageBoxIcon.Exclamation;
                System.Windows.Forms.MessageBox.Show(_caption, _title, _buttons, _icon);
            }
            catch (ArgumentOutOfRangeException)
            {
                _errorBool = true;
                __errorBool = _errorBool;
                String _caption = _talteNoNotConnectedString;
                String _title = "DC590B ERROR!";
                MessageBoxButtons _buttons = MessageBoxButtons.OK;
                MessageBoxIcon _icon = MessageBoxIcon.Exclamation;
                System.Windows.Forms.MessageBox.Show(_caption, _title, _buttons, _icon);
            }
            catch (Exception _e)
            {
                // A TimeoutException from either polling loop arrives here and shows
                // _pollingTimeoutString after "Error:".
                _errorBool = true;
                __errorBool = _errorBool;
                String _caption = "Error:" + _e.Message;
                String _title = "DC590B ERROR!";
                MessageBoxButtons _buttons = MessageBoxButtons.OK;
                MessageBoxIcon _icon = MessageBoxIcon.Exclamation;
                System.Windows.Forms.MessageBox.Show(_caption, _title, _buttons, _icon);
            }

            cVAR03outByteArray = _cVA;
            cVBR03outByteArray = _cVB;
            cVCR03outByteArray = _cVC;
            cVDR03outByteArray = _cVD;
            aVAR03outByteArray = _aVA;
            aVBR03outByteArray = _aVB;

            __errorBool = _errorBool;
            return _errorBool;
        }

        /// <summary>
        /// Runs four conversions in a row during one open DC590B session: cells, aux, a diagnostic
        /// start that is polled but not read back, and status. Cell registers A to D, aux A and B,
        /// and status A and B are read and split into per-board byte arrays in the same way as in
        /// StartReadAll_12Cells6804. Each conversion gets its own 5000 ms polling deadline.
        /// </summary>
        public Boolean StartReadAll_12Cells06Aux08Stat6804(Int32 brdTotalInt, Boolean addressableBool, Boolean coreSLEEPBool,
            Byte[] startCellsByteArray, Byte[] rDCVAcmdByteArray, Byte[] rDCVBcmdByteArray, Byte[] rDCVCcmdByteArray, Byte[] rDCVDcmdByteArray,
            Byte[] startAuxByteArray, Byte[] rDAUXAcmdByteArray, Byte[] rDAUXBcmdByteArray, Byte[] startDiagnByteArray,
            Byte[] startStatByteArray, Byte[] rDSTATAcmdByteArray, Byte[] rDSTATBcmdByteArray,
            out Byte[] cVAR03outByteArray, out Byte[] cVBR03outByteArray, out Byte[] cVCR03outByteArray, out Byte[] cVDR03outByteArray,
            out Byte[] aVAR03outByteArray, out Byte[] aVBR03outByteArray, out Byte[] sTAR03outByteArray, out Byte[] sTBR05xxoutByteArray)
        {


            Boolean _errorBool = false;

            Int32 _nOfBrdsInt;
            Int32 _rwNumBytes;
            Int32 _dataCmdNumBytes;
            Int32 _tOTALWORDSINT;


            if (addressableBool)
            {
                _nOfBrdsInt = brdTotalInt;
                _rwNumBytes = (12 * brdTotalInt) * 2;
                _dataCmdNumBytes = 8;
                _tOTALWORDSINT = 8 * brdTotalInt;
            }
            else
            {
                _nOfBrdsInt = 1;
                _rwNumBytes = (4 + (8 * brdTotalInt)) * 2;
                _dataCmdNumBytes = 8 * brdTotalInt;
                _tOTALWORDSINT = 8 * brdTotalInt;
            }
            Int32 _rNumBytes = _rwNumBytes * 4;
            Int32 _rNumBytesAUX = _rwNumBytes * 2;
            // Two status registers, so the status read is the same length as the aux read.
            Int32 _rNumBytesSTA = _rwNumBytes * 2;

            Byte[] _cVA = new Byte[_tOTALWORDSINT];
            Byte[] _cVB = new Byte[_tOTALWORDSINT];
            Byte[] _cVC = new Byte[_tOTALWORDSINT];
            Byte[] _cVD = new Byte[_tOTALWORDSINT];
            Byte[] _aVA = new Byte[_tOTALWORDSINT];
            Byte[] _aVB = new Byte[_tOTALWORDSINT];
            Byte[] _stA = new Byte[_tOTALWORDSINT];
            Byte[] _stB = new Byte[_tOTALWORDSINT];

            try
            {

                String _runString = "MS";
                String _pollingString = "MSRR";
                String _mFFString = "";
                String _runStrRdMany = "MSX";
                String _rdStrRdManyCV = "";
                String _startStrAV = "";
                String _rdStrRdManyAV = "";
                String _rdStrDIAG = "";
                String _startStrSTA = "";
                String _rdStrSTA= "";
                String _rDCVcmdHold = "";

                _runString += isoSPI_WakeUpString_Create(brdTotalInt, addressableBool, coreSLEEPBool);
                _runString += "x";

                _runStrRdMany += isoSPI_WakeUpString_Create(brdTotalInt, addressableBool, false);

                //Rebuild Strings for Read CV, Read AV, DIAG and Read STAT
                _rdStrRdManyCV = _runStrRdMany;
                _startStrAV = _runStrRdMany;
                _startStrAV = _startStrAV + "x";
                _rdStrRdManyAV = _runStrRdMany;
                // Taken from _startStrAV before its start bytes are appended, so the diagnostic
                // and status start strings share only the "MSX", prefix and "x" head. Strings are
                // immutable, so the appends in the next loop change each string separately.
                _rdStrDIAG = _startStrAV;
                _startStrSTA = _startStrAV;
                _rdStrSTA = _runStrRdMany;


                //Preload the Starting command
                for (Int32 _i = 0; _i < 4; _i++)
                {
                    _runString = _runString + "S" + startCellsByteArray[_i].ToString("X2");
                    _startStrAV = _startStrAV + "S" + startAuxByteArray[_i].ToString("X2");
                    // startDiagnByteArray and startStatByteArray each need at least four bytes
                    // too.
                    _rdStrDIAG = _rdStrDIAG + "S" + startDiagnByteArray[_i].ToString("X2");
                    _startStrSTA = _startStrSTA + "S" + startStatByteArray[_i].ToString("X2");
                }

                for (Int32 _i = 0; _i < 4; _i++)
                {
                    Byte[] _rDx_cmdByteArray;
                    // Defaults for registers C and D; because of the _i < 2 guards, these aux and
                    // status arrays are not sent for those indexes.
                    Byte[] _rAx_cmdByteArray = rDAUXAcmdByteArray;
                    Byte[] _rSx_cmdByteArray = rDSTATAcmdByteArray;

                    switch (_i)
                    {
                        case 0:
                            _rDx_cmdByteArray = rDCVAcmdByteArray;
                            _rAx_cmdByteArray = rDAUXAcmdByteArray;
                            _rSx_cmdByteArray = rDSTATAcmdByteArray;
                            break;
                        case 1:
                            _rDx_cmdByteArray = rDCVBcmdByteArray;
                            _rAx_cmdByteArray = rDAUXBcmdByteArray;
                            _rSx_cmdByteArray = rDSTATBcmdByteArray;
                            break;
                        case 2:
                            _rDx_cmdByteArray = rDCVCcmdByteArray;
                            break;
                        case 3:
                            _rDx_cmdByteArray = rDCVDcmdByteArray;
                            break;
                        default:
                            _rDx_cmdByteArray = rDCVAcmdByteArray;
                            _rAx_cmdByteArray = rDAUXAcmdByteArray;
                            _rSx_cmdByteArray = rDSTATAcmdByteArray;
                            break;
                    }

                    for (Int32 _j = 0; _j < _nOfBrdsInt; _j++)
                    {
                        _rDCVcmdHold = "";
                        Byte[] _rDx_cmdByteArrayOneEvenSegment = new Byte[4];
                        Byte[] _rAx_cmdByteArrayOneEvenSegment = new Byte[4];
                        Byte[] _rSx_cmdByteArrayOneEvenSegment = new Byte[4];
                        for (Int32 _k = 0; _k < 4; _k++)
                        {
                            Int32 _position = _k + (_j * 4);
                            _rDx_cmdByteArrayOneEvenSegment[_k] = _rDx_cmdByteArray[_position];
                            if (_i < 2)
                            {
                                _rAx_cmdByteArrayOneEvenSegment[_k] = _rAx_cmdByteArray[_position];
                                _rSx_cmdByteArrayOneEvenSegment[_k] = _rSx_cmdByteArray[_position];
                            }
                        }

                        //Build the read strings, aux and status registers only for the first two scans
                        _rdStrRdManyCV = _rdStrRdManyCV + "x";
                        if (_i < 2)
                        {
                            _rdStrRdManyAV = _rdStrRdManyAV + "x";
                            // Status read sequences mirror the aux ones and are limited to
                            // registers A and B.
                            _rdStrSTA = _rdStrSTA + "x";
                        }
                        for (Int32 _k = 0; _k < 4; _k++)
                        {
                            _rdStrRdManyCV = _rdStrRdManyCV + "T" + _rDx_cmdByteArrayOneEvenSegment[_k].ToString("X2");
                            if (_i < 2)
                            {
                                _rdStrRdManyAV = _rdStrRdManyAV + "T" + _rAx_cmdByteArrayOneEvenSegment[_k].ToString("X2");
                                _rdStrSTA = _rdStrSTA + "T" + _rSx_cmdByteArrayOneEvenSegment[_k].ToString("X2");
                            }
                        }

                        for (Int32 _k = 0; _k < _dataCmdNumBytes; _k++)
                        {
                            _rDCVcmdHold = _rDCVcmdHold + "R";
                        }
                        _rdStrRdManyCV = _rdStrRdManyCV + _rDCVcmdHold + "X";
                        if (_i < 2)
                        {
                            _rdStrRdManyAV = _rdStrRdManyAV + _rDCVcmdHold + "X";
                            _rdStrSTA = _rdStrSTA + _rDCVcmdHold + "X";
                        }
                    }
                }

                String _rDdataCV;
                String _rDdataAV;
                String _rDdataSTA;
                //Open DC590B
                DC590B.Open();
                try
                {
                    //Write and Read to/from DC590B
                    //Start CV ADCs
                    DC590B.WriteString(_runString);
                    DateTime _pollEndTime = DateTime.Now.AddMilliseconds(_mAXPOLLINGMSINT);
                    while (_mFFString != "FFFF")
                    {
                        if (DateTime.Now > _pollEndTime)
                        {
                            throw new TimeoutException(_pollingTimeoutString);
                        }
                        DC590B.WriteString(_pollingString);
                        _mFFString = DC590B.ReadMaxString(4);
                    }
                    _mFFString = "";

                    //Get CV data
                    DC590B.WriteString(_rdStrRdManyCV);
                    _rDdataCV = DC590B.ReadMaxString(_rNumBytes);

                    //Start AV ADCs
                    DC590B.WriteString(_startStrAV);
                    _pollEndTime = DateTime.Now.AddMilliseconds(_mAXPOLLINGMSINT);
                    while (_mFFString != "FFFF")
                    {
                        if (DateTime.Now > _pollEndTime)
                        {
                            throw new TimeoutException(_pollingTimeoutString);
                        }
                        DC590B.WriteString(_pollingString);
                        _mFFString = DC590B.ReadMaxString(4);
                    }
                    _mFFString = "";

                    //Get AV data
                    DC590B.WriteString(_rdStrRdManyAV);
                    _rDdataAV = DC590B.ReadMaxString(_rNumBytesAUX);

                    //Start DIAG ADCs
                    DC590B.WriteString(_rdStrDIAG);
                    // The diagnostic conversion is only started and waited for; no read follows
                    // before the status start command.
                    _pollEndTime = DateTime.Now.AddMilliseconds(_mAXPOLLINGMSINT);
                    while (_mFFString != "FFFF")
                    {
                        if (DateTime.Now > _pollEndTime)
                        {
                            throw new TimeoutException(_pollingTimeoutString);
                        }
                        DC590B.WriteString(_pollingString);
                        _mFFString = DC590B.ReadMaxString(4);
                    }
                    // Each reset lets the next loop poll at least once instead of exiting on the
                    // previous "FFFF".
                    _mFFString = "";

                    //Start STAT ADCs
                    DC590B.WriteString(_startStrSTA);
                    _pollEndTime = DateTime.Now.AddMilliseconds(_mAXPOLLINGMSINT);
                    while (_mFFString != "FFFF")
                    {
                        if (DateTime.Now > _pollEndTime)
                        {
                            throw new TimeoutException(_pollingTimeoutString);
                        }
                        DC590B.WriteString(_pollingString);
                        _mFFString = DC590B.ReadMaxString(4);
                    }
                    _mFFString = "";

                    //Get STAT data
                    DC590B.WriteString(_rdStrSTA);
                    // The status reply length matches the two-register read built above.
                    _rDdataSTA = DC590B.ReadMaxString(_rNumBytesSTA);
                }
                finally
                {
                    //Close DC590B
                    DC590B.Close();
                }

                //Now convert CVs, AVs and STATs
                for (Int32 _i = 0; _i < 4; _i++)
                {
                    Int32 _pointToNextWordSet = _rwNumBytes * _i;
                    Int32 _wordSetLength = _rwNumBytes;
                    String _rdDataSubsetCV = "";
                    Byte[] _rDxstretch_cmdByteArrayCV = new Byte[_tOTALWORDSINT];
                    String _rdDataSubsetAV = "";
                    Byte[] _auxAVstretch_cmdByteArray = new Byte[_tOTALWORDSINT];
                    String _rdDataSubsetSTA = "";
                    Byte[] _stastretch_cmdByteArray = new Byte[_tOTALWORDSINT];

                    _rdDataSubsetCV = _rDdataCV.Substring(_pointToNextWordSet, _wordSetLength);
                    if (_i < 2)
                    {
                        _rdDataSubsetAV = _rDdataAV.Substring(_pointToNextWordSet, _wordSetLength);
                        // The aux and status subsets are cut only for registers A and B, at the
                        // same offsets as the cell subset.
                        _rdDataSubsetSTA = _rDdataSTA.Substring(_pointToNextWordSet, _wordSetLength);
                    }

                    for (Int32 _j = 0; _j < _nOfBrdsInt; _j++)
                    {
                        Int32 _pointToDataInEachBrd = (4 + _j * 12) * 2;

                        //Convert
                        for (Int32 _k = 0; _k < _dataCmdNumBytes; _k++)
                        {
                            Int32 _pointToDataInEachWord = _pointToDataInEachBrd + _k * 2;
                            Int32 _pointToOutgoingByteArray = _k + _j * _dataCmdNumBytes;
                            String _mFFStringCV = "";
                            String _mFFStringAV = "";
                            String _mFFStringSTA = "";

                            _mFFStringCV = _rdDataSubsetCV.Substring(_pointToDataInEachWord, 2);
                            _rDxstretch_cmdByteArrayCV[_pointToOutgoingByteArray] = System.Convert.ToByte(_mFFStringCV, 16);

                            if (_i < 2)
                            {
                                _mFFStringAV = _rdDataSubsetAV.Substring(_pointToDataInEachWord, 2);
                                _auxAVstretch_cmdByteArray[_pointToOutgoingByteArray] = System.Convert.ToByte(_mFFStringAV, 16);
                                _mFFStringSTA = _rdDataSubsetSTA.Substring(_pointToDataInEachWord, 2);
                                _stastretch_cmdByteArray[_pointToOutgoingByteArray] = System.Convert.ToByte(_mFFStringSTA, 16);
                            }
                        }
                    }
                    switch (_i)
                    {
                        // Only registers A and B store aux and status arrays; C and D replace just
                        // the cell outputs.
                        case 0: _cVA = _rDxstretch_cmdByteArrayCV; _aVA = _auxAVstretch_cmdByteArray; _stA = _stastretch_cmdByteArray; break;
                        case 1: _cVB = _rDxstretch_cmdByteArrayCV; _aVB = _auxAVstretch_cmdByteArray; _stB = _stastretch_cmdByteArray; break;
                        case 2: _cVC = _rDxstretch_cmdByteArrayCV; break;
                        case 3: _cVD = _rDxstretch_cmdByteArrayCV; break;
                        default: break;
                    }



                }

            }

            catch (USBDeviceNotFoundException)
            {
                _errorBool = true;
                __errorBool = _errorBool;
                String _caption = _dC590BNotConnectedString;
                String _title = "DC590B ERROR!";
                MessageBoxButtons _buttons = MessageBoxButtons.OK;
                MessageBoxIcon _icon = MessageBoxIcon.Exclamation;
                System.Windows.Forms.MessageBox.Show(_caption, _title, _buttons, _icon);
            }
            catch (ArgumentOutOfRangeException)
            {
                _errorBool = true;
                __errorBool = _errorBool;
                String _caption = _talteNoNotConnectedString;
                String _title = "DC590B ERROR!";
                MessageBoxButtons _buttons = MessageBoxButtons.OK;
                MessageBoxIcon _icon = MessageBoxIcon.Exclamation;
                System.Windows.Forms.MessageBox.Show(_caption, _title, _buttons, _icon);
            }
            catch (Exception _e)
            {
                // A TimeoutException from any of the four polling loops ends the whole sequence
                // here, so the later conversions never run.
                _errorBool = true;
                __errorBool = _errorBool;
                String _caption = "Error:" + _e.Message;
                String _title = "DC590B ERROR!";
                MessageBoxButtons _buttons = MessageBoxButtons.OK;
                MessageBoxIcon _icon = MessageBoxIcon.Exclamation;
                System.Windows.Forms.MessageBox.Show(_caption, _title, _buttons, _icon);
            }

            // On error, the eight outputs hold whatever was stored before the failure and
            // zero-filled arrays otherwise.
            cVAR03outByteArray = _cVA;
            cVBR03outByteArray = _cVB;
            cVCR03outByteArray = _cVC;
            cVDR03outByteArray = _cVD;
            aVAR03outByteArray = _aVA;
            aVBR03outByteArray = _aVB;
            sTAR03outByteArray = _stA;
            sTBR05xxoutByteArray = _stB;

            __errorBool = _errorBool;
            return _errorBool;
        }

        #endregion Read or Write 6804 Commands
    }
}
