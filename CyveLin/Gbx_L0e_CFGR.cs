/*
 * Shows six configuration bytes twice, as a row of values read back and a row of adjusted values,
 * with each byte drawn as two hex digits and coloured by a match flag. The adjusted bytes can be
 * set as one six-byte array or through the views for byte 0, bytes 1 to 3, and bytes 4 and 5. Each
 * setter writes into the six-byte backing arrays and the matching text box, and some also refresh
 * the other views. The read row is set only as a whole array and is blanked when the read-done
 * flag is cleared. The construction order in initializeControl must hold before any property is
 * used.
 */
using System;
using System.Windows.Forms;

namespace CyveLin
{
    public partial class Gbx_L0e_CFGR : UserControl
    {
        #region Constants

        /// <summary>
        /// Number of boxes in each row and the length every full-row array must have. The loops
        /// index with it, so a shorter array given to a full-row setter throws
        /// IndexOutOfRangeException.
        /// </summary>
        private const int _aRRAYLENGTHINT = 6;

        #endregion


        #region Variables

        /// <summary>
        /// Adjust-row boxes in register order. Index 0 holds txt_CFGRadjust0 and index 5 holds
        /// txt_CFGRadjust5, so an array index is also the register number shown in the box title.
        /// </summary>
        private Txt_Lv1_ByteSingle1Title[] txt_CFGRadjust;
        private Txt_Lv1_ByteSingle1Title[] txt_CFGRread;

        /// <summary>
        /// Holds the last value given to BatteryMonitorEnum. It is only read back by the getter and
        /// only changes the label texts.
        /// </summary>
        private All_ControlColors.EBatteryMonitor __batteryMonitorEnum;

        /// <summary>
        /// Per-register and grouped copies of the adjusted row. Index 0 maps to the byte-0 fields,
        /// indexes 1 to 3 map to the three-element arrays, and indexes 4 and 5 map to the
        /// two-element arrays and the byte-4 and byte-5 fields.
        /// </summary>
        private byte __cFGR0adjustByte;
        private bool __cFGR0adjustMatchBool;
        private byte[] __cFGR123adjustByteArray;
        private bool[] __cFGR123adjustMatchBoolArray;
        private byte[] __cFGR45adjustByteArray;
        private bool[] __cFGR45adjustMatchBoolArray;
        private byte __cFGR4adjustByte;
        private bool __cFGR4adjustMatchBool;
        private byte __cFGR5adjustByte;
        private bool __cFGR5adjustMatchBool;
        private byte[] __cFGRadjustByteArray;
        private bool[] __cFGRadjustMatchBoolArray;
        private byte[] __cFGRreadByteArray;
        private bool[] __cFGRreadMatchBoolArray;

        /// <summary>
        /// Flags for a completed read and a completed write. Only the read flag has a side effect
        /// on the display.
        /// </summary>
        private bool __doneRDCFGBool;
        private bool __doneWRCFGBool;

        #endregion


        #region Properties

        public All_ControlColors.EBatteryMonitor BatteryMonitorEnum
        {
            get { return __batteryMonitorEnum; }
            set { batteryMonitorEnum_Set(value); }
        }


        /// <summary>
        /// The setter updates only index 0 of the full array and box 0. Example: 10 is shown as
        /// "0A" and 255 as "FF".
        /// </summary>
        public byte CFGR0adjustByte
        {
            get { return __cFGR0adjustByte; }
            set
            {
                __cFGR0adjustByte = value;
                __cFGRadjustByteArray[0] = __cFGR0adjustByte;
                txt_CFGRadjust[0].TextByteString = __cFGR0adjustByte.ToString("X2");
            }
        }

        /// <summary>
        /// True colours box 0 NormalMatch. False colours it AdjustChanged, which marks an adjusted
        /// byte that differs from the value it was compared with.
        /// </summary>
        public bool CFGR0adjustMatchBool
        {
            get { return __cFGR0adjustMatchBool; }
            set
            {
                __cFGR0adjustMatchBool = value;
                Int32 localint = 0;

                __cFGRadjustMatchBoolArray[localint] = __cFGR0adjustMatchBool;
                if (__cFGRadjustMatchBoolArray[localint])
                { txt_CFGRadjust[localint].TextByteStatusEnum = All_ControlColors.ETextStatus.NormalMatch; }
                else
                { txt_CFGRadjust[localint].TextByteStatusEnum = All_ControlColors.ETextStatus.AdjustChanged; }
            }
        }


