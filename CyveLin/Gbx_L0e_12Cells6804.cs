using DaltaZa;
using CyveLin;
using System;
using System.Windows.Forms;

namespace CyveLin
{
    /// <summary>
    /// 12 Battery Cells
    /// </summary>
    public partial class Gbx_L0e_12Cells6804 : UserControl
    {
        #region CONSTANTS
        /// <summary>
        /// Every array and loop here is bound by this count, and the bit parsing reads exactly
        /// twelve bits per field.
        /// </summary>
        private const int _tOTALCELLSINT = 12;
        #endregion

        #region EVENTS
        public event EventHandler DCCMaskClick;
        #endregion

        #region METHODS_SET
        /// <summary>
        /// Set the hex values of the cell.
        /// </summary>
        /// <value>The hex values of the cell.</value>
        public ushort[] CellHexUshortArray
        {
            set { cellHexUshortArray_Set(value); }
        }

        /// <summary>
        /// Set the status of the cell.
        /// </summary>
        /// <value>The status of the cell.</value>
        public All_ControlColors.ECellStatus[] CellStatusEnumArray
        {
            // This stores the reference only; the cells pick up the statuses when Cells_Clear or
            // Cells_Update runs.
            get { return __cellStatusEnumArray; }
            set { __cellStatusEnumArray = value; }
        }

        /// <summary>
        /// Sets the volts values of the cell.
        /// </summary>
        /// <value>The volts values of the cell.</value>
        public float[] CellVoltsFloatArray
        {
            set { cellVoltsFloatArray_Set(value); }
        }

        /// <summary>
        /// Gets/sets the config register to write to the TALTENO.
        /// </summary>
        /// <value>The config register to write to thr TALTENO.</value>
        public byte[] CFGR123writeByteArray
        {
            get { return __cFGR123writeByteArray; }
            set
            {
                // The array is stored by reference, not copied. It must hold at least three bytes,
                // since the check box update reads bytes 0 to 2.
                __cFGR123writeByteArray = value;

                /* For the cell control */
                gbx_cell_Lv0_DCCMask_Update(__cFGR123writeByteArray);
            }
        }

        public byte[] CFGR45adjustByteArray
        {
            get
            {
                // The getter refreshes its two bytes from the write array on every read and
                // returns the same array instance each time. A result held from an earlier read
                // changes on the next read.
                __cFGR45adjustByteArray[0] = __cFGR123writeByteArray[0];
                __cFGR45adjustByteArray[1] = __cFGR123writeByteArray[1];
                return __cFGR45adjustByteArray;
            }
            set
            {
                Byte[] cfgr123WriteByteArray = new Byte[3];

                __cFGR45adjustByteArray = value;

                // Byte 2 of the new array stays 0, so after this setter every mask bit taken from
                // byte 2 reads as clear. Assigning through the property also refreshes the check
                // boxes. The value needs at least two elements.
                cfgr123WriteByteArray[0] = __cFGR45adjustByteArray[0];
                cfgr123WriteByteArray[1] = __cFGR45adjustByteArray[1];
                CFGR123writeByteArray = (byte[])cfgr123WriteByteArray;
            }

        }

        /// <summary>
        /// Get/sets the DCC Mask status.
        /// </summary>
        /// <value>The DCC mask status.</value>
        public All_ControlColors.EDCCMaskStatus[] DCCMaskStatusEnumArray
        {
            get { return __dCCMaskStatusEnumArray; }
            set { __dCCMaskStatusEnumArray = value; }
        }

        /// <summary>
        /// Gets DCC and Mask value as an int, which can be outputted to the log
        /// </summary>
        /// <value>The DCC and Mask value.</value>
        public int DCCMaskValueInt
        {
            // This holds 0 until the first DCC or Mask click, and setting CFGR123writeByteArray
            // does not change it.
            get { return __dCCMaskValueInt; }
        }

