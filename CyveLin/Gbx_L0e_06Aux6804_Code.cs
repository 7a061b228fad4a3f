/*
 * Displays six auxiliary channel cells (Gbx_L1e_Aux) in one UserControl and routes readings into
 * them. ReadAuxEnum picks a half-open window of cell indices. The hex and volts array setters copy
 * their entries into that window only, with entry 0 going to the window's first cell, so the
 * window must be set before the arrays, as both Aux_Update(readAuxEnum, ...) and
 * AuxAll06_ClearUpdate do. Status arrays are applied to all six cells. DoneStartAuxEnum marks
 * cells 3 to 6 as not converted when only two channels were started, and ShowHexBool pushes a hex
 * flag into every cell and redraws it.
 */
using System.Windows.Forms;

using DaltaZa;

namespace CyveLin
{
    public partial class Gbx_L0e_06Aux6804 : UserControl
    {
        #region ENUMS

        //Lxe_1h:34
        public enum EDoneStartAux
        {
            /// <summary>
            /// In doneStartAuxEnum_Set, None gives a start end of 1, AuxOnly 6 and AuxCells 2; only
            /// AuxCells flags cells 3 to 6 as not converted.
            /// </summary>
            None = 0,
            AuxOnly = 1,
            AuxCells = 2,
        }

        #endregion


        #region Constants and Fields:

        //Lxe_3h_Private:30
        const int _tOTALAUXINT = 6;

        //Lxe_4h:27
        Gbx_L1e_Aux[] _gbx_aux;

        //Lxe_4h:31
        int _startAuxStartInt;

        //Lxe_4h:32
        int _startAuxEndInt;

        //Lxe_4h:33
        int _readAuxStartInt;

        //Lxe_4h:34
        int _readAuxEndInt;

        #region PROPERTIES Storage: 

        //Lxe_5h_Property_v2018_07_23:33
        ushort[] __auxHexUshortArray;

        //Lxe_5h_Property_v2018_07_23:39
        All_ControlColors.ETempStatus[] __auxStatusEnumArray;

        //Lxe_5h_Property_v2018_07_23:33
        float[] __auxVoltsFloatArray;

        //Lxe_5h_Property_v2018_07_23:33
        EDoneStartAux __doneStartAuxEnum;

        //Lxe_5h_Property_v2018_07_23:33
        bool[] __notSingleAuxBoolArray;

        //Lxe_5h_Property_v2018_07_23:33
        TALTENO_Lv0_Device.EReadAux6804 __readAuxEnum;

        //Lxe_5h_Property_v2018_07_23:33
        bool __showHexBool;

        #endregion

        #endregion


        #region Methods

        #region Constructor and Initialize:

        //Lxe_6h_InitializeVariablesAndObjects:31
        private void initializeObjects()
        {
            // Every per-channel array is sized by _tOTALAUXINT (6), and the loops below index it
            // from 0 to 5.
            __auxHexUshortArray = new ushort[_tOTALAUXINT];
            __auxStatusEnumArray = new All_ControlColors.ETempStatus[_tOTALAUXINT];
            __auxVoltsFloatArray = new float[_tOTALAUXINT];
            __notSingleAuxBoolArray = new bool[_tOTALAUXINT];
            for (int i = 0; i < _tOTALAUXINT; i++)
            {
                __auxHexUshortArray[i] = 0;
                // StandBy matches the status the designer gives each cell.
                __auxStatusEnumArray[i] = All_ControlColors.ETempStatus.StandBy;
                __auxVoltsFloatArray[i] = 0.000f;
                __notSingleAuxBoolArray[i] = false;
            }
        }