        /// <summary>
        /// The setter keeps the caller's array and copies its first three elements into full-array
        /// indexes 1 to 3. Element 0 goes to box 1, so it shows in the box titled CFGR1. The array
        /// must have at least three elements, and any extra elements are ignored.
        /// </summary>
        public byte[] CFGR123adjustByteArray
        {
            get { return __cFGR123adjustByteArray; }
            set
            {
                __cFGR123adjustByteArray = value;
                for (Int32 intvarInt = 0; intvarInt < 3; intvarInt++)
                {
                    Int32 adjarrayInt = (intvarInt + 1);
                    __cFGRadjustByteArray[adjarrayInt] = __cFGR123adjustByteArray[intvarInt];
                    txt_CFGRadjust[adjarrayInt].TextByteString = (__cFGR123adjustByteArray[intvarInt].ToString("X2"));
                }
            }
        }

        /// <summary>
        /// Maps elements 0 to 2 onto flags and boxes 1 to 3. The byte-0 and byte-4/5 fields are
        /// left as they were.
        /// </summary>
        public bool[] CFGR123adjustMatchBoolArray
        {
            get { return __cFGR123adjustMatchBoolArray; }
            set
            {
                __cFGR123adjustMatchBoolArray = value;
                for (Int32 intvarInt = 0; intvarInt < 3; intvarInt++)
                {
                    Int32 adjarrayInt = (intvarInt + 1);

                    __cFGRadjustMatchBoolArray[adjarrayInt] = __cFGR123adjustMatchBoolArray[intvarInt];
                    if (__cFGRadjustMatchBoolArray[adjarrayInt])
                    { txt_CFGRadjust[adjarrayInt].TextByteStatusEnum = All_ControlColors.ETextStatus.NormalMatch; }
                    else
                    { txt_CFGRadjust[adjarrayInt].TextByteStatusEnum = All_ControlColors.ETextStatus.AdjustChanged; }
                }
            }
        }

        /// <summary>
        /// Element 0 goes to box 4 and element 1 goes to box 5. The setter also refreshes the
        /// single-byte fields for registers 4 and 5, so their getters agree with the pair.
        /// </summary>
        public byte[] CFGR45adjustByteArray
        {
            get { return __cFGR45adjustByteArray; }
            set
            {
                __cFGR45adjustByteArray = value;
                for (Int32 intvarInt = 0; intvarInt < 2; intvarInt++)
                {
                    Int32 adjarrayInt = (intvarInt + 4);
                    __cFGRadjustByteArray[adjarrayInt] = __cFGR45adjustByteArray[intvarInt];
                    txt_CFGRadjust[adjarrayInt].TextByteString = (__cFGR45adjustByteArray[intvarInt].ToString("X2"));
                }
                __cFGR4adjustByte = __cFGR45adjustByteArray[0];
                __cFGR5adjustByte = __cFGR45adjustByteArray[1];

            }
        }

        /// <summary>
        /// Colours boxes 4 and 5 from the pair and then refreshes the single-flag fields for
        /// registers 4 and 5.
        /// </summary>
        public bool[] CFGR45adjustMatchBoolArray
        {
            get { return __cFGR45adjustMatchBoolArray; }
            set
            {
                __cFGR45adjustMatchBoolArray = value;
                for (Int32 intvarInt = 0; intvarInt < 2; intvarInt++)
                {
                    Int32 adjarrayInt = (intvarInt + 4);

                    __cFGRadjustMatchBoolArray[adjarrayInt] = __cFGR45adjustMatchBoolArray[intvarInt];
                    if (__cFGRadjustMatchBoolArray[adjarrayInt])
                    { txt_CFGRadjust[adjarrayInt].TextByteStatusEnum = All_ControlColors.ETextStatus.NormalMatch; }
                    else
                    { txt_CFGRadjust[adjarrayInt].TextByteStatusEnum = All_ControlColors.ETextStatus.AdjustChanged; }
                }
                __cFGR4adjustMatchBool = __cFGR45adjustMatchBoolArray[0];
                __cFGR5adjustMatchBool = __cFGR45adjustMatchBoolArray[1];

            }
        }