        /// <summary>
        /// Gets/sets doneStartCellsBool.
        /// </summary>
        /// <value><c>true</c> if [done start cells bool]; otherwise, <c>false</c>.</value>
        public bool DoneStartCellsBool
        {
            get { return __doneStartCellsBool; }
            set 
            {
                __doneStartCellsBool = value;

                // Only true triggers a clear, and the clear re-applies the status array already
                // stored.
                if (__doneStartCellsBool == true)
                {
                    Cells_Clear(__cellStatusEnumArray);
                }
            }
        }

        /// <summary>
        /// Sets if the cells have only one not single cell.
        /// </summary>
        /// <value><c>true</c> if  [not single cell]; otherwise, <c>false</c>.</value>
        public bool[] NotSingleCellBoolArray
        {
            get { return __notSingleCellBoolArray; }
            set { __notSingleCellBoolArray = value; }
        }

        /// <summary>
        /// Gets and sets the full, partial or no read cell mode.
        ///</summary>
        /// <value>The read cells enum.</value>
        public TALTENO_Lv0_Device.EReadCells6804 ReadCellsEnum
        {
            get { return __readCellsEnum; }
            set { readCellsEnum_Set(value); }
        }

        /// <summary>
        /// Sets when bring cell display from volts to hex open.
        /// </summary>
        /// <value><c>true</c> if [show hex bool]; otherwise, <c>false</c>.</value>
        public bool ShowHexBool
        {
            get { return __showHexBool; }
            set
            {
                // Setting the same value again does nothing, so the text is redrawn only when the
                // mode changes.
                if (__showHexBool != value)
                {
                    showHexBool_Set(value);
                }
            }
        }

        #endregion METHODS_SET

        #region PROTECTED METHODS

        /// <summary>
        /// Creates the DCC listener bubble event for the L1e_MainForm.
        /// </summary>
        protected void createDCCMaskClick_BubbleEvent()
        {
            for (int i = 0; i < _tOTALCELLSINT; i++)
            {
                // DCC and Mask clicks share one handler, which re-encodes all twelve cells on any
                // click. Each call of this method adds another subscription, so calling it twice
                // makes one click encode and raise the event twice.
                _gbx_cell[i].DCC_Click += new EventHandler(this.DCCMask_Click);
                _gbx_cell[i].Mask_Click += new EventHandler(this.DCCMask_Click);
            }
        }

        #endregion PROTECTED METHODS

        #region PUBLIC METHODS

        /// <summary>
        /// Initializes the component.
        /// </summary>
        public Gbx_L0e_12Cells6804()
        {

            initializeControl();
        }//Gbx_12Cells

        /// <summary>
        /// Clears ECellStatus enu.
        /// </summary>
        /// <param name="cellStatusEnumArray">Cell status enum array.</param>
        public void Cells_Clear
            (All_ControlColors.ECellStatus[] cellStatusEnumArray)
        {
            // The passed array replaces the stored one by reference and must hold at least twelve
            // entries.
            CellStatusEnumArray = cellStatusEnumArray;
            for (int i = 0; i < _tOTALCELLSINT; i++)
            {
                //Clears the cells
                _gbx_cell[i].TextCell_Clear();
                _gbx_cell[i].CellStatusEnum = __cellStatusEnumArray[i];
            }
        }//Cells_Clear

        /// <summary>
        /// Clears the Cells.
        /// </summary>
        public void Cells_Clear
            (All_ControlColors.ECellStatus[] cellStatusEnumArray, All_ControlColors.EDCCMaskStatus[] dCCMaskStatusEnumArray)
        {
            CellStatusEnumArray = cellStatusEnumArray;
            DCCMaskStatusEnumArray = dCCMaskStatusEnumArray;
            for (int i = 0; i < _tOTALCELLSINT; i++)
            {
                //Clears the cells
                _gbx_cell[i].TextCell_Clear();
                _gbx_cell[i].CellStatusEnum = __cellStatusEnumArray[i];
                _gbx_cell[i].DCCMaskStatusEnum = __dCCMaskStatusEnumArray[i];
            }
        }//Cells_Clear

