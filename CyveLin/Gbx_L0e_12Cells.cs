/*
 * Hosts twelve cell sub-controls and acts as one panel for them. Setting RDCVString decodes the
 * read command and the stored 10-cell flag into a mode, and from that a half-open index range. The
 * hex, volts, hex-display and self-test setters push values only into cells inside that range, so
 * RDCVString must be set before them. Discharge and mask checkbox clicks from any cell are packed
 * into three config bytes before DCCMaskClick is raised, and assigning CFGR123writeByteArray
 * unpacks bytes back into the checkboxes. Read-only clicks are reduced to a single selected cell,
 * and every other cell is flagged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;




namespace CyveLin
{
  public class Gbx_L0e_12Cells : UserControl
    {   
        /// <summary>
        /// Fixed count of cells; every "all cells" loop and every array this control allocates uses
        /// it.
        /// </summary>
        private const int           _tOTALCELLSINT  = 12;
        /// <summary>
        /// Only the default text; the start and end indices stay 0 until the RDCVString setter
        /// runs, so range-based updates touch no cell before then.
        /// </summary>
        private string              __rDCVString    = "RDCV";

        /// <summary>
        /// Index i holds the cell whose CellNumberInt is i + 1.
        /// </summary>
        private Gbx_L1e_Cell[]                      _gbx_cell;
        private ushort[]                            __cellHexUshortArray;
        private float[]                             __cellVoltsFloatArray;
        private bool                                __showHexBool;
        private int                                 __readCellModeInt;
        private int                                 __dCCMaskValueInt;
        private byte[]                              __cFGR123writeByteArray;
        private bool                                __cell10ModeBool;
        /// <summary>
        /// Start (inclusive) and end (exclusive) cell indices of the current read range, computed
        /// by gbx_cell_L0e_cellStartEndInt_Get.
        /// </summary>
        private int                                 _cellStartInt;
        private int                                 _cellEndInt;
        private int                                 __readOnlyValueInt;
        private int                                 __selfTestModeInt;
        private bool                                __doneStartCellsBool;
        private All_ControlColors.ECellStatus[]     __cellStatusEnumArray;
        private bool[]                              __notSingleCellBoolArray;

        public event EventHandler DCCMaskClick;
        public event EventHandler ReadOnlyClick;

        //**________________________
        //** Private Null Objects  |
        //v________________________v

        public Gbx_L0e_12Cells()
        {
            // Must run first: it creates the gbx_CellProto fields that cellArray_L0e_Create copies
            // into the array.
            InitializeComponent();

            cellArray_L0e_Create();
            // Event wiring loops over _gbx_cell, so it has to follow array creation.
            Create_DCCMaskClick_BubbleEvent();
            Create_ReadOnlyClick_BubbleEvent();
        }

        private void cellArray_L0e_Create()
        {
            this._gbx_cell = new Gbx_L1e_Cell[_tOTALCELLSINT];

            _gbx_cell[0] = this.gbx_CellProto1;
            _gbx_cell[1] = this.gbx_CellProto2;
            _gbx_cell[2] = this.gbx_CellProto3;
            _gbx_cell[3] = this.gbx_CellProto4;
            _gbx_cell[4] = this.gbx_CellProto5;
            _gbx_cell[5] = this.gbx_CellProto6;
            _gbx_cell[6] = this.gbx_CellProto7;
            _gbx_cell[7] = this.gbx_CellProto8;
            _gbx_cell[8] = this.gbx_CellProto9;
            _gbx_cell[9] = this.gbx_CellProto10;
            _gbx_cell[10] = this.gbx_CellProto11;
            _gbx_cell[11] = this.gbx_CellProto12;

            // Replaces the 0 that the designer assigns to every cell with its 1-based number.
            for (int i = 0; i < _tOTALCELLSINT; i++)
            { this._gbx_cell[i].CellNumberInt = (i + 1); }
        }
        protected void Create_DCCMaskClick_BubbleEvent()
        {
            for (int i = 0; i < _tOTALCELLSINT; i++)
            {
                // Discharge and mask clicks go to the same handler, because both are rebuilt
                // together into one packed value.
                _gbx_cell[i].DCC_Click  +=new EventHandler(DCCMask_Click);
                _gbx_cell[i].Mask_Click += new EventHandler(DCCMask_Click);
            }
        }
        protected void Create_ReadOnlyClick_BubbleEvent()
        {
            for (int i = 0; i < _tOTALCELLSINT; i++)
            { _gbx_cell[i].ReadOnly_Click += new EventHandler(ReadOnly_Click); }
        }
        private void initializeObjects()
        {
            this.__cellHexUshortArray     = new ushort[_tOTALCELLSINT];
            this.__cellVoltsFloatArray    = new float[_tOTALCELLSINT];
            this.__cFGR123writeByteArray  = new byte[3];
            this.__cellStatusEnumArray    = new All_ControlColors.ECellStatus[_tOTALCELLSINT];
            this.__notSingleCellBoolArray = new bool[_tOTALCELLSINT];

            for (int i = 0; i < _tOTALCELLSINT; i++)
            {
                this.__cellHexUshortArray[i]        = 0;
                this.__cellVoltsFloatArray[i]       = 0;
                this.__cellStatusEnumArray[i]       = All_ControlColors.ECellStatus.StandBy;
                this.__notSingleCellBoolArray[i]    = false;

                // The config buffer has only three bytes, so it is zeroed during the first three
                // passes.
                if (i < 3)  { this.__cFGR123writeByteArray[i] = 0; }
            }
        }

        //**______________________
        //** Private Methods     |
        //v______________________v

        private void gbx_cell_L0e_Display(bool cell10ModeBool)
        {
            // Acts only when the visibility of index 10 disagrees with the mode, so repeated sets
            // with the same value change nothing. In 10-cell mode cells 11 and 12 (indices 10 and
            // 11) are hidden.
            if (cell10ModeBool && this._gbx_cell[10].Visible)
            { this._gbx_cell[10].Visible = false; this._gbx_cell[11].Visible = false; return; }

           if ((cell10ModeBool == false) && (this._gbx_cell[10].Visible == false))
            { this._gbx_cell[10].Visible = true;  this._gbx_cell[11].Visible = true;  return; }
        }

        private void gbx_cell_L0e_cellStartEndInt_Get(int readCellModeInt,
                 out int cellStartInt, out int cellEndInt)
        {
            int i, j;

            // Maps a mode to the first and last index read. For example, mode 3 gives 4..7, so
            // cells 5 to 8. Unknown modes fall back to all twelve.
            switch (readCellModeInt)
            {
                case 0:     i = 0;  j = 11; break;
                case 1:     i = 0;  j = 9;  break;
                case 2:     i = 0;  j = 3;  break;
                case 3:     i = 4;  j = 7;  break;
                case 4:     i = 8;  j = 11; break;
                case 5:     i = 8;  j = 9;  break;
				default:    i = 0;  j = 11; break;
            }
            // Makes the end exclusive: mode 3 yields start 4 and end 8, which the for loops use
            // with i < end.
            j += 1;

            cellStartInt    = i;
            cellEndInt      = j;
        }
        private void gbx_cell_L0e_CellHexUshortArray_Update(ushort[] cellHexUshortArray)
        {
            for (int i = this._cellStartInt; i < this._cellEndInt; i++)
            {
                // The incoming array is indexed from the start of the range. In mode 3, cell index
                // 5 reads element 1, so the array needs at least end − start entries.
                int j = (i - this._cellStartInt);

                this._gbx_cell[i].CellHexUshort = cellHexUshortArray[j];
            }
        }
        private void gbx_cell_L0e_CellVoltsFloatArray_Update(float[] cellVoltsFloatArray)
        {
            for (int i = this._cellStartInt; i < this._cellEndInt; i++)
            {
                int j = (i - this._cellStartInt);

                this._gbx_cell[i].CellVoltsFloat = cellVoltsFloatArray[j];
            }
        }
        private void gbx_cell_L0e_showHexBool_Update(bool showHexBool)
        {
            for (int i = this._cellStartInt; i < this._cellEndInt; i++)
            { _gbx_cell[i].ShowHexBool = showHexBool; }
        }
        private void gbx_cell_L0e_SelfTestModeInt_Update(int selfTestModeInt)
        {
            for (int i = this._cellStartInt; i < this._cellEndInt; i++)
            { _gbx_cell[i].SelfTestModeInt = selfTestModeInt; }
        }
        public void Cells_Clear(All_ControlColors.ECellStatus[] cellStatusEnumArray)
        {
            // Stores the status array, which must hold twelve entries because all cells are reset
            // regardless of the read range.
            this.CellStatusEnumArray = cellStatusEnumArray;

            for (int i = 0; i < _tOTALCELLSINT; i++ )
            {
                this._gbx_cell[i].TextCell_Clear();
                this._gbx_cell[i].CellStatusEnum = this.__cellStatusEnumArray[i];
            }
        }
        public void Cells_Update(All_ControlColors.ECellStatus[] cellStatusEnumArray)
        {
            this.CellStatusEnumArray = cellStatusEnumArray;

            for (int i = 0; i < _tOTALCELLSINT; i++)
            {
                this._gbx_cell[i].CellStatusEnum = this.__cellStatusEnumArray[i];
            }
        }
        /// <summary>
        /// Order matters here. RDCVString recomputes the range first, and the later setters and the
        /// text refresh then use it. Status is applied to all twelve cells, not only to the range.
        /// </summary>
        public void Cells_Update(string rDCVString, bool showHexBool, int selfTestModeInt,
           ushort[] cellHexUshortArray, float[] cellVoltsFloatArray, All_ControlColors.ECellStatus[] cellStatusEnumArray)
        {
            this.RDCVString                 = rDCVString;
            this.ShowHexBool                = showHexBool;
            this.SelfTestModeInt            = selfTestModeInt;
            this.CellHexUshortArray         = cellHexUshortArray;
            this.CellVoltsFloatArray        = cellVoltsFloatArray;
            this.CellStatusEnumArray        = cellStatusEnumArray;

            for (int i = this._cellStartInt; i < this._cellEndInt; i++)
            { this._gbx_cell[i].TextCell_Update(); }

            for (int i = 0; i < _tOTALCELLSINT; i++)
            { this._gbx_cell[i].CellStatusEnum = this.__cellStatusEnumArray[i]; }
        }

        /// <summary>
        /// ORs every cell's discharge and mask contributions into one integer; the bit layout comes
        /// from each cell's DCCValueInt and MaskValueInt.
        /// </summary>
        private int dCCMaskValueInt_Encode()
        {
            int dCCMaskValueInt    = 0;
            
            for (int i = 0; i < _tOTALCELLSINT; i++)
            {
                dCCMaskValueInt |= this._gbx_cell[i].DCCValueInt;
                dCCMaskValueInt |= this._gbx_cell[i].MaskValueInt;
            }
            return dCCMaskValueInt;
        }

        /// <summary>
        /// Splits the low 24 bits, most significant first. For example, 0x012345 becomes {0x01,
        /// 0x23, 0x45}, and any bits above 23 are dropped.
        /// </summary>
        private byte[] cfg_Int2ByteArray_Parse(int dCCMaskValueInt)
        {
            byte[] cFGR123bytearray = new byte[3];

              cFGR123bytearray[0]   = (byte)((dCCMaskValueInt & 0x00FF0000) >> 16);
              cFGR123bytearray[1]   = (byte)((dCCMaskValueInt & 0x0000FF00) >> 8);
              cFGR123bytearray[2]   = (byte)((dCCMaskValueInt & 0x000000FF));

              return cFGR123bytearray;
        }

        private int rcv_BoolString2ReadCellModeInt_Decode(bool cell10ModeBool, string rDCVString)
        {
            int readCellModeInt = 0;

            // "RDCV" becomes 1 in 10-cell mode, else 0. "RDCVA" and "RDCVB" become 2 and 3.
            // "RDCVC" becomes 5 in 10-cell mode (indices 8–9), else 4. Any other string selects 0,
            // all twelve cells.
            switch(rDCVString)
            {
                case "RDCV":
                         if(cell10ModeBool == true)
                        { readCellModeInt = 1;                                             break; }
                         else 
                        { readCellModeInt = 0;                                             break; }

                case "RDCVA":
                        { readCellModeInt = 2;                                             break; }
                case "RDCVB":
                        { readCellModeInt = 3;                                             break; }
                case "RDCVC":
                         if(cell10ModeBool == true)
                        { readCellModeInt = 5;                                             break; }
                         else
                        { readCellModeInt = 4;                                             break; }
                       
                default:
                        { readCellModeInt = 0;                                             break; }
       
            }
            return readCellModeInt;
       }

       /// <summary>
       /// The ORed per-cell value is read as a 1-based cell number, and 0 means no selection. For
       /// example, 3 leaves index 2 unflagged and sets NotSingleCellBool on the rest. A value above
       /// 12 matches no index, so all cells are flagged.
       /// </summary>
       private int readOnlyValueInt_Encode(out bool[] notSingleCellBoolArray)
	   {
           int readOnlyValueInt = 0;
       
           // This array is new on each call, so it records true only for cells that changed to
           // flagged. Cells already in their target state keep false.
           bool[] _notSingleCellBoolArray = new bool[_tOTALCELLSINT];
        
		   for (int i = 0; i < _tOTALCELLSINT; i++)
           {  readOnlyValueInt |= this._gbx_cell[i].ReadOnlyValueInt; }

           if (readOnlyValueInt == 0)
           {
               for (int i = 0; i < _tOTALCELLSINT; i++)
               {
                   if(this._gbx_cell[i].NotSingleCellBool == true)
                   {
                       this._gbx_cell[i].NotSingleCellBool  = false;

                       _notSingleCellBoolArray[i]           = false;
                   }
               }
           }
           else
           {
               int j = 0;              
              
               j = readOnlyValueInt - 1;

               for (int i = 0; i < _tOTALCELLSINT; i++)
               {  
                   if (i == j)
                   {
                       if(this._gbx_cell[i].NotSingleCellBool == true)
                       {
                           this._gbx_cell[i].NotSingleCellBool  = false;

                          _notSingleCellBoolArray[i]            = false;
                       }
                   }
                   else
                   {
                       if (this._gbx_cell[i].NotSingleCellBool == false)
                       {
                           this._gbx_cell[i].NotSingleCellBool = true;

                          _notSingleCellBoolArray[i]           = true;
                       }               
                   }
               }
           }
           notSingleCellBoolArray = _notSingleCellBoolArray;
		   return readOnlyValueInt;
	   }

        //**_____________________
        //** Event Methods      |
        //v_____________________v
	
        protected void ReadOnly_Click(object sender, EventArgs e)
	    {
            // The value and flags are refreshed before the event so handlers read the new
            // selection.
            this.__readOnlyValueInt = readOnlyValueInt_Encode(out __notSingleCellBoolArray);

            if (ReadOnlyClick != null) ReadOnlyClick(sender, e);
        }
        protected void DCCMask_Click(object sender, EventArgs e)
        {
            // Both checkboxes share this handler because discharge and mask bits are packed into
            // the same three bytes. They are rebuilt before DCCMaskClick is raised, and that event
            // needs a handler attached.
            this.__dCCMaskValueInt      = dCCMaskValueInt_Encode();
            this.__cFGR123writeByteArray= cfg_Int2ByteArray_Parse(__dCCMaskValueInt);

            DCCMaskClick(sender, e);
        }

        //**_______________________
        //** Private Methods      |
        //v_______________________v

        private void gbx_cell_L1e_DCCCheckedBool_Update(byte[] cFGR123byteArray)
        {
            // The low nibble of byte 1 supplies bits 8–11 and byte 0 supplies bits 0–7. For
            // example, byte0 = 0x05 and byte1 = 0x02 give 0x205, which checks indices 0, 2 and 9.
            int dCCCheckedInt    = (cFGR123byteArray[1] & 0x0f);

            dCCCheckedInt  <<= 8;
            dCCCheckedInt |= cFGR123byteArray[0];

            for (int i = 0; i < _tOTALCELLSINT; i++)
            {
                // Masking with 2^i and dividing by 2^i yields 1 when bit i is set and 0 otherwise.
                int j = (int)((dCCCheckedInt & (int)Math.Pow((double)2, (double)i)) / (int)Math.Pow((double)2, (double)i));

                if (j == 1)
                { _gbx_cell[i].DCCCheckedBool = true; }
                else
                { _gbx_cell[i].DCCCheckedBool = false; }
                }
            }


        private void gbx_cell_L1e_MaskCheckedBool_Update(byte[] cFGR123byteArray)
        {
            // The high nibble of byte 1 becomes bits 0–3, and byte 2 shifted by 4 becomes bits
            // 4–11. For example, byte1 = 0x30 and byte2 = 0x01 give 0x13, so indices 0, 1 and 4
            // are masked.
            int tempInt     = (cFGR123byteArray[1] & 0xf0);

            tempInt       >>= 4;

            int maskCheckedInt = (cFGR123byteArray[2] << 4);
            maskCheckedInt    |= tempInt;

            for (int i = 0; i < _tOTALCELLSINT; i++)
            {
                int j = (int)((maskCheckedInt & (int)Math.Pow((double)2, (double)i)) / (int)Math.Pow((double)2, (double)i));

                if (j == 1)
                {
                    _gbx_cell[i].MaskCheckedBool = true;
                }
                else
                {
                    _gbx_cell[i].MaskCheckedBool = false;
                }
            }
        }

        /// <summary>
        /// Both decoders read the same buffer, which must be at least three bytes long.
        /// </summary>
        private void gbx_cell_Lv0_DCCMask_Update(byte[] cFGR123byteArray)
        {
            gbx_cell_L1e_DCCCheckedBool_Update(cFGR123byteArray);
            gbx_cell_L1e_MaskCheckedBool_Update(cFGR123byteArray);
        }

        //**_______________________
        //** Public Properties    |
        //v_______________________v

        public bool ShowHexBool
        {
            get { return this.__showHexBool; }

            set
            {    this.__showHexBool = value;
                 // Pushes only to cells in the current read range; cells outside it keep their
                 // previous setting.
                 gbx_cell_L0e_showHexBool_Update(__showHexBool);                               }
        }

        public bool Cell10ModeBool
        {
            get { return this.__cell10ModeBool; }

            set
            {    this.__cell10ModeBool = value;
                 // Only shows or hides cells 11 and 12. The read range is not recomputed until
                 // RDCVString is assigned again.
                 gbx_cell_L0e_Display(__cell10ModeBool);                                       }
        }

        public string RDCVString
        {
            get { return this.__rDCVString; }

            set
            {    this.__rDCVString     = value;
                 // Decoding uses the stored 10-cell flag, so Cell10ModeBool should be set before
                 // this property for the range to reflect it.
                 this.__readCellModeInt = rcv_BoolString2ReadCellModeInt_Decode(__cell10ModeBool,
                                          __rDCVString);
                 gbx_cell_L0e_cellStartEndInt_Get(__readCellModeInt,
                                  out _cellStartInt, out _cellEndInt);                         }
        }

        public int ReadCellModeInt
        {
            get { return this.__readCellModeInt; }

            // Stores the mode only; the start and end indices are not recomputed.
            set { this.__readCellModeInt = value; }
        }

        public UInt16[] CellHexUshortArray
        {
            set
            {    this.__cellHexUshortArray= value;
                 gbx_cell_L0e_CellHexUshortArray_Update(__cellHexUshortArray);                 }
        }
        public float[] CellVoltsFloatArray
        {
            set
            {    this.__cellVoltsFloatArray = value;
                 gbx_cell_L0e_CellVoltsFloatArray_Update(__cellVoltsFloatArray);               }
        }

        public int DCCMaskValueInt
        {
            // Refreshed only when a cell's discharge or mask checkbox is clicked.
            get { return this.__dCCMaskValueInt; }
        }
        public byte[] CFGR123writeByteArray
        {
            get { return this.__cFGR123writeByteArray; }

            set
            {    this.__cFGR123writeByteArray = value;
                  // Assigning bytes updates every cell's discharge and mask checkboxes, not only
                  // the read range.
                  gbx_cell_Lv0_DCCMask_Update(__cFGR123writeByteArray);                        }
        }

        public int ReadOnlyValueInt
        {
            // Refreshed only by a read-only click on a cell; 0 means no cell is selected.
            get { return this.__readOnlyValueInt; }
        }

        public int SelfTestModeInt
        {
            get { return this.__selfTestModeInt; }

            set
            {   this.__selfTestModeInt = value;
                gbx_cell_L0e_SelfTestModeInt_Update(__selfTestModeInt);                        }
        }

        public bool DoneStartCellsBool
        {
            get { return this.__doneStartCellsBool; }

            set
            {   this.__doneStartCellsBool = value;

                // Setting true resets all cells' text and reapplies the status array already
                // stored; setting false only stores the flag.
                if (__doneStartCellsBool == true)
                { Cells_Clear(this.__cellStatusEnumArray); }
        }   }

        public All_ControlColors.ECellStatus[] CellStatusEnumArray
        {
            get { return this.__cellStatusEnumArray; }

            // Stores the reference only. Cells show the statuses when Cells_Clear or Cells_Update
            // runs.
            set { this.__cellStatusEnumArray = value; }
        }
        public bool[] NotSingleCellBoolArray
        {
            get { return this.__notSingleCellBoolArray; }

            set { this.__notSingleCellBoolArray = value; }
        }

        //**_______________________
        //** Designer             |
        //v_______________________v

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays the cells out in two columns of six, 66 pixels apart. The left column (x = 4) holds
        /// cells 12 down to 7 from the top, and the right column (x = 134) holds cells 6 down to 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gbx_CellProto12 = new Gbx_L1e_Cell();
            this.gbx_CellProto11 = new Gbx_L1e_Cell();
            this.gbx_CellProto10 = new Gbx_L1e_Cell();
            this.gbx_CellProto9 = new Gbx_L1e_Cell();
            this.gbx_CellProto8 = new Gbx_L1e_Cell();
            this.gbx_CellProto7 = new Gbx_L1e_Cell();
            this.gbx_CellProto6 = new Gbx_L1e_Cell();
            this.gbx_CellProto5 = new Gbx_L1e_Cell();
            this.gbx_CellProto4 = new Gbx_L1e_Cell();
            this.gbx_CellProto3 = new Gbx_L1e_Cell();
            this.gbx_CellProto2 = new Gbx_L1e_Cell();
            this.gbx_CellProto1 = new Gbx_L1e_Cell();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gbx_CellProto12);
            this.groupBox1.Controls.Add(this.gbx_CellProto11);
            this.groupBox1.Controls.Add(this.gbx_CellProto10);
            this.groupBox1.Controls.Add(this.gbx_CellProto9);
            this.groupBox1.Controls.Add(this.gbx_CellProto8);
            this.groupBox1.Controls.Add(this.gbx_CellProto7);
            this.groupBox1.Controls.Add(this.gbx_CellProto6);
            this.groupBox1.Controls.Add(this.gbx_CellProto5);
            this.groupBox1.Controls.Add(this.gbx_CellProto4);
            this.groupBox1.Controls.Add(this.gbx_CellProto3);
            this.groupBox1.Controls.Add(this.gbx_CellProto2);
            this.groupBox1.Controls.Add(this.gbx_CellProto1);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.MaximumSize = new System.Drawing.Size(266, 414);
            this.groupBox1.MinimumSize = new System.Drawing.Size(266, 414);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox1.Size = new System.Drawing.Size(266, 414);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "CURRENT BOARD";
            // 
            // gbx_CellProto12
            // 
            this.gbx_CellProto12.CellHexUshort = ((ushort)(0));
            this.gbx_CellProto12.CellNumberInt = 0;
            this.gbx_CellProto12.CellStatusEnum = All_ControlColors.ECellStatus.StandBy;
            this.gbx_CellProto12.CellVoltsFloat = 0F;
            this.gbx_CellProto12.DCCCheckedBool = false;
            this.gbx_CellProto12.DCCMaskStatusByte = ((byte)(0));
            this.gbx_CellProto12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbx_CellProto12.Location = new System.Drawing.Point(4, 14);
            this.gbx_CellProto12.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_CellProto12.MaskCheckedBool = false;
            this.gbx_CellProto12.MaximumSize = new System.Drawing.Size(130, 68);
            this.gbx_CellProto12.MinimumSize = new System.Drawing.Size(130, 68);
            this.gbx_CellProto12.Name = "gbx_CellProto12";
            this.gbx_CellProto12.ReadOnlyCheckedBool = false;
            this.gbx_CellProto12.SelfTestModeInt = 0;
            this.gbx_CellProto12.ShowHexBool = false;
            this.gbx_CellProto12.NotSingleCellBool = false;
            this.gbx_CellProto12.Size = new System.Drawing.Size(130, 68);
            this.gbx_CellProto12.TabIndex = 11;
            // 
            // gbx_CellProto11
            // 
            this.gbx_CellProto11.CellHexUshort = ((ushort)(0));
            this.gbx_CellProto11.CellNumberInt = 0;
            this.gbx_CellProto11.CellStatusEnum = All_ControlColors.ECellStatus.StandBy;
            this.gbx_CellProto11.CellVoltsFloat = 0F;
            this.gbx_CellProto11.DCCCheckedBool = false;
            this.gbx_CellProto11.DCCMaskStatusByte = ((byte)(0));
            this.gbx_CellProto11.Location = new System.Drawing.Point(4, 80);
            this.gbx_CellProto11.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_CellProto11.MaskCheckedBool = false;
            this.gbx_CellProto11.MaximumSize = new System.Drawing.Size(130, 68);
            this.gbx_CellProto11.MinimumSize = new System.Drawing.Size(130, 68);
            this.gbx_CellProto11.Name = "gbx_CellProto11";
            this.gbx_CellProto11.ReadOnlyCheckedBool = false;
            this.gbx_CellProto11.SelfTestModeInt = 0;
            this.gbx_CellProto11.ShowHexBool = false;
            this.gbx_CellProto11.NotSingleCellBool = false;
            this.gbx_CellProto11.Size = new System.Drawing.Size(130, 68);
            this.gbx_CellProto11.TabIndex = 10;
            // 
            // gbx_CellProto10
            // 
            this.gbx_CellProto10.CellHexUshort = ((ushort)(0));
            this.gbx_CellProto10.CellNumberInt = 0;
            this.gbx_CellProto10.CellStatusEnum = All_ControlColors.ECellStatus.StandBy;
            this.gbx_CellProto10.CellVoltsFloat = 0F;
            this.gbx_CellProto10.DCCCheckedBool = false;
            this.gbx_CellProto10.DCCMaskStatusByte = ((byte)(0));
            this.gbx_CellProto10.Location = new System.Drawing.Point(4, 146);
            this.gbx_CellProto10.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_CellProto10.MaskCheckedBool = false;
            this.gbx_CellProto10.MaximumSize = new System.Drawing.Size(130, 68);
            this.gbx_CellProto10.MinimumSize = new System.Drawing.Size(130, 68);
            this.gbx_CellProto10.Name = "gbx_CellProto10";
            this.gbx_CellProto10.ReadOnlyCheckedBool = false;
            this.gbx_CellProto10.SelfTestModeInt = 0;
            this.gbx_CellProto10.ShowHexBool = false;
            this.gbx_CellProto10.NotSingleCellBool = false;
            this.gbx_CellProto10.Size = new System.Drawing.Size(130, 68);
            this.gbx_CellProto10.TabIndex = 9;
            // 
            // gbx_CellProto9
            // 
            this.gbx_CellProto9.CellHexUshort = ((ushort)(0));
            this.gbx_CellProto9.CellNumberInt = 0;
            this.gbx_CellProto9.CellStatusEnum = All_ControlColors.ECellStatus.StandBy;
            this.gbx_CellProto9.CellVoltsFloat = 0F;
            this.gbx_CellProto9.DCCCheckedBool = false;
            this.gbx_CellProto9.DCCMaskStatusByte = ((byte)(0));
            this.gbx_CellProto9.Location = new System.Drawing.Point(4, 212);
            this.gbx_CellProto9.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_CellProto9.MaskCheckedBool = false;
            this.gbx_CellProto9.MaximumSize = new System.Drawing.Size(130, 68);
            this.gbx_CellProto9.MinimumSize = new System.Drawing.Size(130, 68);
            this.gbx_CellProto9.Name = "gbx_CellProto9";
            this.gbx_CellProto9.ReadOnlyCheckedBool = false;
            this.gbx_CellProto9.SelfTestModeInt = 0;
            this.gbx_CellProto9.ShowHexBool = false;
            this.gbx_CellProto9.NotSingleCellBool = false;
            this.gbx_CellProto9.Size = new System.Drawing.Size(130, 68);
            this.gbx_CellProto9.TabIndex = 8;
            // 
            // gbx_CellProto8
            // 
            this.gbx_CellProto8.CellHexUshort = ((ushort)(0));
            this.gbx_CellProto8.CellNumberInt = 0;
            this.gbx_CellProto8.CellStatusEnum = All_ControlColors.ECellStatus.StandBy;
            this.gbx_CellProto8.CellVoltsFloat = 0F;
            this.gbx_CellProto8.DCCCheckedBool = false;
            this.gbx_CellProto8.DCCMaskStatusByte = ((byte)(0));
            this.gbx_CellProto8.Location = new System.Drawing.Point(4, 278);
            this.gbx_CellProto8.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_CellProto8.MaskCheckedBool = false;
            this.gbx_CellProto8.MaximumSize = new System.Drawing.Size(130, 68);
            this.gbx_CellProto8.MinimumSize = new System.Drawing.Size(130, 68);
            this.gbx_CellProto8.Name = "gbx_CellProto8";
            this.gbx_CellProto8.ReadOnlyCheckedBool = false;
            this.gbx_CellProto8.SelfTestModeInt = 0;
            this.gbx_CellProto8.ShowHexBool = false;
            this.gbx_CellProto8.NotSingleCellBool = false;
            this.gbx_CellProto8.Size = new System.Drawing.Size(130, 68);
            this.gbx_CellProto8.TabIndex = 7;
            // 
            // gbx_CellProto7
            // 
            this.gbx_CellProto7.CellHexUshort = ((ushort)(0));
            this.gbx_CellProto7.CellNumberInt = 0;
            this.gbx_CellProto7.CellStatusEnum = All_ControlColors.ECellStatus.StandBy;
            this.gbx_CellProto7.CellVoltsFloat = 0F;
            this.gbx_CellProto7.DCCCheckedBool = false;
            this.gbx_CellProto7.DCCMaskStatusByte = ((byte)(0));
            this.gbx_CellProto7.Location = new System.Drawing.Point(4, 344);
            this.gbx_CellProto7.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_CellProto7.MaskCheckedBool = false;
            this.gbx_CellProto7.MaximumSize = new System.Drawing.Size(130, 68);
            this.gbx_CellProto7.MinimumSize = new System.Drawing.Size(130, 68);
            this.gbx_CellProto7.Name = "gbx_CellProto7";
            this.gbx_CellProto7.ReadOnlyCheckedBool = false;
            this.gbx_CellProto7.SelfTestModeInt = 0;
            this.gbx_CellProto7.ShowHexBool = false;
            this.gbx_CellProto7.NotSingleCellBool = false;
            this.gbx_CellProto7.Size = new System.Drawing.Size(130, 68);
            this.gbx_CellProto7.TabIndex = 6;
            // 
            // gbx_CellProto6
            // 
            this.gbx_CellProto6.CellHexUshort = ((ushort)(0));
            this.gbx_CellProto6.CellNumberInt = 0;
            this.gbx_CellProto6.CellStatusEnum = All_ControlColors.ECellStatus.StandBy;
            this.gbx_CellProto6.CellVoltsFloat = 0F;
            this.gbx_CellProto6.DCCCheckedBool = false;
            this.gbx_CellProto6.DCCMaskStatusByte = ((byte)(0));
            this.gbx_CellProto6.Location = new System.Drawing.Point(134, 14);
            this.gbx_CellProto6.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_CellProto6.MaskCheckedBool = false;
            this.gbx_CellProto6.MaximumSize = new System.Drawing.Size(130, 68);
            this.gbx_CellProto6.MinimumSize = new System.Drawing.Size(130, 68);
            this.gbx_CellProto6.Name = "gbx_CellProto6";
            this.gbx_CellProto6.ReadOnlyCheckedBool = false;
            this.gbx_CellProto6.SelfTestModeInt = 0;
            this.gbx_CellProto6.ShowHexBool = false;
            this.gbx_CellProto6.NotSingleCellBool = false;
            this.gbx_CellProto6.Size = new System.Drawing.Size(130, 68);
            this.gbx_CellProto6.TabIndex = 5;
            // 
            // gbx_CellProto5
            // 
            this.gbx_CellProto5.CellHexUshort = ((ushort)(0));
            this.gbx_CellProto5.CellNumberInt = 0;
            this.gbx_CellProto5.CellStatusEnum = All_ControlColors.ECellStatus.StandBy;
            this.gbx_CellProto5.CellVoltsFloat = 0F;
            this.gbx_CellProto5.DCCCheckedBool = false;
            this.gbx_CellProto5.DCCMaskStatusByte = ((byte)(0));
            this.gbx_CellProto5.Location = new System.Drawing.Point(134, 80);
            this.gbx_CellProto5.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_CellProto5.MaskCheckedBool = false;
            this.gbx_CellProto5.MaximumSize = new System.Drawing.Size(130, 68);
            this.gbx_CellProto5.MinimumSize = new System.Drawing.Size(130, 68);
            this.gbx_CellProto5.Name = "gbx_CellProto5";
            this.gbx_CellProto5.ReadOnlyCheckedBool = false;
            this.gbx_CellProto5.SelfTestModeInt = 0;
            this.gbx_CellProto5.ShowHexBool = false;
            this.gbx_CellProto5.NotSingleCellBool = false;
            this.gbx_CellProto5.Size = new System.Drawing.Size(130, 68);
            this.gbx_CellProto5.TabIndex = 4;
            // 
            // gbx_CellProto4
            // 
            this.gbx_CellProto4.CellHexUshort = ((ushort)(0));
            this.gbx_CellProto4.CellNumberInt = 0;
            this.gbx_CellProto4.CellStatusEnum = All_ControlColors.ECellStatus.StandBy;
            this.gbx_CellProto4.CellVoltsFloat = 0F;
            this.gbx_CellProto4.DCCCheckedBool = false;
            this.gbx_CellProto4.DCCMaskStatusByte = ((byte)(0));
            this.gbx_CellProto4.Location = new System.Drawing.Point(134, 146);
            this.gbx_CellProto4.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_CellProto4.MaskCheckedBool = false;
            this.gbx_CellProto4.MaximumSize = new System.Drawing.Size(130, 68);
            this.gbx_CellProto4.MinimumSize = new System.Drawing.Size(130, 68);
            this.gbx_CellProto4.Name = "gbx_CellProto4";
            this.gbx_CellProto4.ReadOnlyCheckedBool = false;
            this.gbx_CellProto4.SelfTestModeInt = 0;
            this.gbx_CellProto4.ShowHexBool = false;
            this.gbx_CellProto4.NotSingleCellBool = false;
            this.gbx_CellProto4.Size = new System.Drawing.Size(130, 68);
            this.gbx_CellProto4.TabIndex = 3;
            // 
            // gbx_CellProto3
            // 
            this.gbx_CellProto3.CellHexUshort = ((ushort)(0));
            this.gbx_CellProto3.CellNumberInt = 0;
            this.gbx_CellProto3.CellStatusEnum = All_ControlColors.ECellStatus.StandBy;
            this.gbx_CellProto3.CellVoltsFloat = 0F;
            this.gbx_CellProto3.DCCCheckedBool = false;
            this.gbx_CellProto3.DCCMaskStatusByte = ((byte)(0));
            this.gbx_CellProto3.Location = new System.Drawing.Point(134, 212);
            this.gbx_CellProto3.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_CellProto3.MaskCheckedBool = false;
            this.gbx_CellProto3.MaximumSize = new System.Drawing.Size(130, 68);
            this.gbx_CellProto3.MinimumSize = new System.Drawing.Size(130, 68);
            this.gbx_CellProto3.Name = "gbx_CellProto3";
            this.gbx_CellProto3.ReadOnlyCheckedBool = false;
            this.gbx_CellProto3.SelfTestModeInt = 0;
            this.gbx_CellProto3.ShowHexBool = false;
            this.gbx_CellProto3.NotSingleCellBool = false;
            this.gbx_CellProto3.Size = new System.Drawing.Size(130, 68);
            this.gbx_CellProto3.TabIndex = 2;
            // 
            // gbx_CellProto2
            // 
            this.gbx_CellProto2.CellHexUshort = ((ushort)(0));
            this.gbx_CellProto2.CellNumberInt = 0;
            this.gbx_CellProto2.CellStatusEnum = All_ControlColors.ECellStatus.StandBy;
            this.gbx_CellProto2.CellVoltsFloat = 0F;
            this.gbx_CellProto2.DCCCheckedBool = false;
            this.gbx_CellProto2.DCCMaskStatusByte = ((byte)(0));
            this.gbx_CellProto2.Location = new System.Drawing.Point(134, 278);
            this.gbx_CellProto2.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_CellProto2.MaskCheckedBool = false;
            this.gbx_CellProto2.MaximumSize = new System.Drawing.Size(130, 68);
            this.gbx_CellProto2.MinimumSize = new System.Drawing.Size(130, 68);
            this.gbx_CellProto2.Name = "gbx_CellProto2";
            this.gbx_CellProto2.ReadOnlyCheckedBool = false;
            this.gbx_CellProto2.SelfTestModeInt = 0;
            this.gbx_CellProto2.ShowHexBool = false;
            this.gbx_CellProto2.NotSingleCellBool = false;
            this.gbx_CellProto2.Size = new System.Drawing.Size(130, 68);
            this.gbx_CellProto2.TabIndex = 1;
            // 
            // gbx_CellProto1
            // 
            this.gbx_CellProto1.CellHexUshort = ((ushort)(0));
            this.gbx_CellProto1.CellNumberInt = 0;
            this.gbx_CellProto1.CellStatusEnum = All_ControlColors.ECellStatus.StandBy;
            this.gbx_CellProto1.CellVoltsFloat = 0F;
            this.gbx_CellProto1.DCCCheckedBool = false;
            this.gbx_CellProto1.DCCMaskStatusByte = ((byte)(0));
            this.gbx_CellProto1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbx_CellProto1.Location = new System.Drawing.Point(134, 344);
            this.gbx_CellProto1.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_CellProto1.MaskCheckedBool = false;
            this.gbx_CellProto1.MaximumSize = new System.Drawing.Size(130, 68);
            this.gbx_CellProto1.MinimumSize = new System.Drawing.Size(130, 68);
            this.gbx_CellProto1.Name = "gbx_CellProto1";
            this.gbx_CellProto1.ReadOnlyCheckedBool = false;
            this.gbx_CellProto1.SelfTestModeInt = 0;
            this.gbx_CellProto1.ShowHexBool = false;
            this.gbx_CellProto1.NotSingleCellBool = false;
            this.gbx_CellProto1.Size = new System.Drawing.Size(130, 68);
            this.gbx_CellProto1.TabIndex = 0;
            // 
            // Gbx_L0e_12Cells
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(266, 414);
            this.MinimumSize = new System.Drawing.Size(266, 414);
            this.Name = "Gbx_12CellsProto10";
            this.Size = new System.Drawing.Size(266, 414);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private Gbx_L1e_Cell gbx_CellProto1;
        private Gbx_L1e_Cell gbx_CellProto2;
        private Gbx_L1e_Cell gbx_CellProto12;
        private Gbx_L1e_Cell gbx_CellProto11;
        private Gbx_L1e_Cell gbx_CellProto10;
        private Gbx_L1e_Cell gbx_CellProto9;
        private Gbx_L1e_Cell gbx_CellProto8;
        private Gbx_L1e_Cell gbx_CellProto7;
        private Gbx_L1e_Cell gbx_CellProto6;
        private Gbx_L1e_Cell gbx_CellProto5;
        private Gbx_L1e_Cell gbx_CellProto4;
        private Gbx_L1e_Cell gbx_CellProto3;
    }
}