        /// <summary>
        /// Writes the byte into the full array, box 4 and element 0 of the pair, so every view of
        /// register 4 stays equal.
        /// </summary>
        public byte CFGR4adjustByte
        {
            get { return __cFGR4adjustByte; }
            set
            {
                __cFGR4adjustByte = value;
                __cFGRadjustByteArray[4] = __cFGR4adjustByte;
                txt_CFGRadjust[4].TextByteString = __cFGR4adjustByte.ToString("X2");
                __cFGR45adjustByteArray[0] = __cFGR4adjustByte;
            }
        }

        /// <summary>
        /// Also writes element 0 of the pair, so CFGR45adjustMatchBoolArray reads back the same
        /// flag.
        /// </summary>
        public bool CFGR4adjustMatchBool
        {
            get { return __cFGR4adjustMatchBool; }
            set
            {
                __cFGR4adjustMatchBool = value;
                Int32 arrayint = 4;

                __cFGRadjustMatchBoolArray[arrayint] = __cFGR4adjustMatchBool;
                if (__cFGRadjustMatchBoolArray[arrayint])
                { txt_CFGRadjust[arrayint].TextByteStatusEnum = All_ControlColors.ETextStatus.NormalMatch; }
                else
                { txt_CFGRadjust[arrayint].TextByteStatusEnum = All_ControlColors.ETextStatus.AdjustChanged; }
                __cFGR45adjustMatchBoolArray[0] = __cFGR4adjustMatchBool;
            }

        }


        /// <summary>
        /// Mirror of CFGR4adjustByte for register 5, using full-array index 5 and element 1 of the
        /// pair.
        /// </summary>
        public byte CFGR5adjustByte
        {
            get { return __cFGR5adjustByte; }
            set
            {
                __cFGR5adjustByte = value;
                __cFGRadjustByteArray[5] = __cFGR5adjustByte;
                txt_CFGRadjust[5].TextByteString = __cFGR5adjustByte.ToString("X2");
                __cFGR45adjustByteArray[1] = __cFGR5adjustByte;
            }
        }

        public bool CFGR5adjustMatchBool
        {
            get { return __cFGR5adjustMatchBool; }
            set
            {
                __cFGR5adjustMatchBool = value;
                Int32 arrayint = 5;

                __cFGRadjustMatchBoolArray[arrayint] = __cFGR5adjustMatchBool;
                if (__cFGRadjustMatchBoolArray[arrayint])
                { txt_CFGRadjust[arrayint].TextByteStatusEnum = All_ControlColors.ETextStatus.NormalMatch; }
                else
                { txt_CFGRadjust[arrayint].TextByteStatusEnum = All_ControlColors.ETextStatus.AdjustChanged; }
                __cFGR45adjustMatchBoolArray[1] = __cFGR5adjustMatchBool;
            }
        }


        /// <summary>
        /// The given array becomes the backing store itself, and later setters for single registers
        /// or groups write into it. Its elements are then spread into the byte-0, 1-to-3 and 4/5
        /// fields, and all six boxes are redrawn. It needs at least six elements.
        /// </summary>
        public byte[] CFGRadjustByteArray
        {
            get { return __cFGRadjustByteArray; }
            set
            {
                __cFGRadjustByteArray = value;
                __cFGR0adjustByte = __cFGRadjustByteArray[0];
                for (Int32 arrayInt = 0; arrayInt < 3; arrayInt++)
                {
                    Int32 translInt = arrayInt+1;
                    __cFGR123adjustByteArray[arrayInt] = __cFGRadjustByteArray[translInt];
                }
                __cFGR4adjustByte = __cFGRadjustByteArray[4];
                __cFGR5adjustByte = __cFGRadjustByteArray[5];
                __cFGR45adjustByteArray[0] = __cFGR4adjustByte;
                __cFGR45adjustByteArray[1] = __cFGR5adjustByte;
                for (Int32 arrayInt = 0; arrayInt < _aRRAYLENGTHINT; arrayInt++)
                { txt_CFGRadjust[arrayInt].TextByteString = (__cFGRadjustByteArray[arrayInt].ToString("X2")); }
            }
        }

