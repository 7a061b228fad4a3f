using System;
using System.Windows.Forms;

namespace CyveLin
{
    /// <summary>
    /// Temperature Collection of three temperature inputs.
    /// </summary>
    public partial class Gbx_L0e_03Temps : UserControl
    {
        #region Constants

        // Typically, the number of temperature measurements (TOTAL_TEMP_INT) is 3.

        private const int _TOTAL_TEMP_INT = 3; // Number of temperature measurements

        #endregion

        #region Variables & Controls

        private Gbx_L1e_Temp[] _gbx_temp; // [_TOTAL_TEMP_INT];

        private Gbx_L1e_Temp gbx_TempProto1;
        private Gbx_L1e_Temp gbx_TempProto2;
        private Gbx_L1e_Temp gbx_TempProto3;

        private UInt16[] __tempHexUshortArray;
        private float[] __tempVoltsFloatArray;
        private bool __showHexBool;
        private int __readOnlyValueInt;
        private int __selfTestModeInt;
        private bool __doneRDTMPBool;
        private All_ControlColors.ETempStatus[] __tempStatusEnumArray;

        #endregion


        #region Events

        public event EventHandler ReadOnlyClick;


        #endregion

        #region Properties

        //Modified in 1.4.2.982
        public bool ShowHexBool
        {
            get { return __showHexBool; }
            set 
            {
                __showHexBool = value;
                gbx_temp_Lv0_showHexBool_Update(__showHexBool);
            }
        }
        //Modified in 1.4.2.982
        public UInt16[] TempHexUshortArray
        {
            set 
            {
                __tempHexUshortArray = value;
                gbx_temp_Lv0_TempHexUshortArray_Update(__tempHexUshortArray);
            }
        }
        //Modified in 1.4.2.982
        public float[] TempVoltsFloatArray
        {
            set 
            {
                __tempVoltsFloatArray = value;
                gbx_temp_Lv0_TempVoltsFloatArray_Update(__tempVoltsFloatArray);
            }
        }

        public int ReadOnlyValueInt
        {
            get { return __readOnlyValueInt; }
        }

        public int SelfTestModeInt
        {
            get { return __selfTestModeInt; }
            set 
            {
                __selfTestModeInt = value;
                gbx_temp_L0e_SelfTestModeInt_Update(__selfTestModeInt);
            }
        }

        public bool DoneRDTMPBool
        {
            get { return __doneRDTMPBool; }
            set 
            {
                __doneRDTMPBool = value;
                // Only true blanks the cells, using the statuses already stored. False just
                // records the flag.
                if (__doneRDTMPBool)
                {
                    Temps_Clear(__tempStatusEnumArray);
                }
            }
        }

        //Modified in 1.4.2.1018
        //Modified in 1.4.3.9594, 1.4.3.18557
        public All_ControlColors.ETempStatus[] TempStatusEnumArray 
        {
            get { return __tempStatusEnumArray; }
            // This only stores the reference. Children are recoloured only by Temps_Clear or
            // Temps_Update.
            set { __tempStatusEnumArray = value; }
        } 

        #endregion

        #region Methods

        private void tempArray_L0e_Create()
        {
            // Note, cells are ordered from lowest to highest with [1]=lowest index.
            _gbx_temp = new Gbx_L1e_Temp[_TOTAL_TEMP_INT];
            // Array order is Proto1, Proto2, Proto3, titled ETMP1, ETMP2, ITMP. On screen Proto3
            // sits at the top (y 14), Proto1 in the middle (y 80) and Proto2 at the bottom (y
            // 146).
            _gbx_temp[0] = gbx_TempProto1;
            _gbx_temp[1] = gbx_TempProto2;
            _gbx_temp[2] = gbx_TempProto3;

            for (int i = 0; i < _TOTAL_TEMP_INT; i++)
            {
                // This overrides the designer's CellNumberInt of 0, giving cells 1 to 3 in array
                // order.
                _gbx_temp[i].CellNumberInt = i + 1; // Create array with temp numbers
            }
            //Modified in 1.4.4.23066
            __tempHexUshortArray = new UInt16[_TOTAL_TEMP_INT];
            __tempVoltsFloatArray = new float[_TOTAL_TEMP_INT];
            //Modified in 1.4.3.9594, 1.4.3.18557
            __tempStatusEnumArray = new All_ControlColors.ETempStatus[_TOTAL_TEMP_INT];
        }
        