        /// <summary>
        /// Updates the Cells.
        /// </summary>
        /// <param name="cellStatusEnumArray">Cell status enum array.</param>
        public void Cells_Update
            (All_ControlColors.ECellStatus[] cellStatusEnumArray, All_ControlColors.EDCCMaskStatus[] dCCMaskStatusEnumArray)
        {
            // Statuses are applied to all twelve cells, whatever the current read group.
            CellStatusEnumArray = cellStatusEnumArray;
            DCCMaskStatusEnumArray = dCCMaskStatusEnumArray;

            int iLimit = _tOTALCELLSINT;
            for (int i = 0, iEnd = iLimit; i < iEnd; i++)
            {
                _gbx_cell[i].CellStatusEnum = __cellStatusEnumArray[i];
                _gbx_cell[i].DCCMaskStatusEnum = __dCCMaskStatusEnumArray[i];
            }
        }//Cells_Update

        /// <summary>
        /// Updates the Cells.
        /// </summary>
        public void Cells_Update(TALTENO_Lv0_Device.EReadCells6804 readCellsEnum, int selfTestModeInt, UInt16[] cellHexUshortArray,
            float[] cellVoltsFloatArray, All_ControlColors.ECellStatus[] cellStatusEnumArray, All_ControlColors.EDCCMaskStatus[] dCCMaskStatusEnumArray)
        {
            // ReadCellsEnum must be set first, because the hex and volts setters and the loop
            // below take their range from it.
            ReadCellsEnum = readCellsEnum;
            CellHexUshortArray = cellHexUshortArray;
            CellVoltsFloatArray = cellVoltsFloatArray;

            for (int iCell = _cellStartInt; iCell < _cellEndInt; iCell++)
            {
                // Only the text of the current read group is refreshed here; statuses for all
                // twelve cells follow below.
                _gbx_cell[iCell].TextCell_Update();
            }

            Cells_Update(cellStatusEnumArray, dCCMaskStatusEnumArray);
        }//Cells_Update

        /// <summary>
        /// Updates the Cells all12_ clear update.
        /// </summary>
        /// <param name="selfTestModeInt">Self test mode int.</param>
        /// <param name="cellHexUshortArray">Cell hex ushort array.</param>
        /// <param name="cellVoltsFloatArray">Cell volts float array.</param>
        /// <param name="cellStatusEnumArray">Cell status enum array.</param>
        /// <param name="tagClearCellsBoolArray">Tag clear cells bool array.</param>
        public void CellsAll12_ClearUpdate(int selfTestModeInt, UInt16[] cellHexUshortArray,
            float[] cellVoltsFloatArray, All_ControlColors.ECellStatus[] cellStatusEnumArray, 
            All_ControlColors.EDCCMaskStatus[] dCCMaskStatusEnumArray, Boolean[] tagClearCellsBoolArray)
        {
            ReadCellsEnum = TALTENO_Lv0_Device.EReadCells6804.RDCVXall12;
            CellHexUshortArray = cellHexUshortArray;
            CellVoltsFloatArray = cellVoltsFloatArray;

            for (int iCell = _cellStartInt; iCell < _cellEndInt; iCell++)
            {

                // This is indexed by absolute cell, which matches because RDCVXall12 starts at
                // 0. The array needs twelve entries.
                if (tagClearCellsBoolArray[iCell] == true)
                {
                    _gbx_cell[iCell].TextCell_Clear();
                }

                else
                {
                    _gbx_cell[iCell].TextCell_Update();
                }
            }

            Cells_Update(cellStatusEnumArray, dCCMaskStatusEnumArray);
        }//Cells_Update

        #endregion PUBLIC METHODS

        #region PRIVATE METHODS

        #region INITIALIZATION

        /// <summary>
        /// Initializes the control.
        /// </summary>
        private void initializeControl()
        {
            // Objects come first so the arrays exist. The cell array is built only after
            // InitializeComponent has created the designer cells, and events are wired only after
            // the cell array exists.
            initializeObjects();
            InitializeComponent();

            cellArray_L0e_Create();

            createBubbleEvents();
            initializeProperties();
        }//initializeControl

