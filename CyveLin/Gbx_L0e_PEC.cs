/*
 * Shows one packet exchange in a fixed-size group box titled as a packet error code panel. It has
 * a sent address box, a sent command box, a data box and a GUI-calculated byte box. Callers pass
 * the transmitted byte array to RDcmdDisplayUpdate or WRcmdDisplayUpdate. These choose fields by
 * array length and command name, then push each value through the public properties. Each setter
 * caches the value and updates its child control. BrdCurrentIndexInt should be set first, because
 * the board number in the type label comes from it. Reads compare received and calculated bytes
 * and colour the data box on mismatch.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DaltaZa;

namespace CyveLin
{
    public partial class Gbx_L0e_PEC : UserControl
    {
        /// <summary>
        /// Filled by defineControlColors in the constructor; until then they hold default(Color).
        /// </summary>
        private Color _col_HEXtextNORMAL;
        private Color _col_HEXbackNORMAL;
        private Color _col_HEXbackERRORS;

        /// <summary>
        /// The setter shows the byte as two upper-case hex digits, e.g. 10 becomes "0A".
        /// </summary>
        public byte SentAddrByte
        {
            get { return __sentAddrByte; }
            set
            {
                __sentAddrByte = value;
                txt_SentAddr.TextByte = __sentAddrByte.ToString("X2");
            }
        }

        public byte SentCmdByte
        {
            get { return __sentCmdByte; }
            set
            {
                __sentCmdByte = value;
                txt_SentCmd.TextByte = __sentCmdByte.ToString("X2");
            }
        }

        /// <summary>
        /// Writes plain hex. If GuiCalcByte is set afterwards, the compare step rewrites this box
        /// with a " = " or " ! " suffix.
        /// </summary>
        public byte SentDataRecdByte
        {
            get { return __sentDataRecdByte; }
            set
            {
                __sentDataRecdByte = value;
                txt_SentDataRecd.TextByte = __sentDataRecdByte.ToString("X2");
            }
        }

        /// <summary>
        /// Setting this runs the compare against the cached __sentDataRecdByte. SentDataRecdByte
        /// must be set first, or the comparison uses the previous received value. The setter never
        /// writes txt_GuiCalc directly; the compare does.
        /// </summary>
        public byte GuiCalcByte
        {
            get { return __guiCalcByte; }
            set
            {
                __guiCalcByte = value;
                pecByte_GUIvs680X_Compare(__sentDataRecdByte, __guiCalcByte);
            }
        }

        private byte __sentAddrByte = 0;
        private byte __sentCmdByte = 0;
        private byte __sentDataRecdByte = 0;
        private byte __guiCalcByte = 0;

        /// <summary>
        /// One-based board number used in the type labels. It starts at 1 and changes only through
        /// BrdCurrentIndexInt.
        /// </summary>
        private int _brdCurrentInt = 0x01;

        /// <summary>
        /// Takes a zero-based index and stores index + 1, e.g. index 0 gives board 1 and index 11
        /// gives board 12.
        /// </summary>
        public int BrdCurrentIndexInt
        {
            get { return __brdCurrentIndexInt; }
            set
            {
                __brdCurrentIndexInt = value;
                _brdCurrentInt = value + 1;
            }
        }

        private int __brdCurrentIndexInt;

        private bool __sentAddrVisibleBool = false;
        private bool __sentCmdVisibleBool = false;
        private bool __sentDataRecdVisibleBool = false;
        private bool __recdDataBool = false;
        private bool __guiCalcVisibleBool = false;

        private String __cmdTypeString;
        private String __cmdNameString;
        private bool __rDBool = false;

        private byte __addressByte;
        public byte AddressByte
        {
            get { return __addressByte; }
            // Forces bit 7 on and keeps only the low four bits, so results lie in 0x80–0x8F, e.g.
            // 0x3A becomes 0x8A and 0xFF becomes 0x8F.
            set { __addressByte = (byte)(0x80 | (0x0F & value)); }
        }

        private bool __addressableBool;
        /// <summary>
        /// Only the WRCFG nine-byte broadcast path reads this: true labels it "to all BRDS", false
        /// labels it with the current board number.
        /// </summary>
        public bool AddressableBool
        {
            get { return __addressableBool; }
            set { __addressableBool = value; }
        }

        /// <summary>
        /// The getter refreshes the cache from the child's Visible property. It reports the
        /// control's current state, which can differ from the last value set; the three similar
        /// properties below behave the same way.
        /// </summary>
        public bool SentAddrVisibleBool
        {
            get
            {
                __sentAddrVisibleBool = txt_SentAddr.Visible;
                return __sentAddrVisibleBool;
            }
            set
            {
                __sentAddrVisibleBool = value;
                txt_SentAddr.Visible = __sentAddrVisibleBool;
            }
        }

        public bool SentCmdVisibleBool
        {
            get
            {
                __sentCmdVisibleBool = txt_SentCmd.Visible;
                return __sentCmdVisibleBool;
            }
            set
            {
                __sentCmdVisibleBool = value;
                txt_SentCmd.Visible = __sentCmdVisibleBool;
            }
        }

        public bool SentDataRecdVisibleBool
        {
            get
            {
                __sentDataRecdVisibleBool = txt_SentDataRecd.Visible;
                return __sentDataRecdVisibleBool;
            }
            set
            {
                __sentDataRecdVisibleBool = value;
                txt_SentDataRecd.Visible = __sentDataRecdVisibleBool;
            }
        }

        public bool GuiCalcVisibleBool
        {
            get
            {
                __guiCalcVisibleBool = txt_GuiCalc.Visible;
                return __guiCalcVisibleBool;
            }
            set
            {
                __guiCalcVisibleBool = value;
                txt_GuiCalc.Visible = __guiCalcVisibleBool;
            }
        }

        /// <summary>
        /// true gives the received-byte layout (REC'D titles, right aligned). false gives the
        /// sent-data layout (SENT DATA titles, centred).
        /// </summary>
        public bool RecdDataBool
        {
            get { return __recdDataBool; }
            set
            {
                __recdDataBool = value;
                if (value)
                {
                    txt_SentDataRecd.TitleTop = "| REC'D";
                    txt_SentDataRecd.TitleBottom = "| 6803";
                    txt_SentDataRecd.TextByteAlign = HorizontalAlignment.Right;
                }
                else
                {
                    txt_SentDataRecd.TitleTop = "| SENT   |";
                    txt_SentDataRecd.TitleBottom = "| DATA  |";
                    txt_SentDataRecd.TextByteAlign = HorizontalAlignment.Center;
                    // Write updates never run the compare that resets the colour, so without this
                    // an error background from an earlier read would stay on a write display. The
                    // test works because TextBackColor returns the cached colour last set through
                    // it.
                    if (txt_SentDataRecd.TextBackColor == _col_HEXbackERRORS)
                    {
                        txt_SentDataRecd.TextBackColor = _col_HEXbackNORMAL;
                    }
                }
            }
        }

        public bool RDBool
        {
            get { return __rDBool; }
            set
            {
                __rDBool = value;
                if (value)
                {
                    lbl_WRRD.Text = "RD";
                }
                else
                {
                    lbl_WRRD.Text = "WR";
                }
            }
        }

        public String CmdTypeString
        {
            get { return __cmdTypeString; }
            set
            {
                __cmdTypeString = value;
                lbl_CmdType.Text = __cmdTypeString;
            }
        }

        public String CmdNameString
        {
            get { return __cmdNameString; }
            set
            {
                __cmdNameString = value;
                lbl_CmdName.Text = __cmdNameString;
            }
        }

        /// <summary>
        /// Asks All_ControlColors twice, once for NormalMatch and once for ErrorMisMatch; only the
        /// back colour from the second call is kept.
        /// </summary>
        private void defineControlColors()
        {
            Color textBackColor, textForeColor;

            All_ControlColors.TextBoxColors_Out(true, All_ControlColors.ETextStatus.NormalMatch,
                out textBackColor, out textForeColor);

            _col_HEXbackNORMAL = textBackColor;
            _col_HEXtextNORMAL = textForeColor;

            All_ControlColors.TextBoxColors_Out(true, All_ControlColors.ETextStatus.ErrorMisMatch,
                out textBackColor, out textForeColor);

            _col_HEXbackERRORS = textBackColor;
        }

        public Gbx_L0e_PEC()
        {
            InitializeComponent();
            // Must run before any display update, since the compare and RecdDataBool rely on these
            // colours.
            defineControlColors();
        }

        /// <summary>
        /// If the bytes are equal, the data box shows "XX = " on the normal colour; otherwise it
        /// shows "XX ! " on the error colour. Example: received 0x5C and calculated 0x5D give "5C !
        /// " in error colour and " = 5D" in the GUI box.
        /// </summary>
        private void pecByte_GUIvs680X_Compare(byte pec680XByte, byte pecGUIByte)
            //SET CURRENT PEC INFO to TEXT-BOX, and check for error
        {
            String matchOrErrorWithSpaces;
            Color theColor;

            if (pec680XByte == pecGUIByte)
            {
                matchOrErrorWithSpaces = " = ";
                theColor = _col_HEXbackNORMAL;
            }
            else
            {
                matchOrErrorWithSpaces = " ! ";
                theColor = _col_HEXbackERRORS;
            }

            txt_SentDataRecd.TextByte =
                pec680XByte.ToString("X2") + matchOrErrorWithSpaces;
            txt_SentDataRecd.TextBackColor = theColor;

            txt_GuiCalc.TextByte = " = " + pecGUIByte.ToString("X2");
        }


        /// <summary>
        /// For a 2-byte array (broadcast), the address box is hidden, [0] is the command item and
        /// [1] the command byte. For a 4-byte array (addressed), [0] follows "ADDRESS = 0x", [1] is
        /// the address, [2] the command item and [3] the command byte. Any other length keeps the
        /// defaults: address shown as 00, command 00, empty type label. A null array throws at
        /// Length.
        /// </summary>
        public void RDcmdDisplayUpdate(String cmdNameString,
            byte[] wRcmdByteArray, byte pec680xByte, byte pecCalcByte)
        {
            Int32 txBytes = wRcmdByteArray.Length;

            bool isAddressed = true;
            byte sentAddrByte = 0x00;
            bool isCommand = true;
            byte sentCmdByte = 0x00;
            bool isData = true;
            bool dataReceived = true;
            byte recdDataByte = pec680xByte;
            bool isCalc = true;
            byte calcDataByte = pecCalcByte;
            String cmdTypeStr = "";
            String brdStr = "";
            String cmdItemStr = "";

            // Pads one-digit board numbers with a leading space, e.g. 3 gives " 3" and 12 gives
            // "12".
            if (_brdCurrentInt < 10)
            {
                brdStr = " " + _brdCurrentInt;
            }
            else
            {
                brdStr = _brdCurrentInt.ToString();
            }

            if (txBytes == 2)	// result is a BROADCAST RESULTS
            {
                isAddressed = false;
                sentCmdByte = wRcmdByteArray[1];
                cmdTypeStr = "BROADCAST RD fr BRD#" + brdStr;
                cmdItemStr = wRcmdByteArray[0].ToString("X2");
            }
            else if (txBytes == 4)	// result defines an ADDRESSED device
            {
                cmdTypeStr = wRcmdByteArray[0].ToString("X2");
                isAddressed = true;
                sentAddrByte = wRcmdByteArray[1];
                sentCmdByte = wRcmdByteArray[3];
                cmdTypeStr = "ADDRESS = 0x" + cmdTypeStr
                    + " BRD#" + brdStr;
                cmdItemStr = wRcmdByteArray[2].ToString("X2");
            }

            // Order matters here. RecdDataBool sets the layout before the byte is written, and
            // SentDataRecdByte must precede GuiCalcByte so the compare sees the new received
            // value.
            SentAddrVisibleBool = isAddressed;
            SentAddrByte = sentAddrByte;

            SentCmdVisibleBool = isCommand;
            SentCmdByte = sentCmdByte;

            SentDataRecdVisibleBool = isData;
            RecdDataBool = dataReceived;
            SentDataRecdByte = recdDataByte;

            GuiCalcVisibleBool = isCalc;
            // Triggers the compare, which overwrites the plain hex SentDataRecdByte just wrote
            // with "XX = " or "XX ! ".
            GuiCalcByte = calcDataByte;

            CmdTypeString = cmdTypeStr;

            // e.g. command item "02" gives "Command = 0x02 " followed by cmdNameString.
            CmdNameString = "Command = 0x" + cmdItemStr
                + " " + cmdNameString;

            RDBool = true;
        }

        /// <summary>
        /// Shows a write. The GUI calc box is always hidden and no comparison runs; the address box
        /// appears only for addressed arrays and the data box only for WRCFG.
        /// </summary>
        public void WRcmdDisplayUpdate(String cmdNameString,
            byte[] wRcmdByteArray)
        {
            Int32 txBytes = wRcmdByteArray.Length;

            bool isAddressed = false;
            byte sentAddrByte = 0x00;
            bool isCommand = true;
            byte sentCmdByte = 0x00;
            bool isData = false;
            bool dataReceived = false;
            // new byte() is zero, so non-WRCFG writes put 00 into the hidden data box.
            byte recdDataByte = new byte();
            bool isCalc = false;
            String cmdTypeStr = "";
            String brdStr = "";
            String cmdItemStr = "";

            if (_brdCurrentInt < 10)
            {
                brdStr = " " + _brdCurrentInt;
            }
            else
            {
                brdStr = _brdCurrentInt.ToString();
            }

            // Exact, case-sensitive match. For 9 bytes (broadcast), [1] is the command, [8] the
            // data and [0] the command item. For 11 bytes (addressed), [0] goes in the label, [1]
            // is the address, [2] the command item, [3] the command and [10] the data. Other
            // lengths keep the defaults.
            if (cmdNameString == "WRCFG")
            {	// WRCFG request carries Data
                if (txBytes == 9)    // broadcast command results
                {
                    if (AddressableBool)
                    {
                        cmdTypeStr = "BROADCAST WR to all BRDS";
                    }
                    else
                    {
                        cmdTypeStr = "BROADCAST WR to BRD#" + brdStr;
                    }

                    sentCmdByte = wRcmdByteArray[1];
                    isData = true;
                    recdDataByte = wRcmdByteArray[8];
                    cmdItemStr = wRcmdByteArray[0].ToString("X2");
                }
                else if (txBytes == 11) // command to an addressed device
                {
                    cmdTypeStr = wRcmdByteArray[0].ToString("X2");
                    isAddressed = true;
                    sentAddrByte = wRcmdByteArray[1];
                    sentCmdByte = wRcmdByteArray[3];
                    isData = true;
                    recdDataByte = wRcmdByteArray[10];
                    cmdTypeStr = "ADDRESS = 0x" + cmdTypeStr + " BRD#" + brdStr;

                    cmdItemStr = wRcmdByteArray[2].ToString("X2");
                }
            }  // end if (cmdNameString == "WRCFG")
            else if (cmdNameString != "WRCFG")
            {	// ALL other WR commands use 1 byte and no Data
                // A 2-byte broadcast is always labelled "to all BRDS", whatever AddressableBool
                // holds. A 4-byte addressed array uses the same byte positions as a read.
                if (txBytes == 2)    // broadcast command results
                {
                    sentCmdByte = wRcmdByteArray[1];

                    cmdTypeStr = "BROADCAST WR to all BRDS";
                    cmdItemStr = wRcmdByteArray[0].ToString("X2");
                }
                else if (txBytes == 4)	// result defines an ADDRESSED device
                {
                    cmdTypeStr = wRcmdByteArray[0].ToString("X2");
                    isAddressed = true;
                    sentAddrByte = wRcmdByteArray[1];
                    sentCmdByte = wRcmdByteArray[3];
                    cmdTypeStr = "ADDRESS = 0x" + cmdTypeStr + " BRD#" + brdStr;

                    cmdItemStr = wRcmdByteArray[2].ToString("X2");
                }
            }

            SentAddrVisibleBool = isAddressed;
            SentAddrByte = sentAddrByte;

            SentCmdVisibleBool = isCommand;
            SentCmdByte = sentCmdByte;

            SentDataRecdVisibleBool = isData;
            // false switches to the SENT DATA layout and clears any error colour left by an
            // earlier read.
            RecdDataBool = dataReceived;
            SentDataRecdByte = recdDataByte;

            // Hides the GUI calc box. GuiCalcByte is not set, so the box keeps the last read's
            // text.
            GuiCalcVisibleBool = isCalc;

            CmdTypeString = cmdTypeStr;

            CmdNameString = "Command = 0x" + cmdItemStr
                + " " + cmdNameString;

            RDBool = false;
        }
    }
}
