/*
 * Shows the two-byte packet error code (PEC) of one command frame, with labels for read or write,
 * the address or broadcast target, and the command name. Callers drive it through
 * RDcmdDisplayUpdate for reads and WRcmdDisplayUpdate for writes. Both methods decode the frame's
 * first two bytes into an address and a four-digit hex command, choose a target description, and
 * then set the public properties, whose setters update the child controls. On a read, the received
 * and calculated PEC bytes are compared byte by byte and each received byte is coloured as a match
 * or mismatch. BrdCurrentIndexInt should be set before an update, because both methods read the
 * one-based board number it derives.
 */
using System;
using System.Windows.Forms;
//
using DaltaZa;
//
namespace CyveLin
{
    public partial class Gbx_L0e_PEC6804 : UserControl
    {
        //*********************************************************************
        //
        // PRIVATE DATA
        //*********************************************************************
        //
        //   CLASS GLOBAL ENUMS
        //**************************
        //**************************
        //   CLASS GLOBAL CONSTANTS
        //**************************
        const All_ControlColors.ETextStatus _nORMALMATCHSTATUSENUM = All_ControlColors.ETextStatus.NormalMatch;
        const All_ControlColors.ETextStatus _eRRORMISMATCHSTATUSENUM = All_ControlColors.ETextStatus.ErrorMisMatch;
        /// <summary>
        /// Every PEC handled here is two bytes. The allocations, the compare loops and the fixed
        /// index 0 and 1 accesses all rely on this length.
        /// </summary>
        const int _pEC16BITARRAYLENGTHINT = 2;
        //**************************
        //   INTERNAL VARIABLES
        //**************************
        private int _brdCurrentInt;

        //**************************
        // PUBLIC Property Variables
        //**************************
        private bool __addressableBool;
        /// <summary>
        /// Zero-based board index supplied by the caller. Its setter also updates the one-based
        /// board number that both update methods put into the target text.
        /// </summary>
        private int __brdCurrentIndexInt;
        private String __cmdNameString;
        private String __cmdTypeString;
        //
        private Byte[] __guiCalcByteArray;
        private bool __guiCalcVisibleBool;
        private bool __rDBool;

        private bool __recdDataBool;
        private Byte[] __sentCmdByteArray;
        private Byte[] __sentDataRecdByteArray;
        private bool __sentDataRecdVisibleBool;

        public bool AddressableBool
        {
            get { return __addressableBool; }
            set { __addressableBool = value; }
        }

        public int BrdCurrentIndexInt
        {
            get { return __brdCurrentIndexInt; }
            // Stores the index plus one, so index 0 is shown as board 1 and index 9 as board 10.
            set { __brdCurrentIndexInt = value; _brdCurrentInt = __brdCurrentIndexInt + 1; }
        }

        public String CmdNameString
        {
            get { return __cmdNameString; }
            // The setter writes straight to the label, so the designer controls must already
            // exist. This is why initializeProperties runs after InitializeComponent.
            set { __cmdNameString = value; lbl_CmdName.Text = __cmdNameString; }
        }

        public String CmdTypeString
        {
            get { return __cmdTypeString; }
            set { __cmdTypeString = value; lbl_CmdType.Text = __cmdTypeString; }
        }

        // DO NOT USE WRITE ONLY
        // DISPLAY OF GUI CAL only - used in RD
        public Byte[] GuiCalcByteArray
        {
            get
            {
                return __guiCalcByteArray;
            }
            set
            {
                // Setting does not store the array. It compares the given calculated PEC against
                // the bytes currently held in __sentDataRecdByteArray and redraws both PEC panels
                // with the result.
                pecByteArray_GUIvs6804_Compare(__sentDataRecdByteArray, value);
            }
        }

        public bool GuiCalcVisibleBool
        {
            get
            {
                // The getter refreshes the cached flag from the control's Visible state. WinForms
                // reports false while the control or any parent is hidden, so this can read false
                // even after true was set.
                __guiCalcVisibleBool = txt_GuiCalc16Bit.Visible;
                return __guiCalcVisibleBool;
            }
            set { __guiCalcVisibleBool = value; txt_GuiCalc16Bit.Visible = __guiCalcVisibleBool; }
        }