        /// <summary>
        /// Initializes the objects.
        /// </summary>
        private void initializeObjects()
        {
            __cellHexUshortArray = new UInt16[_tOTALCELLSINT];
            __cellStatusEnumArray = new All_ControlColors.ECellStatus[_tOTALCELLSINT];
            __cellVoltsFloatArray = new float[_tOTALCELLSINT];
            // Three bytes hold the DCC bits in byte 0 and the low nibble of byte 1, and the mask
            // bits in the high nibble of byte 1 and in byte 2.
            __cFGR123writeByteArray = new byte[3];
            __cFGR45adjustByteArray = new byte[2];
            __dCCMaskStatusEnumArray = new All_ControlColors.EDCCMaskStatus[_tOTALCELLSINT];
            __notSingleCellBoolArray = new bool[_tOTALCELLSINT];

            //IN FOR-LOOP
            //Go through the list and initialize the array to their zero states
            for (int i = 0; i < _tOTALCELLSINT; i++)
            {
                __cellHexUshortArray[i] = 0;
                __cellStatusEnumArray[i] = All_ControlColors.ECellStatus.StandBy;
                __cellVoltsFloatArray[i] = 0f;
                __dCCMaskStatusEnumArray[i] = All_ControlColors.EDCCMaskStatus.None;
                __notSingleCellBoolArray[i] = false;

                if (i < 3)
                {
                    __cFGR123writeByteArray[i] = (Byte)0;
                }

                if (i < 2)
                {
                    __cFGR45adjustByteArray[i] = (Byte)0;
                }
            }
        }//initializeObjects

        /// <summary>
        /// Initializes the properties.
        /// </summary>
        private void initializeProperties()
        {
            __dCCMaskValueInt = 0;
        }//initializeProperties

        #endregion INITIALIZATION

        #region CREATE GUI
        /// <summary>
        /// Creates 12 cells for gbx_L0.
        /// </summary>
        private void cellArray_L0e_Create()
        {
            _gbx_cell = new Gbx_L1e_Cell[_tOTALCELLSINT];
            // Index i is always Cell-(i+1). On screen, cells 1-6 sit in the right column and 7-12
            // in the left, each numbered from the bottom up.
            _gbx_cell[0] = gbx_CellProto1; //...................... Cell-1__Gbx
            _gbx_cell[1] = gbx_CellProto2; //...................... Cell-2__Gbx
            _gbx_cell[2] = gbx_CellProto3; //...................... Cell-3__Gbx
            _gbx_cell[3] = gbx_CellProto4; //...................... Cell-4__Gbx
            _gbx_cell[4] = gbx_CellProto5; //...................... Cell-5__Gbx
            _gbx_cell[5] = gbx_CellProto6; //...................... Cell-6__Gbx
            _gbx_cell[6] = gbx_CellProto7; //...................... Cell-7__Gbx
            _gbx_cell[7] = gbx_CellProto8; //...................... Cell-8__Gbx
            _gbx_cell[8] = gbx_CellProto9; //...................... Cell-9__Gbx
            _gbx_cell[9] = gbx_CellProto10; //..................... Cell-10__Gbx
            _gbx_cell[10] = gbx_CellProto11; //.................... Cell-11__Gbx
            _gbx_cell[11] = gbx_CellProto12; //..................... Cell-12__Gbx

            for (int i = 0; i < _tOTALCELLSINT; i++)
            {
                // This replaces the designer's 0 with the 1-based cell number.
                _gbx_cell[i].CellNumberInt = i + 1;
            }
        }//cellArray_L0e_Create
        #endregion CREATE GUI


        #region BUBBLE EVENTS
        /// <summary>
        /// Creates the bubble events.
        /// </summary>
        private void createBubbleEvents()
        {
            createDCCMaskClick_BubbleEvent();
        }//createBubbleEvents()
        #endregion BUBBLE EVENTS