        /// <summary>
        /// Colours all six adjust boxes first and then spreads the flags into the sub-view fields.
        /// With a null array the first loop throws before any field changes.
        /// </summary>
        public bool[] CFGRadjustMatchBoolArray
        {
            get { return __cFGRadjustMatchBoolArray; }
            set
            {
                __cFGRadjustMatchBoolArray = value;
                for ( Int32 arrayInt = 0; arrayInt < _aRRAYLENGTHINT; arrayInt++ )
                {
                    if (__cFGRadjustMatchBoolArray[arrayInt])
                    { txt_CFGRadjust[arrayInt].TextByteStatusEnum = All_ControlColors.ETextStatus.NormalMatch; }
                    else
                    { txt_CFGRadjust[arrayInt].TextByteStatusEnum = All_ControlColors.ETextStatus.AdjustChanged; }
                }

                __cFGR0adjustMatchBool = __cFGRadjustMatchBoolArray[0];
                for (Int32 intvarInt = 0; intvarInt < 3; intvarInt++)
                {
                    Int32 arrayInt = (intvarInt + 1);
                    __cFGR123adjustMatchBoolArray[intvarInt] = __cFGRadjustMatchBoolArray[arrayInt];
                }
                __cFGR4adjustMatchBool = __cFGRadjustMatchBoolArray[4];
                __cFGR5adjustMatchBool = __cFGRadjustMatchBoolArray[5];
                __cFGR45adjustMatchBoolArray[0] = __cFGR4adjustMatchBool;
                __cFGR45adjustMatchBoolArray[1] = __cFGR5adjustMatchBool;

            }

        }



        /// <summary>
        /// Only redraws the read boxes and leaves their colours unchanged. Colours come from
        /// CFGRreadMatchBoolArray. Example: {0xF8, 0, 0, 0, 0, 0} shows F8 followed by five 00
        /// boxes.
        /// </summary>
        public byte[] CFGRreadByteArray
        {
            get { return __cFGRreadByteArray; }
            set
            {
                __cFGRreadByteArray = value;
                for ( Int32 arrayInt=0; arrayInt<_aRRAYLENGTHINT; arrayInt++)
                {
                    txt_CFGRread[arrayInt].TextByteString = (__cFGRreadByteArray[arrayInt].ToString("X2"));
                }
            }
        }

        /// <summary>
        /// A false flag colours a read box ErrorMisMatch, whereas in the adjust row it colours
        /// AdjustChanged.
        /// </summary>
        public bool[] CFGRreadMatchBoolArray
        {
            get { return __cFGRreadMatchBoolArray; }
            set
            {
                __cFGRreadMatchBoolArray = value;
                for (Int32 arrayInt = 0; arrayInt < _aRRAYLENGTHINT; arrayInt++)
                {
                    if (__cFGRreadMatchBoolArray[arrayInt])
                    { txt_CFGRread[arrayInt].TextByteStatusEnum = All_ControlColors.ETextStatus.NormalMatch; }
                    else
                    { txt_CFGRread[arrayInt].TextByteStatusEnum = All_ControlColors.ETextStatus.ErrorMisMatch; }
                }
            }
        }


        /// <summary>
        /// Setting false blanks all six read boxes and resets their colour. Setting true changes
        /// nothing on screen, and the stored read array keeps its old bytes either way.
        /// </summary>
        public bool DoneRDCFGBool 
        { 
            get { return __doneRDCFGBool; }
            set
            {
                __doneRDCFGBool = value;
                if (__doneRDCFGBool == false)
                { txt_CFGRread_L0e_Clear(); }
            }
        }

        public bool DoneWRCFGBool
        { 
            get { return __doneWRCFGBool; }
            set { __doneWRCFGBool = value; }
        }

        #endregion


        #region Initializong Objects and Controls