        public bool RDBool
        {
            get { return __rDBool; }
            set
            {
                __rDBool = value;
                //*************************
                if (value)
                {
                    lbl_WRRD.Text = "RD";
                }
                else
                {
                    lbl_WRRD.Text = "WR";
                }
                //*************************
            }
        }

        public bool RecdDataBool
        {
            get { return __recdDataBool; }
            set
            {
                // True titles the panel as received data. False titles it as sent data and turns
                // only ErrorMisMatch colouring back to NormalMatch, leaving any other status, such
                // as Clear, as it is.
                __recdDataBool = value;
                //*************************
                if (__recdDataBool)
                {
                    txt_SentDataRecd16Bit.TitleTopString = "|REC'D 6804";
                }
                else
                {
                    txt_SentDataRecd16Bit.TitleTopString = "|SENTDATA|";
                    //*********
                    if (txt_SentDataRecd16Bit.TextByteLeftStatusEnum == All_ControlColors.ETextStatus.ErrorMisMatch)
                    {
                        txt_SentDataRecd16Bit.TextByteLeftStatusEnum = All_ControlColors.ETextStatus.NormalMatch;
                    }
                    if (txt_SentDataRecd16Bit.TextByteRightStatusEnum == All_ControlColors.ETextStatus.ErrorMisMatch)
                    {
                        txt_SentDataRecd16Bit.TextByteRightStatusEnum = All_ControlColors.ETextStatus.NormalMatch;
                    }
                }
                //*************************
            }
        }

        //DO NOT USE WRITE ONLY
        // DISPLAY OF SENT CMD only
        public Byte[] SentCmdByteArray
        {
            get
            {
                return __sentCmdByteArray;
            }
            set
            {
                __sentCmdByteArray = value;
                // Each byte is shown as two uppercase hex digits, so 0x0A becomes "0A". The array
                // must hold at least two bytes, or indexing throws IndexOutOfRangeException.
                txt_SentCmd16Bit.TextByteLeftString = __sentCmdByteArray[0].ToString("X2");
                txt_SentCmd16Bit.TextByteRightString = __sentCmdByteArray[1].ToString("X2");
            }
        }

        //DO NOT USE WRITE ONLY
        // DISPLAY OF RECD WRR'D 6804 DATA FROM TALTENO only
        public Byte[] SentDataRecdByteArray
        {
            get
            {
                return __sentDataRecdByteArray;
            }
            set
            {
                // Same two-digit hex display as the sent command. The array is kept so that a
                // later GuiCalcByteArray set compares against these bytes.
                __sentDataRecdByteArray = value;
                txt_SentDataRecd16Bit.TextByteLeftString = __sentDataRecdByteArray[0].ToString("X2");
                txt_SentDataRecd16Bit.TextByteRightString = __sentDataRecdByteArray[1].ToString("X2");
            }
        }

        public bool SentDataRecdVisibleBool
        {
            get
            {
                __sentDataRecdVisibleBool = txt_SentDataRecd16Bit.Visible;
                return __sentDataRecdVisibleBool;
            }
            set { __sentDataRecdVisibleBool = value; txt_SentDataRecd16Bit.Visible = __sentDataRecdVisibleBool; }
        }

        //*********************************************************************
        // INITIALIZE DATA
        //*********************************************************************
        /*
         * INITTIAL OBJECTS
         * INITIAL PROPERTIES
         * INITIAL CONTROL
        */
        //*********************************************************************
        // INITIALIZE OPERATIONS
        //*********************************************************************
        private void initializeObjects()
        {
            // Each array starts as two zero bytes.
            __guiCalcByteArray = new Byte[_pEC16BITARRAYLENGTHINT];
            __sentCmdByteArray = new Byte[_pEC16BITARRAYLENGTHINT];
            __sentDataRecdByteArray = new Byte[_pEC16BITARRAYLENGTHINT];
            //
        }