        #region PARSING METHODS
        /// <summary>
        /// Parses the cell and buttons on and off through hex values for all the cell and buttons.
        /// </summary>
        /// <param name="cFGR123byteArray">C FGR123byte array.</param>
        private void gbx_cell_Lv0_DCCMask_Update(Byte[] cFGR123byteArray)
        {
            gbx_cell_L1e_DCCCheckedBool_Update(cFGR123byteArray);
            gbx_cell_L1e_MaskCheckedBool_Update(cFGR123byteArray);
        }//gbx_cell_Lv0_

        /// <summary>
        /// Converts the hex to cell button on and off bools.
        /// </summary>
        /// <param name="cFGR123byteArray">String seperating out the hex data.</param>
        private void gbx_cell_L1e_DCCCheckedBool_Update(Byte[] cFGR123byteArray)
        {
            //This converts the hex to an int. The first step is to convert the first byte from hex(if any) to int
            int cell0128dCCmaskValueInt = (cFGR123byteArray[1] & 0x0F) << 8;

            //The second step is to convert the second byte from hex(if any) to int
            cell0128dCCmaskValueInt |= cFGR123byteArray[0];

            //If the cell dCCmask is set to a '1', then it is on and when it is set to a '0', then it is off.
            for (int i = 0; i <= _tOTALCELLSINT - 1; i++)
            {
                // The DCC bits form a 12-bit value. Byte 0 gives bits 0-7 and the low nibble of
                // byte 1 gives bits 8-11, and bit i drives cell i+1. Dividing the masked bit by
                // 2^i leaves 0 or 1. Example: byte 0 = 0x05 and byte 1 = 0x03 give 0x305, so cells
                // 1, 3, 9 and 10 are checked.
                int BinaryVal = (Int32)((cell0128dCCmaskValueInt & (int)Math.Pow(2, i)) / Math.Pow(2, i));

                if (BinaryVal == 1)
                {
                    _gbx_cell[i].DCCCheckedBool = true;
                }

                else
                {
                    _gbx_cell[i].DCCCheckedBool = false;
                }
            }
        }//gbx_cell_L1e_DCCCheckedBool_Update

        /// <summary>
        /// Converts the hex to cell button on and off bools.
        /// </summary>
        /// <param name="cFGR123byteArray">String seperating out the hex data.</param>
        private void gbx_cell_L1e_MaskCheckedBool_Update(Byte[] cFGR123byteArray)
        {
            //The first step is to convert the second byte to hex from str(if any) to int
            int cell0128MaskValueIntTemp = cFGR123byteArray[1] & 0xF0;

            //The second step is to shift from to the right, so the byte array 3 hex can be added
            cell0128MaskValueIntTemp >>= 4;

            //The third step is to convert byte array 3 hex to int from str(if any) to int
            int cell0128MaskValueInt = cFGR123byteArray[2] << 4;

            //The fourth step is to add cell0128maskTemp to cell0128mask
            cell0128MaskValueInt |= cell0128MaskValueIntTemp;

            //If the cell mask is set to a '1', then it is on and when it is set to a '0', then it is off.
            for (int i = 0; i <= _tOTALCELLSINT - 1; i++)
            {
                // The mask bits form a 12-bit value. The high nibble of byte 1 gives bits 0-3 and
                // byte 2 gives bits 4-11, and bit i drives cell i+1. Example: byte 1 = 0xA0 and
                // byte 2 = 0x01 give 0x1A, so cells 2, 4 and 5 are masked.
                int BinaryVal = (Int32)((cell0128MaskValueInt & (int)Math.Pow(2, i)) / Math.Pow(2, i));

                if (BinaryVal == 1)
                {
                    _gbx_cell[i].MaskCheckedBool = true;
                }

                else
                {
                    _gbx_cell[i].MaskCheckedBool = false;
                }
            }
        }//gbx_cell_L1e_MaskCheckedBool_Update
        #endregion PARSING METHODS