        //Lxe_6h_InitializeVariablesAndObjects:89
        private void auxArray_L0e_Create()
        {
            // Index i holds gbx_Aux(i+1), so the designer fields must already exist; this is why
            // it runs after InitializeComponent.
            _gbx_aux = new Gbx_L1e_Aux[_tOTALAUXINT];
            _gbx_aux[0] = gbx_Aux1;
            _gbx_aux[1] = gbx_Aux2;
            _gbx_aux[2] = gbx_Aux3;
            _gbx_aux[3] = gbx_Aux4;
            _gbx_aux[4] = gbx_Aux5;
            _gbx_aux[5] = gbx_Aux6;
            for (int i = 0; i < _tOTALAUXINT; i++)
            {
                // Numbers are 1-based, so index 0 shows as cell 1, matching the designer values.
                _gbx_aux[i].CellNumberInt = i + 1;
            }
        }

        //Lxe_7h_Properties_v2015_10_29:26
        private void initializeProperties()
        {
            // These go through the property setters so their side effects run. None clears
            // NotConvertedAuxBool on cells 3 to 6, RDAUXXall06 opens the read window to 0..6, and
            // ShowHexBool = false does nothing because the field already defaults to false.
            DoneStartAuxEnum = EDoneStartAux.None;
            ReadAuxEnum = TALTENO_Lv0_Device.EReadAux6804.RDAUXXall06;
            ShowHexBool = false;
        }

        //Lxe_810_InitializeMethod:60
        private void initializeControl()
        {
            initializeObjects();
            //MUST BE: After Initialize Objects, But Before Properties are Set!!!
            InitializeComponent();
            //MUST BE: After Initialize Component (located in *.Designer.cs file)!!!
            auxArray_L0e_Create();
            // The property setters index _gbx_aux, so they must run after auxArray_L0e_Create or
            // they would hit a null array.
            initializeProperties();
        }

        #endregion

        #region Event Handlers Methods and Event Delegates (Code 110):

        //Lxe_9h_ConstructorMethod:23
        public Gbx_L0e_06Aux6804()
        {
            initializeControl();
        }
        #endregion


        #region Properties (Set) Methods (Code 210)

        //Lxe_Y_Set:21_A
        private void auxHexUshortArray_Set(ushort[] auxHexUshortArray)
        {
            __auxHexUshortArray = auxHexUshortArray;
            // a rebases the channel index to the start of the array. For RDAUXB (indices
            // 3..5), entries 0..2 go to gbx_Aux4..gbx_Aux6. The array needs at least
            // _readAuxEndInt - _readAuxStartInt entries, so ReadAuxEnum must be set before this
            // runs.
            for (int i = _readAuxStartInt; i < _readAuxEndInt; i++)
            {
                int a = i - _readAuxStartInt;
                _gbx_aux[i].CellHexUshort = auxHexUshortArray[a];
            }    
        }
        
                //Lxe_Y_Set:21_A
        private void auxVoltsFloatArray_Set(float[] auxVoltsFloatArray)
        {
            __auxVoltsFloatArray = auxVoltsFloatArray;
            // Rebased the same way as the hex setter, so the volts array needs at least as many
            // entries as the read window is wide.
            for (int i = _readAuxStartInt; i < _readAuxEndInt; i++)
            {
                int a = i - _readAuxStartInt;
                _gbx_aux[i].CellVoltsFloat = auxVoltsFloatArray[a];
            }    
        }