        private void initializeProperties()
        {
            // Puts the display into a known state through the setters: "WR" shown, calculated
            // panel hidden, received panel titled as sent data, and board number 1.
            AddressableBool = false;
            BrdCurrentIndexInt = 0;
            CmdNameString = "";
            CmdTypeString = "";
            GuiCalcVisibleBool = false;
            RDBool = false;
            RecdDataBool = false;
        }

        private void initializeControl()
        {
            // The order matters. Arrays come first, then the designer controls, then the
            // properties, whose setters write to those controls.
            initializeObjects();
            //*****************
            InitializeComponent();
            initializeProperties();
        }

        public Gbx_L0e_PEC6804()
        {
            initializeControl();
        }

        //*********************************************************************
        // PRIVATE LOCAL OPERATIONS
        //*********************************************************************
        //
        private void pecByteArray_GUIvs6804_Compare(Byte[] pec6804ByteArray, Byte[] pecCalcByteArray)
        {
            Boolean[] isEqualMatch;
            String mathString;
            All_ControlColors.ETextStatus[] statusArray;
            int indexInt;
            //
            //----------------
            isEqualMatch = new Boolean[_pEC16BITARRAYLENGTHINT];
            mathString = "!";
            statusArray = new All_ControlColors.ETextStatus[_pEC16BITARRAYLENGTHINT];
            //
            for (indexInt = 0; indexInt < _pEC16BITARRAYLENGTHINT; indexInt++)
            {
                // Both arrays must hold at least two bytes. Each byte pair is judged separately,
                // so one byte can show a match while the other shows a mismatch.
                if (pec6804ByteArray[indexInt] == pecCalcByteArray[indexInt])
                {
                    isEqualMatch[indexInt] = true;
                    statusArray[indexInt] = All_ControlColors.ETextStatus.NormalMatch;
                }
                else
                {
                    isEqualMatch[indexInt] = false;
                    statusArray[indexInt] = All_ControlColors.ETextStatus.ErrorMisMatch;
                }

            }
            //******************
            for (indexInt = 0; indexInt < _pEC16BITARRAYLENGTHINT; indexInt++)
            {
                // The suffix becomes "=" when at least one byte pair matches, and it stays "!"
                // only when both pairs differ. For example, received 3A 7C against calculated 3A
                // 10 matches on byte0, so the right byte reads "7C=".
                if (isEqualMatch[indexInt])
                {
                    mathString = "=";
                    break;
                }
            }
            //*******************
            txt_SentDataRecd16Bit.TextByteLeftStatusEnum = statusArray[0];
            txt_SentDataRecd16Bit.TextByteLeftString = pec6804ByteArray[0].ToString("X2");
            txt_SentDataRecd16Bit.TextByteRightStatusEnum = statusArray[1];
            txt_SentDataRecd16Bit.TextByteRightString = pec6804ByteArray[1].ToString("X2") + mathString;
            txt_GuiCalc16Bit.TextByteLeftString = "=" + pecCalcByteArray[0].ToString("X2");
            txt_GuiCalc16Bit.TextByteRightString = pecCalcByteArray[1].ToString("X2");
        }

