/*
 * Displays a diagnostic register readout: two register bytes as hex, a revision code, a mux check
 * shown as PASS/FAIL, and a voltage cell whose settings are passed through to a child
 * Txt_L0e_VoltsHex control. Callers feed values through the public properties. The mux text
 * depends on the revision code already stored, so RevCodeString should be set before MuxFailBool.
 * Setting DoneRDDGNRBool to false, or calling Diagnostics_Clear, blanks the register, revision and
 * mux boxes and clears the voltage cell.
 */
using System.Windows.Forms;

using DaltaZa;

namespace CyveLin
{
    public partial class Gbx_L0e_DGNR : UserControl
    {
        //ARCHITEXT: CONSTANTS & ENUMERATORS
        //******************************************************
        private const int _arrayLengthInt = 2;

        //ARCHITEXT: OBJECTS
        //******************************************************
        private Txt_L0e_HexByte[] _txt_DGNRread;

        //ARCHITEXT: VARIABLES
        //******************************************************        
        private byte[] __dGNRreadByteArray;
        /// <summary>
        /// Starts empty, so the mux decode shows "????" until a revision code other than "" or "?"
        /// is stored.
        /// </summary>
        private string __revCodeString = "";
        private bool __muxFailBool;
        private bool __showHexBool;
        private float __cellVoltsFloat;
        private ushort __cellHexUshort;
        private int __selfTestModeInt;
        private All_ControlColors.ETextStatus __textModeEnum;
        private bool __doneRDDGNRBool;



        //PUBLIC FACING FUNCTIONS
        //******************************************************
        #region NOTE: public properties follow -----
        //NOTE: public properties follow ------
        public byte[] DGNRreadByteArray
        {
            get { return __dGNRreadByteArray; }
            set
            {
                // The array reference is kept as given, and the setter reads elements 0 and 1, so
                // the value must hold at least two bytes; a null value throws when indexed.
                __dGNRreadByteArray = value;
                for (int i = 0; i < _arrayLengthInt; i++)
                {
                    // "X2" gives two uppercase hex digits, e.g. 10 becomes "0A" and 255 becomes
                    // "FF".
                    _txt_DGNRread[i].TextByte = __dGNRreadByteArray[i].ToString("X2");
                }
            }
        }
        public string RevCodeString
        {
            get { return __revCodeString; }
            set
            {
                __revCodeString = value;
                // The string goes to the box unchanged, and the mux text is not recomputed here;
                // setting MuxFailBool afterwards is what shows the result for the new revision
                // code.
                txt_RevCode.TextByte = __revCodeString;
            }
        }
        public bool MuxFailBool
        {
            get
            {
                return __muxFailBool;
            }
            set
            {
                __muxFailBool = value;
                // Shows "????", "PASS" or "FAIL" depending on the revision code currently stored.
                dgnr_MuxFail_Decode(__muxFailBool);
            }
        }
        public bool ShowHexBool
        {
            get
            {
                // Reads back from the child control rather than trusting the cached field, so
                // changes made inside the child are returned; the field is refreshed on each get.
                // The getters below follow the same pattern.
                __showHexBool = txt_VoltHexProto1.ShowHexBool;                
                return __showHexBool;
            }
            set
            {
                __showHexBool = value;
                txt_VoltHexProto1.ShowHexBool = __showHexBool;
            }
        }

        public float CellVoltsFloat
        {
            get
            {
                __cellVoltsFloat = txt_VoltHexProto1.CellVoltsFloat;                  
                return __cellVoltsFloat;
            }
            set
            {
                __cellVoltsFloat = value;
                txt_VoltHexProto1.CellVoltsFloat = __cellVoltsFloat;               
            }
        }

        public ushort CellHexUshort
        {
            get
            {
                __cellHexUshort = txt_VoltHexProto1.CellHexUshort;               
                return __cellHexUshort;
            }
            set
            {
                __cellHexUshort = value;
                txt_VoltHexProto1.CellHexUshort = __cellHexUshort;               
            }
        }