        /// <summary>
        /// Allocates every array that the property setters index. It must run before the box arrays
        /// are filled, and before any setter is called, or the setters throw
        /// NullReferenceException.
        /// </summary>
        private void initializeObjects()
        {
            txt_CFGRread = new Txt_Lv1_ByteSingle1Title[_aRRAYLENGTHINT];
            txt_CFGRadjust = new Txt_Lv1_ByteSingle1Title[_aRRAYLENGTHINT];
            __cFGRadjustByteArray = new byte[_aRRAYLENGTHINT];
            __cFGRreadByteArray = new byte[_aRRAYLENGTHINT];

            __cFGR123adjustByteArray = new byte[3];
            __cFGR123adjustMatchBoolArray = new bool[3];

            __cFGRadjustMatchBoolArray = new bool[_aRRAYLENGTHINT];
            __cFGRreadMatchBoolArray = new bool[_aRRAYLENGTHINT];

            __cFGR45adjustByteArray = new byte[2];
            __cFGR45adjustMatchBoolArray = new bool[2];
        }


        /// <summary>
        /// Only valid after InitializeComponent, because the designer fields are null before that.
        /// Every read box starts as NormalMatch.
        /// </summary>
        private void cfgrReadArray_L0e_Create()
        {
            txt_CFGRread[0] = txt_CFGRread0;
            txt_CFGRread[1] = txt_CFGRread1;
            txt_CFGRread[2] = txt_CFGRread2;
            txt_CFGRread[3] = txt_CFGRread3;
            txt_CFGRread[4] = txt_CFGRread4;
            txt_CFGRread[5] = txt_CFGRread5;
            for ( Int32 arrayInt=0; arrayInt < _aRRAYLENGTHINT; arrayInt++ )
            { txt_CFGRread[arrayInt].TextByteStatusEnum = All_ControlColors.ETextStatus.NormalMatch; }
        }

        private void cfgrAdjustArray_L0e_Create()
        {
            txt_CFGRadjust[0] = txt_CFGRadjust0;
            txt_CFGRadjust[1] = txt_CFGRadjust1;
            txt_CFGRadjust[2] = txt_CFGRadjust2;
            txt_CFGRadjust[3] = txt_CFGRadjust3;
            txt_CFGRadjust[4] = txt_CFGRadjust4;
            txt_CFGRadjust[5] = txt_CFGRadjust5;
            for (Int32 arrayInt = 0; arrayInt < _aRRAYLENGTHINT; arrayInt++)
            { txt_CFGRadjust[arrayInt].TextByteStatusEnum = All_ControlColors.ETextStatus.NormalMatch; }
        }

        /// <summary>
        /// Order matters: the arrays are allocated first, the designer then creates the child
        /// controls, and only then are the controls placed into the arrays.
        /// </summary>
        private void initializeControl()
        {
            initializeObjects();
            InitializeComponent();
            cfgrReadArray_L0e_Create();
            cfgrAdjustArray_L0e_Create();
        }

        #endregion


        #region Constructor

        public Gbx_L0e_CFGR()
        {
            initializeControl();
        }

        #endregion


        #region Private Methods

        /// <summary>
        /// Only the name returned by BatteryMonitorInfo_Out is used, and it replaces the text on
        /// both row labels. The implemented flag and the battery string are received and discarded.
        /// </summary>
        private void batteryMonitorEnum_Set(All_ControlColors.EBatteryMonitor batteryMonitorEnum)
        {
            String localnameString = "";
            bool localImplementedBool = false;
            String localbatteryString = "";

            __batteryMonitorEnum = batteryMonitorEnum;

            All_ControlColors.BatteryMonitorInfo_Out(batteryMonitorEnum,
                out localnameString, out localImplementedBool, out localbatteryString);
            lbl_READ.Text = "CONFIGURATION READ FROM " + localnameString;
            lbl_WRITE.Text = "CONFIGURATION WRITTEN TO " + localnameString;

        }

        /// <summary>
        /// Clears the text and colour of the read boxes only. __cFGRreadByteArray and the read
        /// match flags are left untouched, so their getters still return the last values set.
        /// </summary>
        private void txt_CFGRread_L0e_Clear()
        {
            for (Int32 arrayInt=0; arrayInt < _aRRAYLENGTHINT; arrayInt++)
            {
                txt_CFGRread[arrayInt].TextByteString = "";
                txt_CFGRread[arrayInt].TextByteStatusEnum = All_ControlColors.ETextStatus.NormalMatch;
            }
        }

        #endregion


    }
}