        // READ OF 6804 DATA
        public void RDcmdDisplayUpdate(TALTENO_Lv0_Device.ECmd6804 eCmd6804, Byte[] wRcmdByteArray, Byte[] pec6804ByteArray, Byte[] pecCalcByteArray)
        {
            // The command PEC is taken from frame bytes 2 and 3, so wRcmdByteArray needs at least
            // four bytes.
            Byte[] pecCmdByteArray = new Byte[_pEC16BITARRAYLENGTHINT];
            //*************************
            bool visibleSent_ctrl = true;
            bool recdData = true;
            bool visibleCalc_ctrl = true;
            //***********************
            String brdNumberString = "";
            bool isACommandBool = false;
            #region INITIAL OUTPUTS


            // hidden ==> only show with WR cmds.

            int addressInt = 0;
            String addressString = "0";
            //*************************
            String typeString = "";
            //**********************
            int cmdNumberInt = 0;
            String cmdHexString = "";
            //**************
            String cmdString = "Command = 0x";
            bool isRD = true;
            #endregion

            // BROADCAST = 0
            if (_brdCurrentInt < 10)
            {
                brdNumberString = " " + _brdCurrentInt;
            }
            else
            {
                brdNumberString = _brdCurrentInt.ToString();
            }


            //*************
            // ADDRESS  1  ==> if R/W CMD Bit MSB = 1 C
            if (wRcmdByteArray[0] >= 0x80)
            {
                isACommandBool = true;
                addressInt = ((int)wRcmdByteArray[0] & 0x78);
                addressInt = addressInt >> 3; // SHIFT TO RIGHT THREE PLACES SINCE ONLY MSB 4-BITS USED
                addressString = "0x" + addressInt.ToString("X1");
            }

            ////*************
            cmdNumberInt = (int)wRcmdByteArray[0];
            cmdNumberInt = cmdNumberInt << 8;
            cmdNumberInt = cmdNumberInt | wRcmdByteArray[1];
            //***********
            cmdHexString = cmdNumberInt.ToString("X4");


            //*********************
            pecByteArray_GUIvs6804_Compare(pec6804ByteArray, pecCalcByteArray);
            //*************************
            if (isACommandBool)
            {
                typeString = "ADDRESS = " + addressString + " BRD#" + brdNumberString;
            }
            else
            {
                typeString = "BROADCAST RD fr BRD#" + brdNumberString;
            }

            //*************************
            pecCmdByteArray[0] = wRcmdByteArray[2];
            pecCmdByteArray[1] = wRcmdByteArray[3];
            // #1
            cmdString = cmdString + cmdHexString + " " + eCmd6804.ToString();
            //***********************
            // SET PROPERTIES
            SentCmdByteArray = pecCmdByteArray;
            RecdDataBool = recdData;
            SentDataRecdVisibleBool = visibleSent_ctrl;
            GuiCalcVisibleBool = visibleCalc_ctrl;
            CmdTypeString = typeString;
            CmdNameString = cmdString;
            RDBool = isRD;
        }