        #region EVENT HANDLERS
        /// <summary>
        /// Dccs the mask_ click.
        /// </summary>
        protected void DCCMask_Click(object sender, EventArgs e)
        {
            //Setting the config register
            __dCCMaskValueInt = dCCMaskValueInt_Encode();
            // This assigns the field rather than the property, so the check boxes are not
            // re-derived from the new bytes. DCCMaskValueInt and these bytes are both refreshed
            // before DCCMaskClick is raised, so handlers read the current values.
            __cFGR123writeByteArray = cfg_Int2ByteArray_Parse(__dCCMaskValueInt);

            // The sender passed on is the cell control that was clicked, not this panel.
            if (DCCMaskClick != null)
            {
                DCCMaskClick(sender, e);
            }
        }//Mask_Click()
        #endregion EVENT HANDLERS


        #region ASSIGNS
        /// <summary>
        /// Sets readCellsEnum value. And sets the Floats, Strs and colors for status false.
        /// </summary>
        /// <param name="readCellsEnum">Read cells enum.</param>
        private void readCellsEnum_Set(TALTENO_Lv0_Device.EReadCells6804 readCellsEnum)
        {
            int cellStart = 0;
            int cellEnd = 0;

            //Sets the area that the cells normally resides in
            __readCellsEnum = readCellsEnum;

            switch (readCellsEnum)
            {
                case TALTENO_Lv0_Device.EReadCells6804.RDCVA:
                    cellStart = 0;
                    cellEnd = 2;
                    break;

                case TALTENO_Lv0_Device.EReadCells6804.RDCVB:
                    cellStart = 3;
                    cellEnd = 5;
                    break;

                case TALTENO_Lv0_Device.EReadCells6804.RDCVC:
                    cellStart = 6;
                    cellEnd = 8;
                    break;

                case TALTENO_Lv0_Device.EReadCells6804.RDCVD:
                    cellStart = 9;
                    cellEnd = 11;
                    break;

                case TALTENO_Lv0_Device.EReadCells6804.RDCVXall12:
                    cellStart = 0;
                    cellEnd = 11;
                    break;

                default:
                    break;
            }//switch

            // The switch gives the last cell inclusively, and this increment turns it into the
            // exclusive end the loops use. RDCVB gives 3..5, so cells 4 to 6 are touched.
            // Any value not listed leaves 0..0, so only the first cell is touched.
            cellEnd++;

            _cellStartInt = cellStart;
            _cellEndInt = cellEnd;
        }//readCellsEnum_Set

        /// <summary>
        /// Assigns the parameter to hex ushort cell array. And then the Floats and Strs.
        /// </summary>
        /// <param name="cellHexUshortArray">Cell hex ushort array.</param>
        private void cellHexUshortArray_Set(UInt16[] cellHexUshortArray)
        {
            __cellHexUshortArray = cellHexUshortArray;

            for (int iCell = _cellStartInt; iCell < _cellEndInt; iCell++)
            {
                // The input array is indexed from the start of the read group, not from the start
                // of the board. With RDCVC, cells 6..8 take elements 0..2. The array needs
                // at least as many elements as the group has cells.
                int i = iCell - _cellStartInt;

                _gbx_cell[iCell].CellHexUshort = cellHexUshortArray[i];
            }
        }//cellHexUshortArray_Set

        /// <summary>
        /// Sets cell volts float array.
        /// </summary>
        /// <param name="cellVoltsFloatArray">Cell volts float array.</param>
        private void cellVoltsFloatArray_Set(float[] cellVoltsFloatArray)
        {
            __cellVoltsFloatArray = cellVoltsFloatArray;

            for (int iCell = _cellStartInt; iCell < _cellEndInt; iCell++)
            {
                // This uses the same group-relative indexing as the hex setter, so element 0
                // always goes to the first cell of the current group.
                int i = iCell - _cellStartInt;

                _gbx_cell[iCell].CellVoltsFloat = cellVoltsFloatArray[i];
            }
        }//CellVoltsFloatArray_Set