        #endregion

        #region Creates for chain events

        /// <summary>
        /// Create bubble event calls for when the "Read" is any of the three temperature checkboxes.
        /// </summary>
        protected void Create_ReadOnlyClick_BubbleEvent() // Subscribe to event
        {
            for (int i = 0; i < _TOTAL_TEMP_INT; i++)
            {
                // Every child's ReadOnly_Click is routed to one handler, which re-encodes all
                // three and raises ReadOnlyClick.
                _gbx_temp[i].ReadOnly_Click += new EventHandler(ReadOnly_Click);
            }

        }

        #endregion

        #region Constructor

        public Gbx_L0e_03Temps()
        {
            //Modified in 1.3.7.8000
            InitializeComponent(); // Resolve designer issues.

            // Must follow InitializeComponent, which creates the three Proto controls, and precede
            // the subscription, which walks _gbx_temp.
            tempArray_L0e_Create();
            Create_ReadOnlyClick_BubbleEvent();
        }

        #endregion

        #region LEVEL 0 Methods

        //Modified in 1.4.2.982
        private void gbx_temp_Lv0_TempHexUshortArray_Update(UInt16[] tempHexUshortArray)
        {
            // This guard lets the setter run before _gbx_temp exists. The value is still stored.
            // Once the array exists, the input must hold at least _TOTAL_TEMP_INT entries.
            if (_gbx_temp != null)
            {
                for (int i = 0; i < _TOTAL_TEMP_INT; i++)
                {
                    _gbx_temp[i].CellHexUshort = tempHexUshortArray[i];
                }
            }
        }
        //Modified in 1.4.2.982
        private void gbx_temp_Lv0_TempVoltsFloatArray_Update(float[] tempVoltsFloatArray)
        {
            if (_gbx_temp != null)
            {
                for (int i = 0; i < _TOTAL_TEMP_INT; i++)
                {
                    _gbx_temp[i].CellVoltsFloat = tempVoltsFloatArray[i];
                }
            }
        }
        //Modified in 1.4.2.982
        private void gbx_temp_Lv0_showHexBool_Update(bool showHexBool)
        {
            if (_gbx_temp != null)
            {
                for (int i = 0; i < _TOTAL_TEMP_INT; i++)
                {
                    _gbx_temp[i].ShowHexBool = showHexBool;
                }
            }
        }

        #endregion

        #region LEVEL 1 Methods

        /// <summary>
        /// Sets cell controls to blank, to show waiting for new, valid data.
        /// </summary>
        /// <remarks>
        /// Modified in 1.3.9.9673, 1.3.10.15372
        /// Modified in 1.4.3.9594, 1.4.3.18557
        /// </remarks>
        public void Temps_Clear(All_ControlColors.ETempStatus[] tempStatusEnumArray)
        {
            // This keeps the caller's array, not a copy. It needs at least _TOTAL_TEMP_INT
            // entries.
            TempStatusEnumArray = tempStatusEnumArray;

            for (int i = 0; i < _TOTAL_TEMP_INT; i++)
            {
                _gbx_temp[i].TextCell_Clear();
                _gbx_temp[i].TempStatusEnum = tempStatusEnumArray[i];
            }
        }
        /// <summary>
        /// Updates values for the cells in the group box, using the application limits to determine pass/fail. 
        /// </summary>
        /// <remarks>
        /// Modified in 1.3.9.9673, 1.3.10.15372
        /// Modified in 1.4.3.9594, 1.4.3.18557
        /// </remarks>
        public void Temps_Update(All_ControlColors.ETempStatus[] tempStatusEnumArray) 
        {
            // Only the status colours change here. The cell text is left as it was.
            TempStatusEnumArray = tempStatusEnumArray;
             for (int i = 0; i < _TOTAL_TEMP_INT; i++)
             {
                _gbx_temp[i].TempStatusEnum = tempStatusEnumArray[i];
            }
        }