        // WRITE OF 6804 DATA
        public void WRcmdDisplayUpdate(TALTENO_Lv0_Device.ECmd6804 eCmd6804, Byte[] wRcmdByteArray)
        {
            // A write has no chip reply to check. The calculated column is hidden, and only WRCFG
            // frames show their sent data PEC.
            Byte[] pecCmdByteArray = new Byte[_pEC16BITARRAYLENGTHINT];
            bool visibleSent_ctrl = false;
            bool recdData = false;
            // Stays at two zero bytes unless an odd code below copies frame bytes 10 and 11 into
            // it.
            Byte[] recdData6804ByteArray = new Byte[_pEC16BITARRAYLENGTHINT];
            bool visibleCalc_ctrl = false;
            //*************************
            String brdNumberString = "";
            //
            bool isACommandBool = false;
            int addressInt = 0;
            String addressString = "0";
            //*************************
            String typeString = "";
            //**********************
            int cmdNumberInt = 0;
            String cmdHexString = "";
            //**************
            String cmdString = "Command = 0x";
            bool isRD = false;
            //**********************
            bool isDcpBool = false;
            bool[] dataOprtnBitValuesArray = new bool[3];
            int[] bitValueIntArray = new int[3] { 1, 2, 4 };
            int cfgrIndexInt = 0;
            int bitIndexInt;
            //**********************
            #region INITIAL OUTPUTS


            // hidden ==> only show with WR cmds.

            pecCmdByteArray[0] = wRcmdByteArray[2];
            pecCmdByteArray[1] = wRcmdByteArray[3];

            //*************
            if (_brdCurrentInt < 10)
            {
                brdNumberString = " " + _brdCurrentInt;
            }
            else
            {
                brdNumberString = _brdCurrentInt.ToString();
            }
            //

            // ADDRESS  1  ==> if R/W CMD Bit MSB = 1 C
            if (wRcmdByteArray[0] >= 0x80)
            {
                isACommandBool = true;
                addressInt = ((int)wRcmdByteArray[0] & 0x78);
                addressInt = addressInt >> 3; // SHIFT TO RIGHT THREE PLACES SINCE ONLY MSB 4-BITS USED
                addressString = "0x" + addressInt.ToString("X1");
            }

            //*************
            cmdNumberInt = (int)wRcmdByteArray[0];
            cmdNumberInt = cmdNumberInt << 8;
            cmdNumberInt = cmdNumberInt | wRcmdByteArray[1];
            //***********
            cmdHexString = cmdNumberInt.ToString("X4");

            // #1
            cmdString = cmdString + cmdHexString + " " + eCmd6804.ToString();

            // Only WRCFG carries the data PEC that is shown from bytes 10 and 11.
            if (eCmd6804 == TALTENO_Lv0_Device.ECmd6804.WRCFG)
            {
                isDcpBool = true;
            }
            //**********
            dataOprtnBitValuesArray[0] = isDcpBool;
            // These three flags form a 3-bit code: 1 for WRCFG, 2 for AddressableBool, and 4 for
            // an addressed command. For example, WRCFG, addressable and addressed gives 1|2|4 =
            // 7.
            dataOprtnBitValuesArray[1] = __addressableBool;
            dataOprtnBitValuesArray[2] = isACommandBool;
            //
            for (bitIndexInt = 0; bitIndexInt < 3; bitIndexInt++)
            {
                if (dataOprtnBitValuesArray[bitIndexInt])
                {
                    cfgrIndexInt = cfgrIndexInt | bitValueIntArray[bitIndexInt];
                }
            }
            //***********

            switch (cfgrIndexInt)
            {
                case 0x00:
                    typeString = "BROADCAST WR to all BRDS";
                    break;

                // Code 1 is a WRCFG frame that is neither addressable nor addressed. The text
                // still names the current board.
                case 0x01:
                    typeString = "BROADCAST WR to BRD#" + brdNumberString;
                    //**********************
                    visibleSent_ctrl = true;
                    // Every odd code reads bytes 10 and 11, so a WRCFG frame must be at least 12
                    // bytes long.
                    recdData6804ByteArray[0] = wRcmdByteArray[10];
                    recdData6804ByteArray[1] = wRcmdByteArray[11];
                    break;

                case 0x02:
                    typeString = "BROADCAST WR to all BRDS";
                    break;

                // Code 3 shows the data PEC like code 1, but its text names no board.
                case 0x03:
                    typeString = "BROADCAST WR to all BRDS";
                    //**********************
                    visibleSent_ctrl = true;
                    recdData6804ByteArray[0] = wRcmdByteArray[10];
                    recdData6804ByteArray[1] = wRcmdByteArray[11];
                    break;

                // Addressed commands with AddressableBool set show the decoded address and the
                // board number. Only code 7, which also means WRCFG, shows the data PEC.
                case 0x06:
                    typeString = "ADDRESS = " + addressString + " BRD#" + brdNumberString;
                    break;

                case 0x07:
                    typeString = "ADDRESS = " + addressString + " BRD#" + brdNumberString;
                    //**********************
                    visibleSent_ctrl = true;
                    recdData6804ByteArray[0] = wRcmdByteArray[10];
                    recdData6804ByteArray[1] = wRcmdByteArray[11];
                    break;

            }


            //***********************
            // SET PROPERTIES
            SentCmdByteArray = pecCmdByteArray;
            SentDataRecdVisibleBool = visibleSent_ctrl;
            // RecdDataBool false resets the mismatch colours. The byte text is then written,
            // including zeros for non-WRCFG frames, while the panel stays hidden.
            RecdDataBool = recdData;
            SentDataRecdByteArray = recdData6804ByteArray;
            GuiCalcVisibleBool = visibleCalc_ctrl;
            CmdTypeString = typeString;
            CmdNameString = cmdString;
            RDBool = isRD;
            #endregion
        }

    }
}