        //Lxe_Y_Set:28
        private void doneStartAuxEnum_Set(EDoneStartAux doneStartAuxEnum)
        {
            // Worked values, after the later increment: None gives s = 0, e = 1; AuxOnly gives 0,
            // 6; AuxCells gives 0, 2.
            int s = 0;
            int e = 0;
            bool notStart = false;
            
            __doneStartAuxEnum = doneStartAuxEnum;

            switch (doneStartAuxEnum)
            {
                case EDoneStartAux.AuxOnly:
                    s = 0;
                    e = _tOTALAUXINT - 1;
                    break;
                case EDoneStartAux.AuxCells:
                    s = 0;
                    e = 1;
                    break;
                case EDoneStartAux.None:
                default:
                    break;
            }
            //This is here in Both Cases
            e++;
            

            // Only AuxCells reaches e == 2, so only it sets notStart to true.
            if (e == (2))
            { notStart = true; } //Only Aux1 and Aux2 are Under Converted - for a Total of 2 AUX

            // Starting at 2 leaves gbx_Aux1 and gbx_Aux2 untouched; cells 3 to 6 take notStart.
            for (int i = 2 ; i < _tOTALAUXINT; i++)
            {
                // The flag is written only when it differs, so a repeated call leaves unchanged
                // cells alone.
                if (_gbx_aux[i].NotConvertedAuxBool != notStart)
                { _gbx_aux[i].NotConvertedAuxBool = notStart; }
            }
            
            // Stored as start inclusive and end exclusive, like the read window.
            _startAuxStartInt = s;
            _startAuxEndInt = e;
        }

        //Lxe_Y_Set:21_A
        private void readAuxEnum_Set(TALTENO_Lv0_Device.EReadAux6804 readAuxEnum)
        {
            int s = 0;
            int e = 0;

            __readAuxEnum = readAuxEnum;

            // Inclusive last indices before the increment: RDAUXA covers 0..2,
            // RDAUXB 3..5 and RDAUXXall06 all six. Any other value leaves s = e = 0, which
            // after the increment gives index 0 alone. The stored end is exclusive, so loops run i
            // < _readAuxEndInt.
            switch (readAuxEnum)
            {
                case TALTENO_Lv0_Device.EReadAux6804.RDAUXA:
                    s = 0;
                    e = 2;
                    break;
                case TALTENO_Lv0_Device.EReadAux6804.RDAUXB:
                    s = 3;
                    e = 5;
                    break;
                case TALTENO_Lv0_Device.EReadAux6804.RDAUXXall06:
                    s = 0;
                    e = _tOTALAUXINT - 1;
                    break;
                default:
                    break;
            }
            //This is Out of Switch
            e++;
            // Loops in this class run i from _readAuxStartInt while i < _readAuxEndInt.
            _readAuxStartInt = s;
            _readAuxEndInt = e;
        }

        //Lxe_9h_Properties_v2015_10_29:39
        private void showHexBool_Set(bool showHexBool)
        {
            __showHexBool = showHexBool;
            // All six cells get the flag and are redrawn at once, whatever the read window is.
            for (int i = 0; i < _tOTALAUXINT; i++)
            {
                _gbx_aux[i].ShowHexBool = showHexBool;
                _gbx_aux[i].TextCell_Update();
            }
        }

        #endregion

        #region PUBLIC Methods:
        //Lxe_Ah:20
        public void Aux_Clear(All_ControlColors.ETempStatus[] auxStatusEnumArray, bool[] tagClearAuxBoolArray)
        {
            // Covers all six cells regardless of the read window, so both arrays need six entries,
            // indexed by absolute cell position.
            int s = 0;
            int e = _tOTALAUXINT;
            
            // Stores the caller's array, and the loop below then reads the status for each cell
            // from it.
            AuxStatusEnumArray = auxStatusEnumArray;

            for (int i = s; i < e; i++)
            {
                _gbx_aux[i].AuxStatusEnum = __auxStatusEnumArray[i];
                // A true tag blanks the cell's text. A false tag redraws it from the values it
                // already holds.
                if (tagClearAuxBoolArray[i])
                { _gbx_aux[i].TextCell_Clear(); }
                else
                { _gbx_aux[i].TextCell_Update(); }
            }
        }

        //Lxe_Ah:46
        public void Aux_Update(All_ControlColors.ETempStatus[] auxStatusEnumArray)
        {
            // Applies status only; cell text is not redrawn here.
            int s = 0;
            int e = _tOTALAUXINT;


            AuxStatusEnumArray = auxStatusEnumArray;

            for (int i = s; i < e; i++)
            {
                _gbx_aux[i].AuxStatusEnum = __auxStatusEnumArray[i];
            }
        }

