/*
 * Builds the main window's device layer for up to ten battery-monitor boards and ties its controls
 * to one device object per board. The constructor first runs designer setup. It then creates the
 * DC590B interface, the refresh period and the charge checkbox array. Next it builds ten
 * TALTENO_Lv2_Dlog objects, gives each a board index and an address from pnl_BoardSelect, wires
 * composite-control events, labels the menu items and loads the CFGR group box from the board at
 * _brdCurrentIndexInt. A parallel group of methods builds ten OBDEREN6803_L1e_Status objects the
 * same way and ends with a configuration read, and most UI handlers forward to update or *_Fire
 * methods elsewhere in the class.
 */
using CyveLin;
using DaltaZa;
using SPI_Devices;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PELDAFEN
{
    public partial class Form1 : Form
    {
        // ----------------------------------------------------
        // CLASS ENUMERATIONS

        // Various numbers

        protected const int _nUMBERDEVICESINT = 10;

        // Various status structures

        protected const All_ControlColors.EBtnStatus _nORMALSTATUSENUM = All_ControlColors.EBtnStatus.Normal;
        /// <summary>
        /// These constants alias All_ControlColors.EBtnStatus members, so a status can be passed as
        /// a short name, and being const they are fixed at compile time.
        /// </summary>
        protected const All_ControlColors.EBtnStatus _rEMINDSTATUSENUM = All_ControlColors.EBtnStatus.Remind;
        protected const All_ControlColors.EBtnStatus _kEEPAWAKESTATUSENUM = All_ControlColors.EBtnStatus.KeepAwake;
        protected const All_ControlColors.EBtnStatus _dCCPERMITSTATUSENUM = All_ControlColors.EBtnStatus.DCCPermit;

        // Datalog enumeration constants

        protected const All_ControlColors.EDatalogMode _dISABLEDDLOGENUM = All_ControlColors.EDatalogMode.Disabled;
        /// <summary>
        /// Aliases of the three All_ControlColors.EDatalogMode members, used the same way as the
        /// status constants above.
        /// </summary>
        protected const All_ControlColors.EDatalogMode _eNABLEDDLOGENUM = All_ControlColors.EDatalogMode.Enabled;
        protected const All_ControlColors.EDatalogMode _cOLLECTINGDLOGENUM = All_ControlColors.EDatalogMode.Collecting;
      
        // ----------------------------------------------------
        // CLASS VARIABLES

        protected CheckBox[] _chk_ChargeArray = null;

        // Various 'instrument' strings

        protected int _brdTotalInt = 1; // Can only use the first device

       // Various instruments

        protected SPI_Lv2_DC590_330xSpecific DC590B;
        
        // SMBus instruments

        protected OBDEREN6803_L1e_Status OBDEREN6803_0;
        protected OBDEREN6803_L1e_Status OBDEREN6803_1;
        protected OBDEREN6803_L1e_Status OBDEREN6803_2;
        protected OBDEREN6803_L1e_Status OBDEREN6803_3;
        protected OBDEREN6803_L1e_Status OBDEREN6803_4;
        protected OBDEREN6803_L1e_Status OBDEREN6803_5;
        protected OBDEREN6803_L1e_Status OBDEREN6803_6;
        protected OBDEREN6803_L1e_Status OBDEREN6803_7;
        protected OBDEREN6803_L1e_Status OBDEREN6803_8;
        protected OBDEREN6803_L1e_Status OBDEREN6803_9;

        /// <summary>
        /// Holds OBDEREN6803_0 to OBDEREN6803_9 in order, so slot i is board i. It stays null until
        /// initializeObjects_6803 runs, and the constructor's own steps do not include that call.
        /// </summary>
        protected OBDEREN6803_L1e_Status[] OBDEREN6803Array;

        /// <summary>
        /// Each of the ten objects is built with whatever _addressableBool holds when
        /// initializeObjects_6804 runs, so all ten share one addressing mode at creation.
        /// </summary>
        protected TALTENO_Lv2_Dlog TALTENO_0;
        protected TALTENO_Lv2_Dlog TALTENO_1;
        protected TALTENO_Lv2_Dlog TALTENO_2;
        protected TALTENO_Lv2_Dlog TALTENO_3;
        protected TALTENO_Lv2_Dlog TALTENO_4;
        protected TALTENO_Lv2_Dlog TALTENO_5;
        protected TALTENO_Lv2_Dlog TALTENO_6;
        protected TALTENO_Lv2_Dlog TALTENO_7;
        protected TALTENO_Lv2_Dlog TALTENO_8;
        protected TALTENO_Lv2_Dlog TALTENO_9;

        /// <summary>
        /// Holds the same objects as TALTENO_0 to TALTENO_9. The slot number equals the board index
        /// used everywhere else.
        /// </summary>
        protected TALTENO_Lv2_Dlog[] TALTENOArray;

        // SMBus read, write and status arrays

        protected static byte[] _currentWrByteArray;

        // SMBus array with ISO waking argument for addresses

        protected static byte[] _iSOWakeUpByteArray;

        // Form controls

        private IContainer components;
        /// <summary>
        /// Designer-managed controls; the constructor calls InitializeComponent before any
        /// initialize method that reads them.
        /// </summary>
        protected Gbx_L0e_12Cells gbx_12Cells;
        protected MenuStrip menuStrip1;
        protected ToolStripMenuItem frm_mnu_File;
        protected Gbx_L0e_CFGR gbx_CFGR;
        protected Gbx_L0e_CDC gbx_CDC;
        protected Gbx_L0e_FLGR gbx_FLGR;
        protected Gbx_L0e_03Temps gbx_3Temps;
        protected TabControl frm_tab_SetupDiagnostics;
        protected TabPage tabPgCFGR0vUVVOV;
        protected TabPage tabPgDGNR;
        protected Gbx_L0e_DGNR gbx_DGNR;
        /// <summary>
        /// Its Interval multiplied by _measureResetInt gives _measureRefreshmSInt.
        /// </summary>
        protected Timer timer1;
        protected Gbx_L0e_VUVVOV gbx_VUVVOV;
        protected TextBox txt_DCCMaskInt;
        protected Label lbl_DCCMaskInt;
        protected Label lbl_ReadOnlyCellInt;
        protected TextBox txt_ReadOnlyCellInt;
        protected Label lbl_ReadOnlyTempInt;
        protected TextBox txt_ReadOnlyTempInt;
        protected Label lbl_Cell;
        protected Label lbl_Temp;
        protected Pnl_L0e_BrdSelect pnl_BoardSelect;
        protected Label lbl_PnlStatus;
        protected TextBox txt_PnlStatus;
        protected Gbx_L0e_PEC gbx_PEC;
        protected Label lbl_VUVwriteCurrent1;
        protected TextBox txt_VUVwriteCurrent;
        protected Label lbl_VUVadjustCurrent1;
        protected TextBox txt_VUVadjustCurrent;
        protected Label lbl_VOVadjustCurrent1;
        protected TextBox txt_VOVadjustCurrent;
        protected Label lbl_VOVwriteCurrent1;
        protected TextBox txt_VOVwriteCurrent;
        protected Label lbl_RDWRCFGModeInt1;
        protected TextBox txt_RDWRCFGModeInt;
        protected Gbx_L0e_OverAll gbx_OverAll;
        protected GroupBox gbx_Debug;
        protected GroupBox frm_gbx_CellsFlagsTemps;
        protected TabControl frm_tabOnly_NormSelfTest;
        protected TabPage tabPgNormal;
        protected TabPage tabPgSelfTest;
        protected Btn_Lv1_CmdSingle1Title btn_PLADC;
        protected Btn_Lv1_CmdSingle1Title btn_PLINT;
        protected Btn_Lv1_CmdSingle1Title btn_RDCFG;
        protected Btn_Lv1_CmdSingle1Title btn_WRCFG;
        protected Btn_Lv1_CmdSingle1Title btn_RDTMP;
        protected Btn_Lv1_CmdSingle1Title btn_STTMPAD;
        protected GroupBox frm_gbx_ReadDisplay;
        protected GroupBox frm_gbx_CmdDCCPermit;
        protected Btn_Lv1_CmdSingle1Title btn_STOWDC;
        protected Btn_L2e_CmdSingle2Title btn_STCVDC;
        protected GroupBox frm_gbx_CmdReadCells;
        protected Btn_Lv1_CmdDual1Title btn_RDCVCA;
        protected Btn_Lv1_CmdDual1Title btn_RDCVDB;
        protected Btn_L2e_CmdSingle2Title btn_RDCV;
        protected GroupBox frm_gbx_CmdNormal;
        protected Btn_Lv1_CmdSingle1Title btn_STOWAD;
        protected Btn_L2e_CmdSingle2Title btn_STCVAD;
        protected Btn_Lv1_CmdSingle1Title btn_RDFLG;
        protected Rdo_L0e_VoltsHex rdo_VoltsHex;
        protected Gbx_L0e_SelfTestMode gbx_SelfTestMode;
        protected Btn_L2e_CmdSingle2Title btn_RDDGNR;
        protected Btn_L2e_CmdSingle2Title btn_DAGN;
        protected Button btn_TrialPollingRDCV;
        protected Pnl_L0e_OBDERENLogoDevice pnl_OBDERENLogoDevice;
        protected Label lbl_VOVadjustCurrent2;
        protected Label lbl_VOVwriteCurrent2;
        protected Label lbl_VUVadjustCurrent2;
        protected Label lbl_RDWRCFGModeInt2;
        protected Label lbl_VUVwriteCurrent2;
        protected Label lbl_AddressByte2;
        protected TextBox txt_AddressByte;
        protected Label lbl_AddressByte1;
        protected Label lbl_AddressInt2;
        protected TextBox txt_AddressInt;
        protected Label lbl_AddressInt1;
        protected Gbx_L0e_12Cells6804 gbx_12Cells6804;
        protected TabControl frm_tab_AuxStatus6804;
        protected TabPage tabPgAuxiliary;
        protected TabPage tabPgStatus;
        protected TabControl frm_tab_GeneralDCTO6804;
        protected TabPage tabPgGeneral;
        protected TabPage tabPgDischargeTO;
        protected Gbx_L0e_VUVVOV6804 gbx_VUVVOV6804;
        protected Gbx_L0e_SelfTest6804 gbx_SelfTest6804;
        protected Gbx_L0e_ADCset6804 gbx_ADCset6804;
        protected Gbx_L0e_ReadDisplay6804 gbx_ReadDisplay6804;
        protected Gbx_L0e_Isource6804 gbx_Isource6804;
        protected Btn_L2e_CmdDual1Title3Line btn_RDAUXBA;
        protected GroupBox frm_gbx_ReadAux;
        protected GroupBox frm_gbx_ReadStatus;
        protected Btn_L2e_CmdDual1Title3Line btn_RDSTATBA;
        protected GroupBox frm_gbx_StartAux;
        protected Btn_L2e_CmdSingle1Title3Line btn_ADAX;
        protected GroupBox frm_gbx_StartStatus;
        protected Btn_L2e_CmdSingle1Title3Line btn_ADSTAT;
        protected Label lbl_AUXDisplay;
        protected Label lbl_AUXADCMode;
        protected Label lbl_AUXReturn;
        protected Label lbl_STATReturn;
        protected Label lbl_STATADCMode;
        protected Label lbl_STATDisplay;
        protected Pnl_L0e_RefOn pnl_RefOn;
        protected ComboBox cmb_BatteryMonitorSelect;
        protected Label lbl_BatteryMonitorSelect;
        protected Btn_Lv1_CmdSingle1Title btn_ADCVAXDC;
        protected Btn_Lv1_CmdSingle1Title btn_ADCVAX;
        protected TextBox txt_Enum;
        protected Label lbl_Enum;
        protected Label lbl_MessageStatus;
        protected Button btn_6804TrialADCV3RDCVx;
        protected Button btn_CONTINUOUS;
        protected Button btn_LOWCURRENT;
        protected Label lbl_CONTINUOUS;
        protected Label lbl_CONTINUOUSBack;
        protected Gbx_L0e_StatusLegend gbx_StatusLegend;
        protected ToolStripMenuItem frm_mnu_DeviceSelect;
        protected ToolStripMenuItem itm_6804_1_DChain;
        protected ToolStripMenuItem itm_6804_2_Addr;
        protected Pnl_L0e_Datalog pnl_Datalog;
        protected ToolStripMenuItem frm_mnu_Datalog;
        protected ToolStripMenuItem itm_RefreshRate;
        protected ToolStripMenuItem itm_DateTimeStamp;
        protected ToolStripMenuItem itm_EnableDatalog;
        protected Gbx_L0e_CONTINUOUSCells6804 gbx_CONTINUOUSCells6804;
        protected Gbx_L0e_06Aux6804 gbx_06Aux6804;
        protected Gbx_L0e_PEC6804 gbx_PEC6804;
        protected TabControl frm_tabOnly_GeneralDCTO6804;
        protected TabPage tabPgGEN;
        protected TabPage tabPgDCTO;
        protected GroupBox gbx_ChargeStatusTest;
        /// <summary>
        /// The twelve charge checkboxes are gathered into _chk_ChargeArray in cell order, C01 in
        /// slot 0 through C12 in slot 11.
        /// </summary>
        protected CheckBox chk_ChargeC12;
        protected CheckBox chk_ChargeC11;
        protected CheckBox chk_ChargeC09;
        protected CheckBox chk_ChargeC10;
        protected CheckBox chk_ChargeC01;
        protected CheckBox chk_ChargeC02;
        protected CheckBox chk_ChargeC03;
        protected CheckBox chk_ChargeC04;
        protected CheckBox chk_ChargeC05;
        protected CheckBox chk_ChargeC06;
        protected CheckBox chk_ChargeC07;
        protected CheckBox chk_ChargeC08;
        protected Button btn_ChargeColor;
        protected Gbx_L0e_07of08Stat6804 gbx_07of08Stat6804;
        protected ToolStripMenuItem itm_Exit;

        // ----------------------------------------------------
        // CLASS CONSTRUCTORS

        public Form1()
        {
            // Must run first, because the later steps read timer1, the chk_Charge boxes,
            // pnl_BoardSelect, the menu items, gbx_CFGR and txt_Enum.
            InitializeComponent();
            // Sets the refresh period and builds _chk_ChargeArray. It does not touch TALTENOArray,
            // so it can safely precede the device setup.
            initializeObjects_680x();
            // Uses _addressableBool as it stands at this point for all ten device objects, then
            // loads gbx_CFGR from the board at _brdCurrentIndexInt.
            initializeForm_6804();
            // Runs last and only writes txt_Enum.
            enumConversionToText();
        }

        /// <summary>
        /// Maps the twelve cell checkboxes so that cell n (counting from 1) sits in slot n-1. Slot
        /// 10 is indexed through _nUMBERDEVICESINT, whose value is 10, so this mapping depends on
        /// that constant staying 10.
        /// </summary>
        protected void chk_ChargeArray_Create()
        {
            _chk_ChargeArray = new CheckBox[12];

            _chk_ChargeArray[0] = chk_ChargeC01;
            _chk_ChargeArray[1] = chk_ChargeC02;
            _chk_ChargeArray[2] = chk_ChargeC03;
            _chk_ChargeArray[3] = chk_ChargeC04;
            _chk_ChargeArray[4] = chk_ChargeC05;
            _chk_ChargeArray[5] = chk_ChargeC06;
            _chk_ChargeArray[6] = chk_ChargeC07;
            _chk_ChargeArray[7] = chk_ChargeC08;
            _chk_ChargeArray[8] = chk_ChargeC09;
            _chk_ChargeArray[9] = chk_ChargeC10;
            _chk_ChargeArray[_nUMBERDEVICESINT] = chk_ChargeC11;
            _chk_ChargeArray[11] = chk_ChargeC12; 

           return;
        }

        /// <summary>
        /// Copies the twelve checkbox states into one bool array and passes that same array to both
        /// the adjust and the write charge-status properties of the current board. _chk_ChargeArray
        /// must already be built, or the first lookup throws NullReferenceException.
        /// </summary>
        protected void chargeStatusFunctionality_Test()
        {
            bool[] tempWriteBoolArray = new bool[12];

            for (int cellInt = 0; cellInt < 12; cellInt++)
            {
                tempWriteBoolArray[cellInt] = _chk_ChargeArray[cellInt].Checked;
            }

            TALTENOArray[_brdCurrentIndexInt].ChargeStatusAdjustBoolArray = tempWriteBoolArray;
            TALTENOArray[_brdCurrentIndexInt].ChargeStatusWriteBoolArray = tempWriteBoolArray;

            return;
        }

        /// <summary>
        /// Works in the opposite direction to chargeStatusFunctionality_Test: it clones the current
        /// board's adjust array and checks each box from its slot. That array must hold at least
        /// twelve entries, or the loop throws IndexOutOfRangeException.
        /// </summary>
        protected void local_chk_ChargeArray_Update()
        {
            bool[] tempRcvBoolArray = (bool[])TALTENOArray[_brdCurrentIndexInt].ChargeStatusAdjustBoolArray.Clone();

            for (int cellInt = 0; cellInt < 12; cellInt++)
            {
                _chk_ChargeArray[cellInt].Checked = tempRcvBoolArray[cellInt];
            }

            return;
        }

        // ----------------------------------------------------
        // CLASS METHODS
        // Class Debugging

         public bool DebugModeBool
        {
            // The getter returns the backing field directly, but the setter does not assign it
            // here; it passes the value to developmentModeBool.
            get { return __debugModeBool; }
            set { developmentModeBool(value); }
        }
        
        /// <summary>
        /// Obtains millisecond refresh rate to meter voltage status
        /// </summary>
        protected void measureRefreshmSInt_Get()
        {
            // Example: with timer1.Interval at 250 and _measureResetInt at 2, _measureRefreshmSInt
            // becomes 500. The value is only recomputed when this method is called, so a later
            // change to Interval or the reset count is not reflected until it is called again.
            _measureRefreshmSInt = timer1.Interval * _measureResetInt;
        }

        // the SPI and SMBus arrays
        protected void initializeObjects_680x()
        {
            // The reset count is set before measureRefreshmSInt_Get, which multiplies by it.
            // Swapping these two steps would compute the period from the previous count.
            DC590B = new SPI_Lv2_DC590_330xSpecific();
            _measureResetInt = 2;
            measureRefreshmSInt_Get();
            // Needs the checkbox fields from InitializeComponent, since it copies their references
            // into the array.
            chk_ChargeArray_Create();
        }

        protected void enumConversionToText()
        {
            // Writes PLADC's numeric value as four uppercase hex digits and then overwrites the
            // box with the member name, so only the name remains in txt_Enum.
            TALTENO_Lv0_Device.ECmd6804 tempLTCenum = TALTENO_Lv0_Device.ECmd6804.PLADC;
            string tempString = "";

            int tempInt = 0;

            tempInt = (int)tempLTCenum;
            tempString = tempInt.ToString("X4");

            txt_Enum.Text = tempString;

            tempString = tempLTCenum.ToString();
            txt_Enum.Text = tempString;

            return;
        }

        /// <summary>
        /// Builds the ten 6803 status objects with the current _addressableBool, stores them in
        /// OBDEREN6803Array in board order and allocates the four-byte write buffer. Because
        /// _currentWrByteArray is static, all Form1 instances share it, and each call replaces it
        /// with a new array.
        /// </summary>
        protected void initializeObjects_6803()
        {
            // Create SMBUS Class for device[a] using device address AD0-76
            OBDEREN6803_0 = new OBDEREN6803_L1e_Status(_addressableBool);
            OBDEREN6803_1 = new OBDEREN6803_L1e_Status(_addressableBool);
            OBDEREN6803_2 = new OBDEREN6803_L1e_Status(_addressableBool);
            OBDEREN6803_3 = new OBDEREN6803_L1e_Status(_addressableBool);
            OBDEREN6803_4 = new OBDEREN6803_L1e_Status(_addressableBool);
            OBDEREN6803_5 = new OBDEREN6803_L1e_Status(_addressableBool);
            OBDEREN6803_6 = new OBDEREN6803_L1e_Status(_addressableBool);
            OBDEREN6803_7 = new OBDEREN6803_L1e_Status(_addressableBool);
            OBDEREN6803_8 = new OBDEREN6803_L1e_Status(_addressableBool);
            OBDEREN6803_9 = new OBDEREN6803_L1e_Status(_addressableBool);

            //Array for commands
            OBDEREN6803Array = new OBDEREN6803_L1e_Status[_nUMBERDEVICESINT]; //Range1 to 10 hardcoded, 0 to 9 numbered.
            //Array for commands to board 
            OBDEREN6803Array[0] = OBDEREN6803_0;
            OBDEREN6803Array[1] = OBDEREN6803_1;
            OBDEREN6803Array[2] = OBDEREN6803_2;
            OBDEREN6803Array[3] = OBDEREN6803_3;
            OBDEREN6803Array[4] = OBDEREN6803_4;
            OBDEREN6803Array[5] = OBDEREN6803_5;
            OBDEREN6803Array[6] = OBDEREN6803_6;
            OBDEREN6803Array[7] = OBDEREN6803_7;
            OBDEREN6803Array[8] = OBDEREN6803_8;
            OBDEREN6803Array[9] = OBDEREN6803_9;

            _currentWrByteArray = new byte[4];

            return;
        }

        protected void set_AddressBytes_6803()
        {
            // The same rule applies as for the TALTENO addresses: the panel's byte array needs at
            // least ten entries.
            for (int i = 0; i < _nUMBERDEVICESINT; i++)
            {
                // Copies slot i of the panel's byte array to board i. The board objects must
                // already exist, so initializeObjects_6803 has to run before this.
                OBDEREN6803Array[i].AddressByte = pnl_BoardSelect.AddressByteArray[i];
            }

            return;
        }

        /// <summary>
        /// Sets up the 6803 path in the same order as initializeForm_6804: objects, addresses,
        /// events, monitor selection, display reset, CFGR load from the current board, and finally
        /// a configuration read.
        /// </summary>
        protected void initializeForm_6803()
        {
            initializeObjects_6803();

            // Yield Address Byte for any boards setup as such
            set_AddressBytes_6803();

            add_Custom_CompositeControls_BubbleEvents();

             // Should be in XML definition file
            cmb_BatteryMonitorSelect.Text = "TALTENO-1 DCHAIN";
            // Applies the combo text that was just set.
            cmb_batteryMonitorSelect_Set();

            gbx_DGNR.Diagnostics_Clear();

            // The CDC box gets a plain byte copy, and the CFGR arrays are cloned so the group box
            // holds arrays separate from the device object's.
            gbx_CDC.CFGR0adjustByte = OBDEREN6803Array[_brdCurrentIndexInt].CFGR0adjustByte;
            gbx_CFGR.CFGRadjustByteArray = (byte[])OBDEREN6803Array[_brdCurrentIndexInt].CFGRadjustByteArray.Clone(); //gbx_CFGR.CFGRadjustByteArray is the array everything was written in gbx_CFGR
            gbx_CFGR.CFGRadjustMatchBoolArray = (bool[])OBDEREN6803Array[_brdCurrentIndexInt].CFGRadjustMatchBoolArray.Clone();

            // Passes _brdTotalInt as the board count, which starts at 1, along with the current
            // board index and the addressing mode.
            singleShot_ReadConfig6803(_brdTotalInt, _brdCurrentIndexInt, _addressableBool);
            
            return;
        }

        /// <summary>
        /// Creates the ten TALTENO objects, stores them in TALTENOArray by board index and stamps
        /// each with its own BrdIndexInt, so an object taken from the array knows its slot. It also
        /// allocates the two-entry static wake-up buffer, which all Form1 instances share.
        /// </summary>
        protected void initializeObjects_6804()
        {
            // Create SMBUS Class for device[a] using aAD0-76, ac=PECNone, ChrgArray
           TALTENO_0 = new TALTENO_Lv2_Dlog (_addressableBool);
           TALTENO_1 = new TALTENO_Lv2_Dlog (_addressableBool);
           TALTENO_2 = new TALTENO_Lv2_Dlog (_addressableBool);
           TALTENO_3 = new TALTENO_Lv2_Dlog (_addressableBool);
           TALTENO_4 = new TALTENO_Lv2_Dlog (_addressableBool);
           TALTENO_5 = new TALTENO_Lv2_Dlog (_addressableBool);
           TALTENO_6 = new TALTENO_Lv2_Dlog (_addressableBool);
           TALTENO_7 = new TALTENO_Lv2_Dlog (_addressableBool);
           TALTENO_8 = new TALTENO_Lv2_Dlog (_addressableBool);
           TALTENO_9 = new TALTENO_Lv2_Dlog (_addressableBool);

           TALTENOArray = new TALTENO_Lv2_Dlog[_nUMBERDEVICESINT];   //Array for commands
           TALTENOArray[0] = TALTENO_0;
           TALTENOArray[1] = TALTENO_1;
           TALTENOArray[2] = TALTENO_2;
           TALTENOArray[3] = TALTENO_3;
           TALTENOArray[4] = TALTENO_4;
           TALTENOArray[5] = TALTENO_5;
           TALTENOArray[6] = TALTENO_6;
           TALTENOArray[7] = TALTENO_7;
           TALTENOArray[8] = TALTENO_8;
           TALTENOArray[9] = TALTENO_9;

           // Slot i gets BrdIndexInt i; for example, TALTENO_7 gets 7.
           for (int dvcInt = 0; dvcInt < _nUMBERDEVICESINT; dvcInt++)
           {
               TALTENOArray[dvcInt].BrdIndexInt = dvcInt;
           }

           // Array with ISO waking sequence for addresses and global address 
           _iSOWakeUpByteArray = new byte[2];

           return;
        }

        /// <summary>
        /// Gives board i the address at index i of pnl_BoardSelect.AddressIntArray. That array
        /// needs at least ten entries, and TALTENOArray must already be filled, or the loop throws.
        /// </summary>
        protected void set_AddressBytes_6804()
        {
            for (int i = 0; i < _nUMBERDEVICESINT; i++)
            {
                TALTENOArray[i].AddressInt = pnl_BoardSelect.AddressIntArray[i];
            }

            return;
        }

        /// <summary>
        /// Unchecks the addressable menu item, applies that device choice, then labels both device
        /// items and the datalog item from the names and folder returned by
        /// All_ControlColors.BatteryMonitorInfo_Out.
        /// </summary>
        protected void set_FormMenuItems_6804()
        {
            All_ControlColors.EBatteryMonitor tempBMenum = All_ControlColors.EBatteryMonitor.TALTENO_1;
            // Slot 0 takes the TALTENO_1 name and slot 1 the TALTENO_2 name.
            string[] tempAddressingArray = { "", "" };
            bool tempAddressingBool = false;
            string tempString = "";

            // The item is unchecked before it is handed to itm_680xDevice_Set, so that call sees
            // it in the unchecked state.
            itm_6804_2_Addr.Checked = false;
            itm_680xDevice_Set(itm_6804_2_Addr);

            // Button may not be bound yet, so update button text here.
            All_ControlColors.BatteryMonitorInfo_Out(tempBMenum, out tempAddressingArray[0], out tempAddressingBool, out tempString);
            // The second call reuses the same out variables, so tempAddressingBool and tempString
            // end up holding the TALTENO_2 values. The folder shown in the datalog menu text is
            // therefore the one returned for TALTENO_2.
            tempBMenum = All_ControlColors.EBatteryMonitor.TALTENO_2;
            All_ControlColors.BatteryMonitorInfo_Out(tempBMenum, out tempAddressingArray[1], out tempAddressingBool, out tempString);

            // Example: if the first call returns the name X, this item reads "X Daisy-Chainable";
            // the addressable item gets the second name followed by " Addressable".
            itm_6804_1_DChain.Text = tempAddressingArray[0] + " Daisy-Chainable";
            itm_6804_2_Addr.Text = tempAddressingArray[1] + " Addressable";

            itm_DateTimeStamp.Text = "Date and time stamped *.csv stored in " + tempString; // Show folder path for saving file

            return;
        }

        /// <summary>
        /// Loads gbx_CFGR from the board at _brdCurrentIndexInt. Scalar bytes and match flags are
        /// copied by value, and arrays are passed as clones so edits made in the group box do not
        /// change the device's arrays through a shared reference.
        /// </summary>
        protected void set_CFGRcontrols_6804()
        {
            byte cFGR0adjustByte = 0;
            bool cFGR0adjustMatchBool = false;
            byte cFGR5adjustByte = 0;
            bool cFGR5adjustMatchBool = false;

            // Each device property is read once into a local and then assigned to the group box.
            cFGR0adjustByte = TALTENOArray[_brdCurrentIndexInt].CFGR0adjustByte;
            cFGR0adjustMatchBool = TALTENOArray[_brdCurrentIndexInt].CFGR0adjustMatchBool;
            cFGR5adjustByte = TALTENOArray[_brdCurrentIndexInt].CFGR5adjustByte;
            cFGR5adjustMatchBool = TALTENOArray[_brdCurrentIndexInt].CFGR5adjustMatchBool;

            // GF Power on reset value
            gbx_CFGR.CFGR0adjustByte = cFGR0adjustByte;
            gbx_CFGR.CFGR0adjustMatchBool = cFGR0adjustMatchBool;
            gbx_CFGR.CFGR5adjustByte = cFGR5adjustByte;
            gbx_CFGR.CFGR5adjustMatchBool = cFGR5adjustMatchBool;
            
            gbx_CFGR.CFGR123adjustByteArray = (byte[])TALTENOArray[_brdCurrentIndexInt].CFGR123adjustByteArray.Clone();
            gbx_CFGR.CFGR123adjustMatchBoolArray = (bool[])TALTENOArray[_brdCurrentIndexInt].CFGR123adjustMatchBoolArray.Clone();


            // Control Integrity check requirement
            gbx_CFGR.CFGR45adjustByteArray = (byte[])TALTENOArray[_brdCurrentIndexInt].CFGR45adjustByteArray.Clone(); //gbx_CFGR.CFGRadjustByteArray is the array everything was written in gbx_CFGR
            gbx_CFGR.CFGR45adjustMatchBoolArray = (bool[])TALTENOArray[_brdCurrentIndexInt].CFGR45adjustMatchBoolArray.Clone();


            // Combined General purpose
            gbx_CFGR.CFGRadjustByteArray = (byte[])TALTENOArray[_brdCurrentIndexInt].CFGRadjustByteArray.Clone();
            gbx_CFGR.CFGRadjustMatchBoolArray = (bool[])TALTENOArray[_brdCurrentIndexInt].CFGRadjustMatchBoolArray.Clone();
 
            return;
        }
        /// <summary>
        /// Builds the 6804 device layer and loads the first view of it; it is called from the
        /// constructor after the refresh period and checkbox array are set up.
        /// </summary>
        protected void initializeForm_6804()
        {
            // Order matters here. Device objects must exist before addresses are assigned to them,
            // and the CFGR controls read from TALTENOArray, so the objects come first.
            initializeObjects_6804();

            // Yield Address Byte for any boards setup as such
            set_AddressBytes_6804();
            
            add_Custom_CompositeControls_BubbleEvents();

            set_FormMenuItems_6804();
           
            // Reads TALTENOArray[_brdCurrentIndexInt], so the array must already be filled.
            set_CFGRcontrols_6804();
        }
        // ----------------------------------------------------
        // GUI ------------------——---------------------------
        // ****************------------------------------------
        // FORM LOAD EVENTS

        protected void Form1_Load(object sender, EventArgs e)
        {
            // Goes through the DebugModeBool setter, so developmentModeBool runs with false when
            // the form loads.
            DebugModeBool = false;
        }

        // ****************------------------------------------
        // FORM CLICK EVENTS

        protected void gbx_3Temps_ReadOnlyClick(object sender, EventArgs e)
        {
            // Shows the value as at least two uppercase hex digits; for example, 10 shows as 0A
            // and 300 as 12C.
            txt_ReadOnlyTempInt.Text = gbx_3Temps.ReadOnlyValueInt.ToString("X2");
        }

        protected void gbx_CDC_CFGR0Click(object sender, EventArgs e)
        {
            // Refreshes the IO-mode display after a CFGR0 bit is clicked in the CDC box.
            local_IOModeAdjustDisplay_Update();
        }

        protected void btn_PLINT_BtnCmdClick(object sender, EventArgs e)
        {
            // The command part of the composite button sends the action through
            // btn_SingleShot_PLINT680x_Fire.
            btn_SingleShot_PLINT680x_Fire();
        }

        protected void btn_PLINT_ChkClick(object sender, EventArgs e)
        {
            // The checkbox part of the same composite button takes a separate path from the
            // command click above.
            chk_SingleShot_PLINT680x_Fire();
        }

        protected void gbx_CDC_GlobalCFGR0Click(object sender, EventArgs e)
        {
            // Global CFGR0 clicks in the CDC box are handled by their own fire method, apart from
            // the per-bit click that only refreshes the IO-mode display.
            gbx_CDC_GlobalCFGR0_Fire();
        }

        protected void gbx_VUVVOV_GlobalCFGR45Click(object sender, EventArgs e)
        {
            gbx_VUVVOV_GlobalCFGR45_Fire();
        }

        protected void gbx_VUVVOV_NumVUVKeyPressEnter(object sender, EventArgs e)
        {
            // Pressing Enter in the undervoltage field moves focus to the write-configuration
            // button, so the next key press acts on that button.
            btn_WRCFG.Focus();
        }

        protected void gbx_VUVVOV_NumVOVKeyPressEnter(object sender, EventArgs e)
        {
            // Same as for the undervoltage field: Enter in the overvoltage field moves focus to
            // the write-configuration button.
            btn_WRCFG.Focus();
        }

        protected void btn_RDTMP_BtnCmdClick(object sender, EventArgs e)
        {
            btn_SingleShot_ReadTemps_Fire();
        }

        protected void btn_STTMPAD_BtnCmdClick(object sender, EventArgs e)
        {
            btn_SingleShot_StartTemps_Fire();
        }

        protected void btn_STTMPAD_ChkClick(object sender, EventArgs e)
        {
            // As with PLINT, the checkbox of the temperature-start button has its own handler,
            // separate from the command click.
            chk_SingleShot_StartTemps_Fire();
        }

        protected void btn_RDFLG_BtnCmdClick(object sender, EventArgs e)
        {
            btn_SingleShot_RDFLG680x_Fire();
        }

        protected void btn_DAGN_BtnCmdClick(object sender, EventArgs e)
        {
            btn_SingleShot_StartDiagnostics_Fire();
        }

        protected void btn_DAGN_ChkClick(object sender, EventArgs e)
        {
            // Checkbox path of the diagnostics-start button, kept apart from the command click
            // above.
            chk_SingleShot_StartDiagnostics_Fire();
        }

        protected void btn_RDDGNR_BtnCmdClick(object sender, EventArgs e)
        {
            btn_SingleShot_ReadDiagnostics_Fire();
        }

        protected void btn_TrialPollingRDCV_Click(object sender, EventArgs e)
        {
            trial_SingleShot_StartReadCells();
        }

        protected void cmb_BatteryMonitorSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-applies the monitor selection each time the combo's selected index changes.
            cmb_batteryMonitorSelect_Set();
        }

        protected void frm_tabOnly_NormSelfTest_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching between the normal and self-test tabs hands off to
            // frm_tabOnly_NormSelfTest680x_Select.
            frm_tabOnly_NormSelfTest680x_Select();
        }

        protected void frm_tab_SetupDiagnostics_SelectedIndexChanged(object sender, EventArgs e)
        {
            frm_tab_SetupDiagnostics_Select();
        }
        
        protected void gbx_VUVVOV_NumVUVClick(object sender, EventArgs e)
        {
            // Click and Validated run the same two steps, so a value changed by clicking, or by
            // typing and then leaving the field, is handled alike.
            local_VUVadjustDisplay_Update();
            vUVadjustVsWrite_Debug();
        }

        protected void gbx_VUVVOV_NumVUVLeave(object sender, EventArgs e)
        {
            
        }

        protected void gbx_VUVVOV_NumVUVValidated(object sender, EventArgs e)
        {
            // Runs the same refresh and debug comparison as the click handler above.
            local_VUVadjustDisplay_Update();
            vUVadjustVsWrite_Debug();
        }

        protected void gbx_VUVVOV_NumVOVClick(object sender, EventArgs e)
        {
            // Overvoltage counterpart of the undervoltage click handler, with the same two steps
            // in the same order.
            local_VOVadjustDisplay_Update();
            vOVadjustVsWrite_Debug();
        }

        protected void gbx_VUVVOV_NumVOVLeave(object sender, EventArgs e)
        {
            
        }

        protected void gbx_VUVVOV_NumVOVValidated(object sender, EventArgs e)
        {
            // Runs the same two steps as the overvoltage click handler.
            local_VOVadjustDisplay_Update();
            vOVadjustVsWrite_Debug();
        }

        protected void gbx_12Cells_DCCMaskClick(object sender, EventArgs e)
        {
            // Refreshes the discharge-mask display after a cell in the twelve-cell box is clicked.
            local_12Cells_DCCMaskAdjustDisplay_Update();
        }
    }
}