        public void Temps_Update(bool showHexBool, int selfTestModeInt,
            UInt16[] tempHexUshortArray, float[] tempVoltsFloatArray,
            All_ControlColors.ETempStatus[] tempStatusEnumArray) 
        {
            //Modified in 1.3.6.28453, 1.3.7.28475
            ShowHexBool = showHexBool;
            // The properties are set before the loop so each child already holds the new mode, hex
            // and volts values when TextCell_Update runs.
            SelfTestModeInt = selfTestModeInt;
            TempHexUshortArray = tempHexUshortArray;
            TempVoltsFloatArray = tempVoltsFloatArray;
            TempStatusEnumArray = tempStatusEnumArray;

            for (int i = 0; i < _TOTAL_TEMP_INT; i++)
            {
                //Modified in 1.3.6.28453, 1.3.7.28475
                _gbx_temp[i].TextCell_Update();
                _gbx_temp[i].TempStatusEnum = tempStatusEnumArray[i];
            }
        }

        #endregion

        #region LEVEL 2 Methods

        //Modified in 1.3.6.15375, 1.3.7.15402
        private int readOnlyValueInt_Encode()
        {
            // This local hides the field of the same name; the field is only set by ReadOnly_Click
            // from the return value.
            int __readOnlyValueInt = 0;

            // Sum all so enable is only done once
            for (int i = 0; i < _TOTAL_TEMP_INT; i++)
            {
                __readOnlyValueInt |= _gbx_temp[i].ReadOnlyValueInt;
            }

            // Zero means no child reports a read-only choice, so every child drops its
            // NotSingleCellBool mark.
            if (__readOnlyValueInt == 0)
            {
                for (int i = 0; i < _TOTAL_TEMP_INT; i++)
                {
                    if (_gbx_temp[i].NotSingleCellBool)
                    {
                        _gbx_temp[i].NotSingleCellBool = false;
                    }
                }
            }
            else
            {
                // The OR'ed value minus one is used as an array index, so a value of 2 gives index
                // 1: _gbx_temp[1] keeps NotSingleCellBool false and _gbx_temp[0] and _gbx_temp[2]
                // are set true.
                int cell_index = __readOnlyValueInt - 1; // Steps down toget the index

                for (int i = 0; i < _TOTAL_TEMP_INT; i++)
                {
                    if (i == cell_index)
                    {
                        if (_gbx_temp[i].NotSingleCellBool)
                        {
                            _gbx_temp[i].NotSingleCellBool = false;
                        }
                    }
                    else
                    {
                        if (!_gbx_temp[i].NotSingleCellBool)
                        {
                            _gbx_temp[i].NotSingleCellBool = true;
                        }
                    }
                }
            }

            return __readOnlyValueInt;
        }

        private void gbx_temp_L0e_SelfTestModeInt_Update(int selfTestModeInt)
        {
            // There is no null guard here, so this needs _gbx_temp to be built. The constructor
            // does that before any caller can set SelfTestModeInt.
            for (int i = 0; i < _TOTAL_TEMP_INT; i++)
            {
                _gbx_temp[i].SelfTestModeInt = selfTestModeInt;
            }
        }

        #endregion

        #region LEVEL 3 Methods

        /// <summary>
        /// Captures the ReadOnly_Click combines the inputs and bubbles the event.
        /// </summary>
        /// <param name="sender">Object of event call.</param>
        /// <param name="e">Type of event call.</param>
        /// <remarks>
        /// Modified in 1.3.6.15375, 1.3.7.15402
        /// </remarks>
        protected void ReadOnly_Click(object sender, EventArgs e)
        {
            // Combine the checkbox inputs together
            __readOnlyValueInt = readOnlyValueInt_Encode();

            // Force it to go up to the next
            if (ReadOnlyClick != null) ReadOnlyClick(sender, e); // Fires the event, Needs (sender, emargs) "(this, new EventArgs())"

        }

        #endregion
    }
}