        public int SelfTestModeInt
        {
            get
            {
                __selfTestModeInt = txt_VoltHexProto1.SelfTestModeInt;                  
                return __selfTestModeInt;
            }
            set
            {
                __selfTestModeInt = value;
                txt_VoltHexProto1.SelfTestModeInt = __selfTestModeInt;                 
            }

        }

        public All_ControlColors.ETextStatus TextModeEnum
        {
            get
            {
                __textModeEnum = txt_VoltHexProto1.TextModeEnum;
                return __textModeEnum;
            }
            set
            {
                __textModeEnum = value;
                txt_VoltHexProto1.TextModeEnum = __textModeEnum;
            }
        }

        public bool DoneRDDGNRBool
        {
            get
            {
                return __doneRDDGNRBool;
            }
            set
            {
                // Only false triggers a clear; setting true just stores the flag.
                __doneRDDGNRBool = value;
                //IF [NOT DONE READING DGNRs]
                if (!__doneRDDGNRBool)
                {
                    Diagnostics_Clear();
                }
            }
        }

        #endregion ---------------------------------

        #region NOTE: private class methods follow --
        //NOTE: private class methods follow --------

        private void initializeObjects()
        {
            // Both arrays are sized by _arrayLengthInt (2), which matches the two register boxes
            // wired up below.
            _txt_DGNRread = new Txt_L0e_HexByte[_arrayLengthInt];
            __dGNRreadByteArray = new byte[_arrayLengthInt];
        }
        private void dgnrReadArray_L0e_Create()
        {
            // Index 0 maps to the DGNR0 box and index 1 to DGNR1, so byte order in
            // DGNRreadByteArray follows this order on screen.
            _txt_DGNRread[0] = txt_DGNRread0;
            _txt_DGNRread[1] = txt_DGNRread1;
        }
        #endregion ---------------------------------



        //NOTE: public constructor follows ----------
        public Gbx_L0e_DGNR()
        {
            // InitializeComponent must run first so the child boxes exist, and initializeObjects
            // must allocate the array before dgnrReadArray_L0e_Create fills it.
            InitializeComponent();
            initializeObjects();
            dgnrReadArray_L0e_Create();
        }

        #region NOTE: private group box methods follow --

        private void dgnr_MuxFail_Decode(bool muxFailBool)
        {
            // Stays "????" when the revision code is "" or "?", so an unknown or unconnected state
            // never shows PASS or FAIL.
            string _xmitString = "????";

            //IF [IN UNKNOWN MODE OR NOT CONNECTED]
            if ((__revCodeString == "") || (__revCodeString == "?"))
            {
            }
            //ELSE [READ MODE]
            else 
            {
                //IF [VALUE IS 1]
                if (muxFailBool == true)
                {
                    _xmitString = "FAIL";
                }
                //ELSE [VALUE IS 0]
                else
                {
                    _xmitString = "PASS";
                }
            }
            // The mux box reuses TextByte to show four-letter words instead of a hex byte.
            txt_MuxCheck.TextByte = _xmitString;

        }
        #endregion ---------------------------------

        #region NOTE: private common methods follow -

        private void textCell_Update()
        {
            //EXECUTE
            txt_VoltHexProto1.TextCell_Update();
        }

        private void textCell_Clear()
        {
            //EXECUTE
            txt_VoltHexProto1.TextCell_Clear();
        }
        public void Diagnostics_Clear()
        {
            // Only the displayed text is blanked; the backing fields keep their last values, so
            // the getters still return the old data.
            string _xmitString = "";

            for (int i = 0; i < _arrayLengthInt; i++)
            {
                _txt_DGNRread[i].TextByte = _xmitString;
            }

            txt_RevCode.TextByte = _xmitString;
            txt_MuxCheck.TextByte = _xmitString;

            textCell_Clear();
        }

        public void Diagnostics_Update()
        {
            // Only the voltage cell is refreshed; the other boxes update as soon as their
            // properties are set.
            textCell_Update();
        }

        #endregion ---------------------------------
    }
}