        //Lxe_Ah:60
        public void Aux_Update(TALTENO_Lv0_Device.EReadAux6804 readAuxEnum, int selfTestModeInt, ushort[] auxHexUshortArray, float[] auxVoltsFloatArray, All_ControlColors.ETempStatus[] auxStatusEnumArray)
        {
            // Setting the window first is required, because the two array setters below use it to
            // pick which cells get which entries.
            ReadAuxEnum = readAuxEnum;

            AuxHexUshortArray = auxHexUshortArray;
            AuxVoltsFloatArray = auxVoltsFloatArray;
            
            // Only cells inside the window are redrawn; the others keep their earlier text.
            for (int i = _readAuxStartInt; i < _readAuxEndInt; i++)
            {
                _gbx_aux[i].TextCell_Update();
            }
            
            // Status is applied to all six cells after the text refresh.
            Aux_Update(auxStatusEnumArray);
        }

        //Lxe_Ah:50_A
        public void AuxAll06_ClearUpdate(int selfTestModeInt, ushort[] auxHexUshortArray, 
            float[] auxVoltsFloatArray, All_ControlColors.ETempStatus[] auxStatusEnumArray, bool [] tagClearAuxBoolArray)
        {
            // Forcing the full window makes the setters and the loop cover indices 0 to 5, so the
            // input arrays map one-to-one onto cells.
            ReadAuxEnum = TALTENO_Lv0_Device.EReadAux6804.RDAUXXall06;

            AuxHexUshortArray = auxHexUshortArray;
            AuxVoltsFloatArray = auxVoltsFloatArray;

            for (int i = _readAuxStartInt; i < _readAuxEndInt; i++)
            {
                // The tag array is indexed by absolute cell position; with the window starting at
                // 0 this matches the rebased data arrays.
                if (tagClearAuxBoolArray[i])
                { _gbx_aux[i].TextCell_Clear(); }
                else
                { _gbx_aux[i].TextCell_Update(); }
            }
            
            Aux_Update(auxStatusEnumArray);
        }
        #endregion
        #endregion

        #region Properties
        
        //Lxe_L_Properties:8
        public ushort[] AuxHexUshortArray
        {
            // Write-only: the value goes straight into the visible cells of the current read
            // window.
            set { auxHexUshortArray_Set(value); }
        }

        //Lxe_L_Properties:5
        public All_ControlColors.ETempStatus[] AuxStatusEnumArray
        {
            get { return __auxStatusEnumArray; }
            // Replacing the array does not touch the cells; they take the new status only when
            // Aux_Update or Aux_Clear copies it in.
            set { __auxStatusEnumArray = value; }
        }

        //Lxe_L_Properties:14
        public float[] AuxVoltsFloatArray
        {
            set { auxVoltsFloatArray_Set(value); }
        }


        //Lxe_L_Properties:18
        public EDoneStartAux DoneStartAuxEnum
        {
            get { return __doneStartAuxEnum; }
            // The setter also moves the start range and may flip NotConvertedAuxBool on cells 3 to
            // 6.
            set { doneStartAuxEnum_Set(value); }
        }

        //Lxe_L_Properties:5
        public TALTENO_Lv0_Device.EReadAux6804 ReadAuxEnum
        {
            get { return __readAuxEnum; }
            // The setter recomputes _readAuxStartInt and _readAuxEndInt, which later array writes
            // depend on.
            set { readAuxEnum_Set(value); }
        }


        //Lxe_L_Properties:3
        public bool ShowHexBool
        {
            get { return __showHexBool; }
            set
            {
                // Assigning the current value does nothing, so the cells are not redrawn
                // needlessly.
                if (__showHexBool != value) { showHexBool_Set(value); }
            }
        }
        #endregion
    }
}
