/*
 * Shows a strip of up to ten board status panels inside a fixed-size group box, marks one board as
 * selected with a numbered label, and passes status data from the host out to the panels. Each
 * public setter stores its value in a double-underscore field and then calls a private method that
 * writes to the panels through _brd_StatusArray, where slot i is board i + 1. BrdTotalInt decides
 * how many leading panels are shown and bounds most update loops. AddressableBool and AddressBool
 * together choose whether an update array goes to every shown panel or only its first element goes
 * to the selected panel. The constructor builds the designer panels, then the panel array, then
 * the data arrays, then the default properties, and each step relies on the one before it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


//*****************************************************************************
namespace CyveLin
{
    //*************************************************************************
    public class Gbx_L0e_OverAll : UserControl
    {
        /// <summary>
        /// Number of board panels. It sizes _brd_StatusArray and the per-board data arrays, and it
        /// bounds the loops that touch every panel whether shown or not.
        /// </summary>
        private const  int _tOTALBRDSTATUSINT   = 10;
		/// <summary>
		/// The selected-board label sits at x = 52 + 26 * index, y = 16, so index 0 is at x 52 and
		/// index 9 is at x 286.
		/// </summary>
		private const  int _lBL_BRDNUMBER_XINT  = 52;
        private const  int _lBL_BRDNUMBER_YINT  = 16;
        private const  int _lBL_BRDNUMBER_STEPINT = 26;
        /// <summary>
        /// The right label panel sits at x = 84 + 26 * (total - 1), so one board puts it at x 84
        /// and ten boards put it at x 318.
        /// </summary>
        private const int _pNL_BRDLABELRIGHT_XINT = 84;
        private const int _pNL_BRDLABELRIGHT_STEPINT = 26;
        /// <summary>
        /// Cells per board. This matches the twelve-entry cell arrays the designer gives each
        /// panel, and it sizes __notSingleCellBoolArray.
        /// </summary>
        private const int _tOTALCELLSINT        = 12;

        // ControlStatus Objects
        //
        // Declares array of Board Status Controls
        private Pnl_L0e_BrdStatus[] _brd_StatusArray;

		// Class Variables
        //
        private int __brdCurrentIndexInt;
        /// <summary>
        /// One-based number of the selected board. lbl_BrdNumber_Location_Set and the clamp in
        /// brdTotalInt_Set keep it equal to __brdCurrentIndexInt + 1.
        /// </summary>
        private int _brdCurrentInt;
        /// <summary>
        /// Count of shown panels. Most loops that push data stop here, so panels past it are not
        /// updated.
        /// </summary>
        private int __brdTotalInt;

        /// <summary>
        /// brdTotalInt_Set writes both fields. _brdTotalOldInt ends each call equal to the applied
        /// total and is used to place the right label panel.
        /// </summary>
        private int _brdTotalOldInt;
        private int _brdTotalNewInt;

        // Private Data Members
        //
        private bool __addressableBool;
        /// <summary>
        /// Per-panel bytes. brd_StatusArray_L0e_Create fills this array and copies each entry to
        /// the panel at the same index.
        /// </summary>
        private byte[] __addressByteArray;
        /// <summary>
        /// When this flag and __addressableBool are both true, only element 0 of an update array is
        /// used, and it goes to the selected panel alone.
        /// </summary>
        private bool __addressBool;
        private All_ControlColors.PECCellStatusStruct[] __pECCellStatusStructArray;
        private All_ControlColors.PECCellDCCMaskStatusStruct[] __pECCellDCCMaskStatusStructArray;
        /// <summary>
        /// One array shared by every panel. It is sized by the cell count, not the board count.
        /// </summary>
        private bool[] __notSingleCellBoolArray;
        private bool[] __cell10ModeBoolArray;
        private string[] __revCodeStringArray;
        private All_ControlColors.PECCellTempStatusStruct[] __pECCellTempStatusStructArray;
        /// <summary>
        /// While this flag is false, rev code arrays are stored but not written to the panels.
        /// </summary>
        private bool __revCodeShowBool;

        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private Pnl_L0e_BrdLabelLeft pnl_BrdLabelLeft;
        private Pnl_L0e_BrdLabelRight pnl_BrdLabelRight;
        private Pnl_L0e_BrdStatus pnl_BrdStatus01;
        private PictureBox pictureBox1;
		private Pnl_L0e_BrdStatus pnl_BrdStatus06;
		private Pnl_L0e_BrdStatus pnl_BrdStatus05;
		private Pnl_L0e_BrdStatus pnl_BrdStatus04;
		private Pnl_L0e_BrdStatus pnl_BrdStatus03;
		private Pnl_L0e_BrdStatus pnl_BrdStatus02;
		private Pnl_L0e_BrdStatus pnl_BrdStatus10;
		private Pnl_L0e_BrdStatus pnl_BrdStatus09;
		private Pnl_L0e_BrdStatus pnl_BrdStatus08;
		private Pnl_L0e_BrdStatus pnl_BrdStatus07;
        private System.Windows.Forms.Label lbl_BrdNumber;

        // Public Data Members
        //
        public bool AddressableBool
        {
            get { return __addressableBool; }

            set
            {
                __addressableBool = value;
                // The flag goes to the left label and to the shown panels only; a later change to
                // BrdTotalInt does not send it again.
                addressableBool_Set(__addressableBool);
            }
        }
        public bool AddressBool
        {
            get { return __addressBool; }

            // Only stores the value; the new mode takes effect on the next status or rev code
            // update.
            set { __addressBool = value; }
        }

        public int BrdTotalInt
        {
            get { return __brdTotalInt; }

            set { brdTotalInt_Set(value); }
        }
        public int BrdCurrentIndexInt
		{
			get { return __brdCurrentIndexInt; }

            // Takes a zero-based index from 0 to 9 that indexes the panel array directly; it is
            // not compared with BrdTotalInt.
            set { lbl_BrdNumber_Location_Set(value); }
        }

        public All_ControlColors.PECCellStatusStruct[] PECCellStatusStructArray
        {
            get { return __pECCellStatusStructArray; }

            set
            {
                __pECCellStatusStructArray = value;
                pECCellStatusStructArray_Set(__pECCellStatusStructArray);
            }
        }
        public All_ControlColors.PECCellDCCMaskStatusStruct[] PECCellDCCMaskStatusStructArray
        {
            get { return __pECCellDCCMaskStatusStructArray; }

            set
            {
                __pECCellDCCMaskStatusStructArray = value;
                pECCellDCCMaskStatusStructArray_Set(__pECCellDCCMaskStatusStructArray);
            }
        }
        public All_ControlColors.PECCellTempStatusStruct[] PECCellTempStatusStructArray
        {
            get { return __pECCellTempStatusStructArray; }

            set
            {
                // The getter returns this temp array. PECCellStatusStructArray keeps its earlier
                // value because the converted array does not pass through that property.
                __pECCellTempStatusStructArray = value;
                pECCellTempStatusStructArray_Set(__pECCellTempStatusStructArray);
            }
        }
        public bool[] NotSingleCellBoolArray
        {
            get { return __notSingleCellBoolArray; }

            set
            {
                __notSingleCellBoolArray = value;
                notSingleCellBoolArray_Color(__notSingleCellBoolArray);
            }
        }
        public bool[] Cell10ModeBoolArray
        {
            get { return __cell10ModeBoolArray; }

            set
            {
                __cell10ModeBoolArray = value;
                cell10ModeBoolArray_Color(__cell10ModeBoolArray);
            }
        }
        public string[] RevCodeStringArray
        {
            get { return __revCodeStringArray; }

            set
            {
                __revCodeStringArray = value;
                // The value is stored even while display is off, so turning RevCodeShowBool on
                // later shows the latest codes.
                if (__revCodeShowBool)
                {
                    revCodeStringArray_Set(__revCodeStringArray);
                }
            }
        }
        public bool RevCodeShowBool
        {
            get { return __revCodeShowBool; }

            set
            {
                __revCodeShowBool = value;
                revCodeShowBool_Set(__revCodeShowBool);
            }
        }

		//
		// Private Setter and Getter Methods
		//
        private void initializeObjects()
        {
            // These assignments go straight to the backing fields and skip the setters, so nothing
            // reaches the panels here and they keep their designer defaults.
            __pECCellStatusStructArray = new All_ControlColors.PECCellStatusStruct[_tOTALBRDSTATUSINT];
            __pECCellDCCMaskStatusStructArray = new All_ControlColors.PECCellDCCMaskStatusStruct[_tOTALBRDSTATUSINT];
            __pECCellTempStatusStructArray = new All_ControlColors.PECCellTempStatusStruct[_tOTALBRDSTATUSINT];
            __notSingleCellBoolArray = new bool[_tOTALCELLSINT];
            __cell10ModeBoolArray = new bool[_tOTALBRDSTATUSINT];
            __revCodeStringArray = new string[_tOTALBRDSTATUSINT];

            for (int i = 0; i < _tOTALBRDSTATUSINT; i++)
            {
                __notSingleCellBoolArray[i] = false;
                __cell10ModeBoolArray[i] = false;
                // Rev codes start as empty strings, which revCodeStringArray_Set treats as no
                // code; a null entry would count as a code there.
                __revCodeStringArray[i] = "";
            }
        }

        // Declare Control Arrays
        //
        private void brd_StatusArray_L0e_Create()
        {
            // Must run after InitializeComponent, because it stores the designer panel references;
            // before that call those fields are still null.
            _brd_StatusArray = new Pnl_L0e_BrdStatus[_tOTALBRDSTATUSINT];

            // Ensure that the order of _brd_StatusArray[index] matches
            //   BrdIndexInt and is in consecutive order
            //
            __addressByteArray = new byte[] { 0x80, 0x81, 0x82, 0x83, 0x84,
                                              0x85, 0x86, 0x87, 0x88, 0x89 };

            // Slot i must hold the panel whose designer BrdIndexInt is i, because every
            // index-based update treats slot i as board i + 1.
            _brd_StatusArray[0] = pnl_BrdStatus01;
            _brd_StatusArray[1] = pnl_BrdStatus02;
            _brd_StatusArray[2] = pnl_BrdStatus03;
            _brd_StatusArray[3] = pnl_BrdStatus04;
            _brd_StatusArray[4] = pnl_BrdStatus05;
            _brd_StatusArray[5] = pnl_BrdStatus06;
            _brd_StatusArray[6] = pnl_BrdStatus07;
            _brd_StatusArray[7] = pnl_BrdStatus08;
            _brd_StatusArray[8] = pnl_BrdStatus09;
            _brd_StatusArray[9] = pnl_BrdStatus10;

            for (int i = 0; i < _tOTALBRDSTATUSINT; i++)
            {
                // Replaces the AddressByte the designer set on each panel with the table entry at
                // the same index.
                _brd_StatusArray[i].AddressByte = __addressByteArray[i];
            }
        }

        // Declare Initialization Methods
        //
        private void initializeProperties()
        {
            // __brdTotalInt is still 0 at this point, so only the left label receives this flag.
            AddressableBool = false;

            // Selecting index 0 sets _brdCurrentInt to 1, so the total of 1 that follows keeps the
            // selection, shows only panel 0 and places the right label at x 84.
            BrdCurrentIndexInt = 0;
            BrdTotalInt = 1;
            _brdTotalOldInt = 1;
            _brdTotalNewInt = 1;
        }

        private void initializeControl()
        {
            // The designer panels must exist before the panel array reads them, and the array must
            // exist before initializeProperties runs setters that index it.
            InitializeComponent();

			// Create Board Status Control Panels
			brd_StatusArray_L0e_Create();

            // Data Member Initialization Methods
            //
            initializeObjects();
            initializeProperties();
        }
        
        // Class Constructor
        //
        public Gbx_L0e_OverAll()
        {
            initializeControl();
        }

        //*********************************************************************
        private void brdTotalInt_Set(int brdTotalInt)
        {
            int tempInt = 0;


            // Accepts 1 to 10. The first loop indexes _brd_StatusArray up to total - 1, and the
            // clamp below uses total - 1 as an index.
            _brdTotalNewInt = brdTotalInt;

            // Turn (on) the visible border for total number of board
            //   status controls based on the total number of boards
            for (int i = 0; i < _brdTotalNewInt; i++)
            {
                // Each flag is written only when it differs, so panels already in the right state
                // are left alone.
                if (!_brd_StatusArray[i].VisibleBool)
                {
                    _brd_StatusArray[i].VisibleBool = true;
                }
            }

            // Turn (off) the visible border for the rest of the boards
            for (int i = _brdTotalNewInt; i < _tOTALBRDSTATUSINT; i++)
            {
                if (_brd_StatusArray[i].VisibleBool)
                {
                    _brd_StatusArray[i].VisibleBool = false;
                }
            }

            // Example: with board 8 selected and a new total of 5, panels 0 to 4 are shown and 5
            // to 9 hidden; since 8 > 5, the selection moves to board 5 at index 4, and the label
            // moves to x 52 + 26 * 4 = 156.
            __brdTotalInt = _brdTotalNewInt;
            // Checks for situation where old selected Board Number eg(10)
            //   is greater than the new Board Total number
            //
            if (_brdCurrentInt > __brdTotalInt)
            {
                // Turn the selected border to off==False for all boards
                //   to default the border to none
                //
                for (int i = 0; i < _tOTALBRDSTATUSINT; i++)
                {
                    if (_brd_StatusArray[i].SelectedBool)
                    {
                        _brd_StatusArray[i].SelectedBool = false;
                    }
                }
                // The selection falls back to the last shown board.
                _brdCurrentInt = __brdTotalInt;
                __brdCurrentIndexInt = __brdTotalInt - 1;
                tempInt = __brdCurrentIndexInt;
                lbl_BrdNumber_Location_Set(tempInt);
            }

            _brdTotalOldInt = __brdTotalInt;

            // The right label ends up just past the last shown panel: a total of 5 gives x 84 + 26
            // * 4 = 188.
            pnl_BrdLabelRight_Location_Set(_brdTotalOldInt);
        }

        //*********************************************************************
        private void lbl_BrdNumber_Location_Set(int brdCurrentIndexInt)
        {
            // Sets both selection fields itself, so brdTotalInt_Set can reuse it for its clamp.
            // Example: index 3 shows 4 at x 52 + 26 * 3 = 130.
            __brdCurrentIndexInt = brdCurrentIndexInt;
            _brdCurrentInt = brdCurrentIndexInt + 1;
            lbl_BrdNumber.Text = _brdCurrentInt.ToString();
            
            Point point;
            int tempInt = _lBL_BRDNUMBER_XINT + _lBL_BRDNUMBER_STEPINT *
                                                         brdCurrentIndexInt;
            point = new Point(tempInt, _lBL_BRDNUMBER_YINT);
            lbl_BrdNumber.Location = point;

            // Turn all board selected to false
            for (int i = 0; i < _tOTALBRDSTATUSINT; i++)
            {
                // Clears every flag, shown or hidden, before setting the one at the index, so
                // afterwards exactly one panel is selected.
                if (_brd_StatusArray[i].SelectedBool)
                {
                    _brd_StatusArray[i].SelectedBool = false;
                }
            }
            // Turn the selected board status at index to true
            _brd_StatusArray[brdCurrentIndexInt].SelectedBool = true;
        }

        //*********************************************************************
        private void pnl_BrdLabelRight_Location_Set(int brdTotalInt)
        {
            Point point;
            int tempInt;
            // A total of 0 would give index -1 and place the panel at x 58.
            int indexInt = brdTotalInt - 1;
            tempInt = _pNL_BRDLABELRIGHT_XINT + _pNL_BRDLABELRIGHT_STEPINT *
                                                                    indexInt;
            point = new Point(tempInt, _lBL_BRDNUMBER_YINT);
            pnl_BrdLabelRight.Location = point;
        }

        //*********************************************************************
        private void addressableBool_Set(bool addressableBool)
        {
            pnl_BrdLabelLeft.AddressableBool = addressableBool;

            // Only panels below the current board total receive the flag; hidden panels keep the
            // value they had.
            for (int i = 0; i < __brdTotalInt; i++ )
            {
                _brd_StatusArray[i].AddressableBool = addressableBool;
            }
        }
        private void pECCellStatusStructArray_Set(All_ControlColors.PECCellStatusStruct[] pECCellStatusStructArray)
        {
            // Three cases. When addressable and addressed, element 0 goes to the selected panel
            // only. In both other cases element i goes to panel i for every shown panel, so the
            // array needs at least BrdTotalInt entries.
            if (__addressableBool)
            {
                if (__addressBool)
                {
                    // Updates current selected board only
                    _brd_StatusArray[__brdCurrentIndexInt].PECCellStatusStruct = pECCellStatusStructArray[0];
                }
                else
                {
                    for (int i = 0; i < __brdTotalInt; i++)
                    {
                        _brd_StatusArray[i].PECCellStatusStruct = pECCellStatusStructArray[i];
                    }
                }
            }
            else
            {
                for (int i = 0; i < __brdTotalInt; i++)
                {
                    _brd_StatusArray[i].PECCellStatusStruct = pECCellStatusStructArray[i];
                }
            }
        }
        private void pECCellDCCMaskStatusStructArray_Set(All_ControlColors.PECCellDCCMaskStatusStruct[] pECCellDCCMaskStatusStructArray)
        {
            // Uses the same three-way routing as pECCellStatusStructArray_Set.
            if (__addressableBool)
            {
                if (__addressBool)
                {
                    // Updates current selected board only
                    _brd_StatusArray[__brdCurrentIndexInt].PECCellDCCMaskStatusStruct = pECCellDCCMaskStatusStructArray[0];
                }
                else
                {
                    for (int i = 0; i < __brdTotalInt; i++)
                    {
                        _brd_StatusArray[i].PECCellDCCMaskStatusStruct = pECCellDCCMaskStatusStructArray[i];
                    }
                }
            }
            else
            {
                for (int i = 0; i < __brdTotalInt; i++)
                {
                    _brd_StatusArray[i].PECCellDCCMaskStatusStruct = pECCellDCCMaskStatusStructArray[i];
                }
            }
        }
        private void pECCellTempStatusStructArray_Set(All_ControlColors.PECCellTempStatusStruct[] pECCellTempStatusStructArray)
        {
            // Convert PECCellTempStatusStructArray to PECCellStatusStructArray
            int tStructArrayLength = pECCellTempStatusStructArray.Length;
            // The converted array keeps the input length and copies only PECStatusEnum and
            // CellStatusEnumArray from each entry. It is then routed like a direct status update,
            // so in addressed mode only entry 0 matters.
            All_ControlColors.PECCellStatusStruct[] tPECCellStatusStructArray =
                                new All_ControlColors.PECCellStatusStruct[tStructArrayLength];

            for (int i = 0; i < tStructArrayLength; i++)
            {
                tPECCellStatusStructArray[i].PECStatusEnum =
                                    pECCellTempStatusStructArray[i].PECStatusEnum;
                tPECCellStatusStructArray[i].CellStatusEnumArray =
                                    pECCellTempStatusStructArray[i].CellStatusEnumArray;
            }

            // Call PECCellStatusStructArray to complete the rest of the
            //  conversion process.
            pECCellStatusStructArray_Set(tPECCellStatusStructArray);
        }

        //*********************************************************************
        private void notSingleCellBoolArray_Color(bool[] notSingleCellBoolArray)
        {
            // Sets the notSingleCell for all boards
            for (int i = 0; i < _tOTALBRDSTATUSINT; i++)
            {
                // Reads the field, not the parameter; the setter has just stored the same array,
                // so the two match. All ten panels, hidden ones included, receive that one array
                // object.
                _brd_StatusArray[i].NotSingleCellBoolArray = __notSingleCellBoolArray;
            }
        }

        //*********************************************************************
        private void cell10ModeBoolArray_Color(bool[] cell10ModeBoolArray)
        {
            // The loop runs over the input length, not the board total, so hidden panels are
            // updated too and the array may hold at most ten entries. A shorter array updates only
            // the leading panels.
            int tempInt = cell10ModeBoolArray.Length;

            for (int i = 0; i < tempInt; i++)
            {
                _brd_StatusArray[i].Cell10ModeBool =
                                                cell10ModeBoolArray[i];
            }
        }

        //*********************************************************************
        // Sets the revCodeString for one or more borads
        //
        private void revCodeStringArray_Set(string[] revCodeStringArray)
        {
            bool revCodeVisBool = false;
            // The visibility scan below uses this full input length, not the board total.
            int revCodeLength = revCodeStringArray.Length;

            // Writes the %vCode to all active borads
            if (__addressableBool)
            {
                // Uses the same routing as the status updates: element 0 goes to the selected
                // board in addressed mode, otherwise element i goes to each shown board.
                if (__addressBool)
                {
                    // Updates current selected board only
                    _brd_StatusArray[__brdCurrentIndexInt].RevCodeString = revCodeStringArray[0];
                }
                else
                {
                    for (int i = 0; i < __brdTotalInt; i++)
                    {
                        _brd_StatusArray[i].RevCodeString = revCodeStringArray[i];
                    }
                }
            }
            else
            {
                for (int i = 0; i < __brdTotalInt; i++)
                {
                    _brd_StatusArray[i].RevCodeString = revCodeStringArray[i];
                }
            }

            // Displays the %vCode panel for all boards when one or more borads
            //   have a rev Code is not empty
            for (int i = 0; i<revCodeLength; i++ )
            {
                // Any entry that is not empty, a null entry included, turns on the rev code column
                // of the right label panel. Example: three entries where only the third is
                // non-empty still show the column.
                if (revCodeStringArray[i] != "")
                {
                    revCodeVisBool = true;
                    break;
                }
            }
            // The right panel flag is recomputed on every call, so an all-empty array hides the
            // column again.
            pnl_BrdLabelRight.RevCodeShowBool = revCodeVisBool;
            
        }

        //*********************************************************************
        private void revCodeStringArrayDisplay_Clear()
        {
            // Blanks the shown code on all ten panels but leaves __revCodeStringArray intact, so
            // setting RevCodeShowBool to true later brings the codes back.
            for (int i = 0; i < _tOTALBRDSTATUSINT; i++)
            {
                _brd_StatusArray[i].RevCodeString = "";
            }
            pnl_BrdLabelRight.RevCodeShowBool = false;
        }

        //*********************************************************************
        private void revCodeShowBool_Set(bool revCodeShowBool)
        {

            // Turning display on shows the stored codes through the normal routing; turning it off
            // clears the panels without discarding the stored array.
            if (revCodeShowBool)
            {
                revCodeStringArray_Set(__revCodeStringArray);
            }
            else
            {
                revCodeStringArrayDisplay_Clear();
            }
        }

        #region Clean up any resources being used.
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and only when it is set, before
            // the base UserControl cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pnl_BrdLabelRight = new CyveLin.Pnl_L0e_BrdLabelRight();
            this.pnl_BrdStatus10 = new CyveLin.Pnl_L0e_BrdStatus();
            this.pnl_BrdStatus09 = new CyveLin.Pnl_L0e_BrdStatus();
            this.pnl_BrdStatus08 = new CyveLin.Pnl_L0e_BrdStatus();
            this.pnl_BrdStatus07 = new CyveLin.Pnl_L0e_BrdStatus();
            this.pnl_BrdStatus06 = new CyveLin.Pnl_L0e_BrdStatus();
            this.pnl_BrdStatus05 = new CyveLin.Pnl_L0e_BrdStatus();
            this.pnl_BrdStatus04 = new CyveLin.Pnl_L0e_BrdStatus();
            this.pnl_BrdStatus03 = new CyveLin.Pnl_L0e_BrdStatus();
            this.pnl_BrdStatus02 = new CyveLin.Pnl_L0e_BrdStatus();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbl_BrdNumber = new System.Windows.Forms.Label();
            this.pnl_BrdStatus01 = new CyveLin.Pnl_L0e_BrdStatus();
            this.pnl_BrdLabelLeft = new CyveLin.Pnl_L0e_BrdLabelLeft();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.pnl_BrdLabelRight);
            this.groupBox1.Controls.Add(this.lbl_BrdNumber);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.pnl_BrdStatus10);
            this.groupBox1.Controls.Add(this.pnl_BrdStatus09);
            this.groupBox1.Controls.Add(this.pnl_BrdStatus08);
            this.groupBox1.Controls.Add(this.pnl_BrdStatus07);
            this.groupBox1.Controls.Add(this.pnl_BrdStatus06);
            this.groupBox1.Controls.Add(this.pnl_BrdStatus05);
            this.groupBox1.Controls.Add(this.pnl_BrdStatus04);
            this.groupBox1.Controls.Add(this.pnl_BrdStatus03);
            this.groupBox1.Controls.Add(this.pnl_BrdStatus02);
            this.groupBox1.Controls.Add(this.pnl_BrdStatus01);
            this.groupBox1.Controls.Add(this.pnl_BrdLabelLeft);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.MaximumSize = new System.Drawing.Size(346, 236);
            this.groupBox1.MinimumSize = new System.Drawing.Size(346, 236);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox1.Size = new System.Drawing.Size(346, 236);
            this.groupBox1.TabIndex = 279;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "OVERALL STATUS";
            // 
            // pnl_BrdLabelRight
            // 
            this.pnl_BrdLabelRight.BackColor = System.Drawing.Color.Transparent;
            this.pnl_BrdLabelRight.Location = new System.Drawing.Point(84, 16);
            this.pnl_BrdLabelRight.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_BrdLabelRight.MaximumSize = new System.Drawing.Size(26, 218);
            this.pnl_BrdLabelRight.MinimumSize = new System.Drawing.Size(26, 218);
            this.pnl_BrdLabelRight.Name = "pnl_BrdLabelRight";
            this.pnl_BrdLabelRight.Size = new System.Drawing.Size(26, 218);
            this.pnl_BrdLabelRight.TabIndex = 251;
            // 
            // pnl_BrdStatus10
            // 
            this.pnl_BrdStatus10.AddressableBool = false;
            this.pnl_BrdStatus10.AddressByte = ((byte)(128));
            this.pnl_BrdStatus10.BrdIndexInt = 9;
            this.pnl_BrdStatus10.Cell10ModeBool = false;
            this.pnl_BrdStatus10.CellStatusEnumArray = new CyveLin.All_ControlColors.ECellStatus[] {
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy)};
            this.pnl_BrdStatus10.Location = new System.Drawing.Point(290, 16);
            this.pnl_BrdStatus10.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_BrdStatus10.MaximumSize = new System.Drawing.Size(24, 218);
            this.pnl_BrdStatus10.MinimumSize = new System.Drawing.Size(24, 218);
            this.pnl_BrdStatus10.Name = "pnl_BrdStatus10";
            this.pnl_BrdStatus10.NotSingleCellBoolArray = new bool[] {
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false};
            this.pnl_BrdStatus10.PECStatusEnum = CyveLin.All_ControlColors.EPECStatus.StandBy;
            this.pnl_BrdStatus10.RevCodeString = "";
            this.pnl_BrdStatus10.SelectedBool = false;
            this.pnl_BrdStatus10.Size = new System.Drawing.Size(24, 218);
            this.pnl_BrdStatus10.TabIndex = 262;
            this.pnl_BrdStatus10.VisibleBool = false;
            // 
            // pnl_BrdStatus09
            // 
            this.pnl_BrdStatus09.AddressableBool = false;
            this.pnl_BrdStatus09.AddressByte = ((byte)(128));
            this.pnl_BrdStatus09.BrdIndexInt = 8;
            this.pnl_BrdStatus09.Cell10ModeBool = false;
            this.pnl_BrdStatus09.CellStatusEnumArray = new CyveLin.All_ControlColors.ECellStatus[] {
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy)};
            this.pnl_BrdStatus09.Location = new System.Drawing.Point(264, 16);
            this.pnl_BrdStatus09.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_BrdStatus09.MaximumSize = new System.Drawing.Size(24, 218);
            this.pnl_BrdStatus09.MinimumSize = new System.Drawing.Size(24, 218);
            this.pnl_BrdStatus09.Name = "pnl_BrdStatus09";
            this.pnl_BrdStatus09.NotSingleCellBoolArray = new bool[] {
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false};
            this.pnl_BrdStatus09.PECStatusEnum = CyveLin.All_ControlColors.EPECStatus.StandBy;
            this.pnl_BrdStatus09.RevCodeString = "";
            this.pnl_BrdStatus09.SelectedBool = false;
            this.pnl_BrdStatus09.Size = new System.Drawing.Size(24, 218);
            this.pnl_BrdStatus09.TabIndex = 261;
            this.pnl_BrdStatus09.VisibleBool = false;
            // 
            // pnl_BrdStatus08
            // 
            this.pnl_BrdStatus08.AddressableBool = false;
            this.pnl_BrdStatus08.AddressByte = ((byte)(128));
            this.pnl_BrdStatus08.BrdIndexInt = 7;
            this.pnl_BrdStatus08.Cell10ModeBool = false;
            this.pnl_BrdStatus08.CellStatusEnumArray = new CyveLin.All_ControlColors.ECellStatus[] {
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy)};
            this.pnl_BrdStatus08.Location = new System.Drawing.Point(238, 16);
            this.pnl_BrdStatus08.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_BrdStatus08.MaximumSize = new System.Drawing.Size(24, 218);
            this.pnl_BrdStatus08.MinimumSize = new System.Drawing.Size(24, 218);
            this.pnl_BrdStatus08.Name = "pnl_BrdStatus08";
            this.pnl_BrdStatus08.NotSingleCellBoolArray = new bool[] {
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false};
            this.pnl_BrdStatus08.PECStatusEnum = CyveLin.All_ControlColors.EPECStatus.StandBy;
            this.pnl_BrdStatus08.RevCodeString = "";
            this.pnl_BrdStatus08.SelectedBool = false;
            this.pnl_BrdStatus08.Size = new System.Drawing.Size(24, 218);
            this.pnl_BrdStatus08.TabIndex = 260;
            this.pnl_BrdStatus08.VisibleBool = false;
            // 
            // pnl_BrdStatus07
            // 
            this.pnl_BrdStatus07.AddressableBool = false;
            this.pnl_BrdStatus07.AddressByte = ((byte)(128));
            this.pnl_BrdStatus07.BrdIndexInt = 6;
            this.pnl_BrdStatus07.Cell10ModeBool = false;
            this.pnl_BrdStatus07.CellStatusEnumArray = new CyveLin.All_ControlColors.ECellStatus[] {
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy)};
            this.pnl_BrdStatus07.Location = new System.Drawing.Point(212, 16);
            this.pnl_BrdStatus07.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_BrdStatus07.MaximumSize = new System.Drawing.Size(24, 218);
            this.pnl_BrdStatus07.MinimumSize = new System.Drawing.Size(24, 218);
            this.pnl_BrdStatus07.Name = "pnl_BrdStatus07";
            this.pnl_BrdStatus07.NotSingleCellBoolArray = new bool[] {
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false};
            this.pnl_BrdStatus07.PECStatusEnum = CyveLin.All_ControlColors.EPECStatus.StandBy;
            this.pnl_BrdStatus07.RevCodeString = "";
            this.pnl_BrdStatus07.SelectedBool = false;
            this.pnl_BrdStatus07.Size = new System.Drawing.Size(24, 218);
            this.pnl_BrdStatus07.TabIndex = 259;
            this.pnl_BrdStatus07.VisibleBool = false;
            // 
            // pnl_BrdStatus06
            // 
            this.pnl_BrdStatus06.AddressableBool = false;
            this.pnl_BrdStatus06.AddressByte = ((byte)(128));
            this.pnl_BrdStatus06.BrdIndexInt = 5;
            this.pnl_BrdStatus06.Cell10ModeBool = false;
            this.pnl_BrdStatus06.CellStatusEnumArray = new CyveLin.All_ControlColors.ECellStatus[] {
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy)};
            this.pnl_BrdStatus06.Location = new System.Drawing.Point(186, 16);
            this.pnl_BrdStatus06.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_BrdStatus06.MaximumSize = new System.Drawing.Size(24, 218);
            this.pnl_BrdStatus06.MinimumSize = new System.Drawing.Size(24, 218);
            this.pnl_BrdStatus06.Name = "pnl_BrdStatus06";
            this.pnl_BrdStatus06.NotSingleCellBoolArray = new bool[] {
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false};
            this.pnl_BrdStatus06.PECStatusEnum = CyveLin.All_ControlColors.EPECStatus.StandBy;
            this.pnl_BrdStatus06.RevCodeString = "";
            this.pnl_BrdStatus06.SelectedBool = false;
            this.pnl_BrdStatus06.Size = new System.Drawing.Size(24, 218);
            this.pnl_BrdStatus06.TabIndex = 258;
            this.pnl_BrdStatus06.VisibleBool = false;
            // 
            // pnl_BrdStatus05
            // 
            this.pnl_BrdStatus05.AddressableBool = false;
            this.pnl_BrdStatus05.AddressByte = ((byte)(128));
            this.pnl_BrdStatus05.BrdIndexInt = 4;
            this.pnl_BrdStatus05.Cell10ModeBool = false;
            this.pnl_BrdStatus05.CellStatusEnumArray = new CyveLin.All_ControlColors.ECellStatus[] {
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy)};
            this.pnl_BrdStatus05.Location = new System.Drawing.Point(160, 16);
            this.pnl_BrdStatus05.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_BrdStatus05.MaximumSize = new System.Drawing.Size(24, 218);
            this.pnl_BrdStatus05.MinimumSize = new System.Drawing.Size(24, 218);
            this.pnl_BrdStatus05.Name = "pnl_BrdStatus05";
            this.pnl_BrdStatus05.NotSingleCellBoolArray = new bool[] {
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false};
            this.pnl_BrdStatus05.PECStatusEnum = CyveLin.All_ControlColors.EPECStatus.StandBy;
            this.pnl_BrdStatus05.RevCodeString = "";
            this.pnl_BrdStatus05.SelectedBool = false;
            this.pnl_BrdStatus05.Size = new System.Drawing.Size(24, 218);
            this.pnl_BrdStatus05.TabIndex = 257;
            this.pnl_BrdStatus05.VisibleBool = false;
            // 
            // pnl_BrdStatus04
            // 
            this.pnl_BrdStatus04.AddressableBool = false;
            this.pnl_BrdStatus04.AddressByte = ((byte)(128));
            this.pnl_BrdStatus04.BrdIndexInt = 3;
            this.pnl_BrdStatus04.Cell10ModeBool = false;
            this.pnl_BrdStatus04.CellStatusEnumArray = new CyveLin.All_ControlColors.ECellStatus[] {
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy)};
            this.pnl_BrdStatus04.Location = new System.Drawing.Point(134, 16);
            this.pnl_BrdStatus04.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_BrdStatus04.MaximumSize = new System.Drawing.Size(24, 218);
            this.pnl_BrdStatus04.MinimumSize = new System.Drawing.Size(24, 218);
            this.pnl_BrdStatus04.Name = "pnl_BrdStatus04";
            this.pnl_BrdStatus04.NotSingleCellBoolArray = new bool[] {
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false};
            this.pnl_BrdStatus04.PECStatusEnum = CyveLin.All_ControlColors.EPECStatus.StandBy;
            this.pnl_BrdStatus04.RevCodeString = "";
            this.pnl_BrdStatus04.SelectedBool = false;
            this.pnl_BrdStatus04.Size = new System.Drawing.Size(24, 218);
            this.pnl_BrdStatus04.TabIndex = 256;
            this.pnl_BrdStatus04.VisibleBool = false;
            // 
            // pnl_BrdStatus03
            // 
            this.pnl_BrdStatus03.AddressableBool = false;
            this.pnl_BrdStatus03.AddressByte = ((byte)(128));
            this.pnl_BrdStatus03.BrdIndexInt = 2;
            this.pnl_BrdStatus03.Cell10ModeBool = false;
            this.pnl_BrdStatus03.CellStatusEnumArray = new CyveLin.All_ControlColors.ECellStatus[] {
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy)};
            this.pnl_BrdStatus03.Location = new System.Drawing.Point(108, 16);
            this.pnl_BrdStatus03.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_BrdStatus03.MaximumSize = new System.Drawing.Size(24, 218);
            this.pnl_BrdStatus03.MinimumSize = new System.Drawing.Size(24, 218);
            this.pnl_BrdStatus03.Name = "pnl_BrdStatus03";
            this.pnl_BrdStatus03.NotSingleCellBoolArray = new bool[] {
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false};
            this.pnl_BrdStatus03.PECStatusEnum = CyveLin.All_ControlColors.EPECStatus.StandBy;
            this.pnl_BrdStatus03.RevCodeString = "";
            this.pnl_BrdStatus03.SelectedBool = false;
            this.pnl_BrdStatus03.Size = new System.Drawing.Size(24, 218);
            this.pnl_BrdStatus03.TabIndex = 255;
            this.pnl_BrdStatus03.VisibleBool = false;
            // 
            // pnl_BrdStatus02
            // 
            this.pnl_BrdStatus02.AddressableBool = false;
            this.pnl_BrdStatus02.AddressByte = ((byte)(128));
            this.pnl_BrdStatus02.BrdIndexInt = 1;
            this.pnl_BrdStatus02.Cell10ModeBool = false;
            this.pnl_BrdStatus02.CellStatusEnumArray = new CyveLin.All_ControlColors.ECellStatus[] {
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy)};
            this.pnl_BrdStatus02.Location = new System.Drawing.Point(82, 16);
            this.pnl_BrdStatus02.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_BrdStatus02.MaximumSize = new System.Drawing.Size(24, 218);
            this.pnl_BrdStatus02.MinimumSize = new System.Drawing.Size(24, 218);
            this.pnl_BrdStatus02.Name = "pnl_BrdStatus02";
            this.pnl_BrdStatus02.NotSingleCellBoolArray = new bool[] {
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false};
            this.pnl_BrdStatus02.PECStatusEnum = CyveLin.All_ControlColors.EPECStatus.StandBy;
            this.pnl_BrdStatus02.RevCodeString = "";
            this.pnl_BrdStatus02.SelectedBool = false;
            this.pnl_BrdStatus02.Size = new System.Drawing.Size(24, 218);
            this.pnl_BrdStatus02.TabIndex = 254;
            this.pnl_BrdStatus02.VisibleBool = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::CyveLin.Properties.Resources.OBDEREN_logo_icon_BCgry;
            this.pictureBox1.Location = new System.Drawing.Point(400, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 253;
            this.pictureBox1.TabStop = false;
            // 
            // lbl_BrdNumber
            // 
            this.lbl_BrdNumber.BackColor = System.Drawing.Color.Maroon;
            this.lbl_BrdNumber.Font = new System.Drawing.Font("Arial", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_BrdNumber.ForeColor = System.Drawing.Color.White;
            this.lbl_BrdNumber.Location = new System.Drawing.Point(52, 16);
            this.lbl_BrdNumber.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_BrdNumber.MaximumSize = new System.Drawing.Size(32, 32);
            this.lbl_BrdNumber.MinimumSize = new System.Drawing.Size(32, 32);
            this.lbl_BrdNumber.Name = "lbl_BrdNumber";
            this.lbl_BrdNumber.Size = new System.Drawing.Size(32, 32);
            this.lbl_BrdNumber.TabIndex = 263;
            this.lbl_BrdNumber.Text = "1";
            this.lbl_BrdNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_BrdStatus01
            // 
            this.pnl_BrdStatus01.AddressableBool = false;
            this.pnl_BrdStatus01.AddressByte = ((byte)(128));
            this.pnl_BrdStatus01.BrdIndexInt = 0;
            this.pnl_BrdStatus01.Cell10ModeBool = false;
            this.pnl_BrdStatus01.CellStatusEnumArray = new CyveLin.All_ControlColors.ECellStatus[] {
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy),
        (CyveLin.All_ControlColors.ECellStatus)(CyveLin.All_ControlColors.ECellStatus.StandBy)};
            this.pnl_BrdStatus01.Location = new System.Drawing.Point(56, 16);
            this.pnl_BrdStatus01.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_BrdStatus01.MaximumSize = new System.Drawing.Size(24, 218);
            this.pnl_BrdStatus01.MinimumSize = new System.Drawing.Size(24, 218);
            this.pnl_BrdStatus01.Name = "pnl_BrdStatus01";
            this.pnl_BrdStatus01.NotSingleCellBoolArray = new bool[] {
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false};
            this.pnl_BrdStatus01.PECStatusEnum = CyveLin.All_ControlColors.EPECStatus.StandBy;
            this.pnl_BrdStatus01.RevCodeString = "";
            this.pnl_BrdStatus01.SelectedBool = true;
            this.pnl_BrdStatus01.Size = new System.Drawing.Size(24, 218);
            this.pnl_BrdStatus01.TabIndex = 252;
            this.pnl_BrdStatus01.VisibleBool = true;
            // 
            // pnl_BrdLabelLeft
            // 
            this.pnl_BrdLabelLeft.AddressableBool = false;
            this.pnl_BrdLabelLeft.BackColor = System.Drawing.Color.Transparent;
            this.pnl_BrdLabelLeft.Location = new System.Drawing.Point(2, 16);
            this.pnl_BrdLabelLeft.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_BrdLabelLeft.MaximumSize = new System.Drawing.Size(56, 218);
            this.pnl_BrdLabelLeft.MinimumSize = new System.Drawing.Size(56, 218);
            this.pnl_BrdLabelLeft.Name = "pnl_BrdLabelLeft";
            this.pnl_BrdLabelLeft.Size = new System.Drawing.Size(56, 218);
            this.pnl_BrdLabelLeft.TabIndex = 250;
            // 
            // Gbx_L0e_OverAll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(348, 238);
            this.MinimumSize = new System.Drawing.Size(348, 238);
            this.Name = "Gbx_L0e_OverAll";
            this.Size = new System.Drawing.Size(348, 238);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