        /// <summary>
        /// Sets show hex bool. And Cells Text Update.
        /// </summary>
        /// <param name="showHexBool">Show hex bool.</param>
        private void showHexBool_Set(bool showHexBool)
        {
            __showHexBool = showHexBool;

            for (int i = 0; i < _tOTALCELLSINT; i++)
            {
                //Update the cell to show hex or volts
                _gbx_cell[i].ShowHexBool = showHexBool;
                // Text is refreshed for all twelve cells, not just the current read group.
                _gbx_cell[i].TextCell_Update();
            }
        }//showHexBool_Set
        #endregion ASSIGNS

        #region PARSING
        /// <summary>
        /// Gets DCC and Mask values as an int, which can be outputted to the log.
        /// </summary>
        /// <returns>
        /// DCC mask value at 4096 and Mask value at 256
        /// </returns>
        private int dCCMaskValueInt_Encode()
        {
            int binaryValueInt = 0;

            //Parsing the dCCMask and Mask values to print out to the log 
            for (Int32 i = 0; i <= _tOTALCELLSINT - 1; i++)
            {
                // The OR keeps cells apart only if each cell's DCCValueInt and MaskValueInt occupy
                // bits no other cell uses.
                binaryValueInt |= _gbx_cell[i].DCCValueInt;
                binaryValueInt |= _gbx_cell[i].MaskValueInt;
            }

            return binaryValueInt;
        }//CFGR123write_Parse()

        /// <summary>
        /// Parses the register group.
        /// </summary>
        /// <param name="dCCMaskValueInt">Cell dCC and Mask values as an int.</param>
        /// <returns>
        /// an int value to hex, which is parsed (shifted) to be inserted into the bytes of the cfg register 
        /// group into the TALTENO
        /// </returns>
        private byte[] cfg_Int2ByteArray_Parse(int dCCMaskValueInt)
        {
            //Arrays holds the hex data to modify C
            Byte[] cFGR123byteArray = new Byte[3];

            //Parsing the dCCMask and Mask values to print out to the log

            //------------------------------------------------------------------------
            //1. Place the highest byte of an integer in a single byte
            cFGR123byteArray[0] = (Byte)(dCCMaskValueInt >> 16);

            //------------------------------------------------------------------------
            //2. Place the middle 3, 4 bit nibble from the 4th byte, 
            //   it needs to be shifted to the end of the byte.
            int LSBnibbleMiddleInt = (dCCMaskValueInt & 0xFF00) >> 8;
            // The cast keeps bits 8-15. The bytes come out most significant first: byte 0 holds
            // bits 16-23, byte 1 bits 8-15 and byte 2 bits 0-7, and bits above 23 are dropped.
            // Example: 0x0A0B0C gives { 0x0A, 0x0B, 0x0C }.
            cFGR123byteArray[1] = (Byte)(LSBnibbleMiddleInt);

            //------------------------------------------------------------------------
            //3. Place the lowest byte in the last byte
            cFGR123byteArray[2] = (Byte)(dCCMaskValueInt & 0xFF);

            return cFGR123byteArray;
        }//DCCTW_Parse()
        #endregion PARSING
        #endregion PRIVATE METHODS

        #region ATTRIBUTES

        #region references
        //Set the DLC and Mask buttons for each cell

        Gbx_L1e_Cell[] _gbx_cell;
        #endregion references

        #region intergers
        private int _cellStartInt;
        private int _cellEndInt;
        #endregion intergers
        #endregion ATTRIBUTES

        #region PROPERTIES

        #region arrays
        UInt16[] __cellHexUshortArray;

        All_ControlColors.ECellStatus[] __cellStatusEnumArray;

        float[] __cellVoltsFloatArray;

        Byte[] __cFGR123writeByteArray;

        Byte[] __cFGR45adjustByteArray;

        All_ControlColors.EDCCMaskStatus[] __dCCMaskStatusEnumArray;
        #endregion arrays

        #region binaries
        bool __doneStartCellsBool;

        bool[] __notSingleCellBoolArray;

        bool __showHexBool;
        #endregion binaries

        #region enums
        TALTENO_Lv0_Device.EReadCells6804 __readCellsEnum;
        #endregion enums

        #region integers
        int __dCCMaskValueInt;
        #endregion integers
        #endregion PROPERTIES
    }//class
}//namespace
