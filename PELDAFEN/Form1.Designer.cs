namespace PELDAFEN
{
    #region USING DIRECTIVES

    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using CyveLin;
    using DaltaZa;

    #endregion


    public partial class Form1 : Form
    {
        /// <summary>
        /// Designer-built layout; timer1 starts enabled at 250 ms, so its Tick fires right after
        /// load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.frm_mnu_File = new System.Windows.Forms.ToolStripMenuItem();
            this.itm_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.frm_mnu_DeviceSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.itm_6804_1_DChain = new System.Windows.Forms.ToolStripMenuItem();
            this.itm_6804_2_Addr = new System.Windows.Forms.ToolStripMenuItem();
            this.frm_mnu_Datalog = new System.Windows.Forms.ToolStripMenuItem();
            this.itm_RefreshRate = new System.Windows.Forms.ToolStripMenuItem();
            this.itm_DateTimeStamp = new System.Windows.Forms.ToolStripMenuItem();
            this.itm_EnableDatalog = new System.Windows.Forms.ToolStripMenuItem();
            this.frm_tab_SetupDiagnostics = new System.Windows.Forms.TabControl();
            this.tabPgCFGR0vUVVOV = new System.Windows.Forms.TabPage();
            this.gbx_VUVVOV = new CyveLin.Gbx_L0e_VUVVOV();
            this.gbx_CDC = new CyveLin.Gbx_L0e_CDC();
            this.tabPgDGNR = new System.Windows.Forms.TabPage();
            this.btn_RDDGNR = new CyveLin.Btn_L2e_CmdSingle2Title();
            this.btn_DAGN = new CyveLin.Btn_L2e_CmdSingle2Title();
            this.gbx_DGNR = new CyveLin.Gbx_L0e_DGNR();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.txt_DCCMaskInt = new System.Windows.Forms.TextBox();
            this.lbl_DCCMaskInt = new System.Windows.Forms.Label();
            this.lbl_ReadOnlyCellInt = new System.Windows.Forms.Label();
            this.txt_ReadOnlyCellInt = new System.Windows.Forms.TextBox();
            this.lbl_ReadOnlyTempInt = new System.Windows.Forms.Label();
            this.txt_ReadOnlyTempInt = new System.Windows.Forms.TextBox();
            this.lbl_Cell = new System.Windows.Forms.Label();
            this.lbl_Temp = new System.Windows.Forms.Label();
            this.lbl_PnlStatus = new System.Windows.Forms.Label();
            this.txt_PnlStatus = new System.Windows.Forms.TextBox();
            this.lbl_VUVwriteCurrent1 = new System.Windows.Forms.Label();
            this.txt_VUVwriteCurrent = new System.Windows.Forms.TextBox();
            this.lbl_VUVadjustCurrent1 = new System.Windows.Forms.Label();
            this.txt_VUVadjustCurrent = new System.Windows.Forms.TextBox();
            this.lbl_VOVadjustCurrent1 = new System.Windows.Forms.Label();
            this.txt_VOVadjustCurrent = new System.Windows.Forms.TextBox();
            this.lbl_VOVwriteCurrent1 = new System.Windows.Forms.Label();
            this.txt_VOVwriteCurrent = new System.Windows.Forms.TextBox();
            this.lbl_RDWRCFGModeInt1 = new System.Windows.Forms.Label();
            this.txt_RDWRCFGModeInt = new System.Windows.Forms.TextBox();
            this.gbx_Debug = new System.Windows.Forms.GroupBox();
            this.gbx_ChargeStatusTest = new System.Windows.Forms.GroupBox();
            this.btn_ChargeColor = new System.Windows.Forms.Button();
            this.chk_ChargeC01 = new System.Windows.Forms.CheckBox();
            this.chk_ChargeC02 = new System.Windows.Forms.CheckBox();
            this.chk_ChargeC03 = new System.Windows.Forms.CheckBox();
            this.chk_ChargeC04 = new System.Windows.Forms.CheckBox();
            this.chk_ChargeC05 = new System.Windows.Forms.CheckBox();
            this.chk_ChargeC06 = new System.Windows.Forms.CheckBox();
            this.chk_ChargeC07 = new System.Windows.Forms.CheckBox();
            this.chk_ChargeC08 = new System.Windows.Forms.CheckBox();
            this.chk_ChargeC09 = new System.Windows.Forms.CheckBox();
            this.chk_ChargeC10 = new System.Windows.Forms.CheckBox();
            this.chk_ChargeC11 = new System.Windows.Forms.CheckBox();
            this.chk_ChargeC12 = new System.Windows.Forms.CheckBox();
            this.btn_TrialPollingRDCV = new System.Windows.Forms.Button();
            this.lbl_Enum = new System.Windows.Forms.Label();
            this.txt_Enum = new System.Windows.Forms.TextBox();
            this.lbl_BatteryMonitorSelect = new System.Windows.Forms.Label();
            this.cmb_BatteryMonitorSelect = new System.Windows.Forms.ComboBox();
            this.btn_6804TrialADCV3RDCVx = new System.Windows.Forms.Button();
            this.lbl_AddressByte2 = new System.Windows.Forms.Label();
            this.txt_AddressByte = new System.Windows.Forms.TextBox();
            this.lbl_AddressByte1 = new System.Windows.Forms.Label();
            this.lbl_AddressInt2 = new System.Windows.Forms.Label();
            this.txt_AddressInt = new System.Windows.Forms.TextBox();
            this.lbl_AddressInt1 = new System.Windows.Forms.Label();
            this.lbl_VUVwriteCurrent2 = new System.Windows.Forms.Label();
            this.lbl_VUVadjustCurrent2 = new System.Windows.Forms.Label();
            this.lbl_RDWRCFGModeInt2 = new System.Windows.Forms.Label();
            this.lbl_VOVadjustCurrent2 = new System.Windows.Forms.Label();
            this.lbl_VOVwriteCurrent2 = new System.Windows.Forms.Label();
            this.frm_gbx_CellsFlagsTemps = new System.Windows.Forms.GroupBox();
            this.gbx_ReadDisplay6804 = new CyveLin.Gbx_L0e_ReadDisplay6804();
            this.gbx_SelfTest6804 = new CyveLin.Gbx_L0e_SelfTest6804();
            this.gbx_ADCset6804 = new CyveLin.Gbx_L0e_ADCset6804();
            this.gbx_Isource6804 = new CyveLin.Gbx_L0e_Isource6804();
            this.frm_gbx_CmdDCCPermit = new System.Windows.Forms.GroupBox();
            this.gbx_CONTINUOUSCells6804 = new CyveLin.Gbx_L0e_CONTINUOUSCells6804();
            this.btn_ADCVAXDC = new CyveLin.Btn_Lv1_CmdSingle1Title();
            this.btn_STOWDC = new CyveLin.Btn_Lv1_CmdSingle1Title();
            this.btn_STCVDC = new CyveLin.Btn_L2e_CmdSingle2Title();
            this.frm_gbx_CmdReadCells = new System.Windows.Forms.GroupBox();
            this.btn_RDCVCA = new CyveLin.Btn_Lv1_CmdDual1Title();
            this.btn_RDCVDB = new CyveLin.Btn_Lv1_CmdDual1Title();
            this.frm_gbx_CmdNormal = new System.Windows.Forms.GroupBox();
            this.btn_ADCVAX = new CyveLin.Btn_Lv1_CmdSingle1Title();
            this.btn_STOWAD = new CyveLin.Btn_Lv1_CmdSingle1Title();
            this.btn_STCVAD = new CyveLin.Btn_L2e_CmdSingle2Title();
            this.btn_RDFLG = new CyveLin.Btn_Lv1_CmdSingle1Title();
            this.frm_gbx_StartStatus = new System.Windows.Forms.GroupBox();
            this.btn_ADSTAT = new CyveLin.Btn_L2e_CmdSingle1Title3Line();
            this.frm_gbx_ReadStatus = new System.Windows.Forms.GroupBox();
            this.btn_RDSTATBA = new CyveLin.Btn_L2e_CmdDual1Title3Line();
            this.frm_gbx_StartAux = new System.Windows.Forms.GroupBox();
            this.btn_ADAX = new CyveLin.Btn_L2e_CmdSingle1Title3Line();
            this.frm_gbx_ReadAux = new System.Windows.Forms.GroupBox();
            this.btn_RDAUXBA = new CyveLin.Btn_L2e_CmdDual1Title3Line();
            this.frm_gbx_ReadDisplay = new System.Windows.Forms.GroupBox();
            this.rdo_VoltsHex = new CyveLin.Rdo_L0e_VoltsHex();
            this.frm_tabOnly_NormSelfTest = new System.Windows.Forms.TabControl();
            this.tabPgNormal = new System.Windows.Forms.TabPage();
            this.tabPgSelfTest = new System.Windows.Forms.TabPage();
            this.frm_tab_AuxStatus6804 = new System.Windows.Forms.TabControl();
            this.tabPgAuxiliary = new System.Windows.Forms.TabPage();
            this.gbx_06Aux6804 = new CyveLin.Gbx_L0e_06Aux6804();
            this.lbl_AUXReturn = new System.Windows.Forms.Label();
            this.lbl_AUXADCMode = new System.Windows.Forms.Label();
            this.lbl_AUXDisplay = new System.Windows.Forms.Label();
            this.tabPgStatus = new System.Windows.Forms.TabPage();
            this.gbx_07of08Stat6804 = new CyveLin.Gbx_L0e_07of08Stat6804();
            this.lbl_STATReturn = new System.Windows.Forms.Label();
            this.lbl_STATADCMode = new System.Windows.Forms.Label();
            this.lbl_STATDisplay = new System.Windows.Forms.Label();
            this.frm_tab_GeneralDCTO6804 = new System.Windows.Forms.TabControl();
            this.tabPgGeneral = new System.Windows.Forms.TabPage();
            this.pnl_RefOn = new CyveLin.Pnl_L0e_RefOn();
            this.gbx_VUVVOV6804 = new CyveLin.Gbx_L0e_VUVVOV6804();
            this.tabPgDischargeTO = new System.Windows.Forms.TabPage();
            this.lbl_MessageStatus = new System.Windows.Forms.Label();
            this.btn_CONTINUOUS = new System.Windows.Forms.Button();
            this.btn_LOWCURRENT = new System.Windows.Forms.Button();
            this.lbl_CONTINUOUS = new System.Windows.Forms.Label();
            this.lbl_CONTINUOUSBack = new System.Windows.Forms.Label();
            this.frm_tabOnly_GeneralDCTO6804 = new System.Windows.Forms.TabControl();
            this.tabPgGEN = new System.Windows.Forms.TabPage();
            this.tabPgDCTO = new System.Windows.Forms.TabPage();
            this.gbx_PEC6804 = new CyveLin.Gbx_L0e_PEC6804();
            this.pnl_Datalog = new CyveLin.Pnl_L0e_Datalog();
            this.gbx_StatusLegend = new CyveLin.Gbx_L0e_StatusLegend();
            this.gbx_SelfTestMode = new CyveLin.Gbx_L0e_SelfTestMode();
            this.btn_RDCV = new CyveLin.Btn_L2e_CmdSingle2Title();
            this.gbx_12Cells6804 = new CyveLin.Gbx_L0e_12Cells6804();
            this.btn_STTMPAD = new CyveLin.Btn_Lv1_CmdSingle1Title();
            this.btn_RDTMP = new CyveLin.Btn_Lv1_CmdSingle1Title();
            this.gbx_PEC = new CyveLin.Gbx_L0e_PEC();
            this.pnl_OBDERENLogoDevice = new CyveLin.Pnl_L0e_OBDERENLogoDevice();
            this.btn_RDCFG = new CyveLin.Btn_Lv1_CmdSingle1Title();
            this.btn_WRCFG = new CyveLin.Btn_Lv1_CmdSingle1Title();
            this.btn_PLINT = new CyveLin.Btn_Lv1_CmdSingle1Title();
            this.btn_PLADC = new CyveLin.Btn_Lv1_CmdSingle1Title();
            this.gbx_OverAll = new CyveLin.Gbx_L0e_OverAll();
            this.pnl_BoardSelect = new CyveLin.Pnl_L0e_BrdSelect();
            this.gbx_3Temps = new CyveLin.Gbx_L0e_03Temps();
            this.gbx_FLGR = new CyveLin.Gbx_L0e_FLGR();
            this.gbx_CFGR = new CyveLin.Gbx_L0e_CFGR();
            this.gbx_12Cells = new CyveLin.Gbx_L0e_12Cells();
            this.menuStrip1.SuspendLayout();
            this.frm_tab_SetupDiagnostics.SuspendLayout();
            this.tabPgCFGR0vUVVOV.SuspendLayout();
            this.tabPgDGNR.SuspendLayout();
            this.gbx_Debug.SuspendLayout();
            this.gbx_ChargeStatusTest.SuspendLayout();
            this.frm_gbx_CellsFlagsTemps.SuspendLayout();
            this.frm_gbx_CmdDCCPermit.SuspendLayout();
            this.frm_gbx_CmdReadCells.SuspendLayout();
            this.frm_gbx_CmdNormal.SuspendLayout();
            this.frm_gbx_StartStatus.SuspendLayout();
            this.frm_gbx_ReadStatus.SuspendLayout();
            this.frm_gbx_StartAux.SuspendLayout();
            this.frm_gbx_ReadAux.SuspendLayout();
            this.frm_gbx_ReadDisplay.SuspendLayout();
            this.frm_tabOnly_NormSelfTest.SuspendLayout();
            this.frm_tab_AuxStatus6804.SuspendLayout();
            this.tabPgAuxiliary.SuspendLayout();
            this.tabPgStatus.SuspendLayout();
            this.frm_tab_GeneralDCTO6804.SuspendLayout();
            this.tabPgGeneral.SuspendLayout();
            this.frm_tabOnly_GeneralDCTO6804.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frm_mnu_File,
            this.frm_mnu_DeviceSelect,
            this.frm_mnu_Datalog});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1016, 24);
            this.menuStrip1.TabIndex = 22;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // frm_mnu_File
            // 
            this.frm_mnu_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itm_Exit});
            this.frm_mnu_File.MergeIndex = 0;
            this.frm_mnu_File.Name = "frm_mnu_File";
            this.frm_mnu_File.Size = new System.Drawing.Size(35, 20);
            this.frm_mnu_File.Text = "File";
            // 
            // itm_Exit
            // 
            this.itm_Exit.Name = "itm_Exit";
            this.itm_Exit.Size = new System.Drawing.Size(92, 22);
            this.itm_Exit.Text = "Exit";
            this.itm_Exit.Click += new System.EventHandler(this.itm_Exit_Click);
            // 
            // frm_mnu_DeviceSelect
            // 
            this.frm_mnu_DeviceSelect.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itm_6804_1_DChain,
            this.itm_6804_2_Addr});
            this.frm_mnu_DeviceSelect.Name = "frm_mnu_DeviceSelect";
            this.frm_mnu_DeviceSelect.Padding = new System.Windows.Forms.Padding(0);
            this.frm_mnu_DeviceSelect.Size = new System.Drawing.Size(75, 20);
            this.frm_mnu_DeviceSelect.Text = "Device Select";
            // 
            // itm_6804_1_DChain
            // 
            this.itm_6804_1_DChain.Checked = true;
            this.itm_6804_1_DChain.CheckOnClick = true;
            this.itm_6804_1_DChain.CheckState = System.Windows.Forms.CheckState.Checked;
            this.itm_6804_1_DChain.Name = "itm_6804_1_DChain";
            this.itm_6804_1_DChain.Size = new System.Drawing.Size(205, 22);
            this.itm_6804_1_DChain.Text = "TALTENO-1 Daisy Chainable";
            this.itm_6804_1_DChain.Click += new System.EventHandler(this.itm_6804_1_DChain_Click);
            // 
            // itm_6804_2_Addr
            // 
            this.itm_6804_2_Addr.CheckOnClick = true;
            this.itm_6804_2_Addr.Name = "itm_6804_2_Addr";
            this.itm_6804_2_Addr.Size = new System.Drawing.Size(205, 22);
            this.itm_6804_2_Addr.Text = "TALTENO-2 Addressable";
            this.itm_6804_2_Addr.Click += new System.EventHandler(this.itm_6804_2_Addr_Click);
            // 
            // frm_mnu_Datalog
            // 
            this.frm_mnu_Datalog.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itm_RefreshRate,
            this.itm_DateTimeStamp,
            this.itm_EnableDatalog});
            this.frm_mnu_Datalog.Name = "frm_mnu_Datalog";
            this.frm_mnu_Datalog.Size = new System.Drawing.Size(56, 20);
            this.frm_mnu_Datalog.Text = "Datalog";
            // 
            // itm_RefreshRate
            // 
            this.itm_RefreshRate.Enabled = false;
            this.itm_RefreshRate.Name = "itm_RefreshRate";
            this.itm_RefreshRate.Size = new System.Drawing.Size(342, 22);
            this.itm_RefreshRate.Text = "Board Stack Refresh Rate ≥ 500mS";
            // 
            // itm_DateTimeStamp
            // 
            this.itm_DateTimeStamp.Enabled = false;
            this.itm_DateTimeStamp.Name = "itm_DateTimeStamp";
            this.itm_DateTimeStamp.Size = new System.Drawing.Size(342, 22);
            this.itm_DateTimeStamp.Text = "Date and time stamped *.csv stored in C:\\Datalog6804\\";
            // 
            // itm_EnableDatalog
            // 
            this.itm_EnableDatalog.CheckOnClick = true;
            this.itm_EnableDatalog.Name = "itm_EnableDatalog";
            this.itm_EnableDatalog.Size = new System.Drawing.Size(342, 22);
            this.itm_EnableDatalog.Text = "Enable Datalog";
            this.itm_EnableDatalog.Click += new System.EventHandler(this.itm_EnableDatalog_Click);
            // 
            // frm_tab_SetupDiagnostics
            // 
            this.frm_tab_SetupDiagnostics.Controls.Add(this.tabPgCFGR0vUVVOV);
            this.frm_tab_SetupDiagnostics.Controls.Add(this.tabPgDGNR);
            this.frm_tab_SetupDiagnostics.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.frm_tab_SetupDiagnostics.Location = new System.Drawing.Point(1349, 458);
            this.frm_tab_SetupDiagnostics.Margin = new System.Windows.Forms.Padding(0);
            this.frm_tab_SetupDiagnostics.MaximumSize = new System.Drawing.Size(580, 216);
            this.frm_tab_SetupDiagnostics.MinimumSize = new System.Drawing.Size(580, 216);
            this.frm_tab_SetupDiagnostics.Name = "frm_tab_SetupDiagnostics";
            this.frm_tab_SetupDiagnostics.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.frm_tab_SetupDiagnostics.RightToLeftLayout = true;
            this.frm_tab_SetupDiagnostics.SelectedIndex = 0;
            this.frm_tab_SetupDiagnostics.Size = new System.Drawing.Size(580, 216);
            this.frm_tab_SetupDiagnostics.TabIndex = 32;
            this.frm_tab_SetupDiagnostics.SelectedIndexChanged += new System.EventHandler(this.frm_tab_SetupDiagnostics_SelectedIndexChanged);
            // 
            // tabPgCFGR0vUVVOV
            // 
            this.tabPgCFGR0vUVVOV.Controls.Add(this.gbx_VUVVOV);
            this.tabPgCFGR0vUVVOV.Controls.Add(this.gbx_CDC);
            this.tabPgCFGR0vUVVOV.Location = new System.Drawing.Point(4, 22);
            this.tabPgCFGR0vUVVOV.Margin = new System.Windows.Forms.Padding(0);
            this.tabPgCFGR0vUVVOV.Name = "tabPgCFGR0vUVVOV";
            this.tabPgCFGR0vUVVOV.Size = new System.Drawing.Size(572, 190);
            this.tabPgCFGR0vUVVOV.TabIndex = 0;
            this.tabPgCFGR0vUVVOV.Text = "GENERAL SETUP";
            this.tabPgCFGR0vUVVOV.UseVisualStyleBackColor = true;
            // 
            // gbx_VUVVOV
            // 
            this.gbx_VUVVOV.BrdCurrentIndexInt = ((int)(0));
            this.gbx_VUVVOV.GlobalCFGR45Bool = true;
            this.gbx_VUVVOV.Location = new System.Drawing.Point(2, 0);
            this.gbx_VUVVOV.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_VUVVOV.MaximumSize = new System.Drawing.Size(144, 152);
            this.gbx_VUVVOV.MinimumSize = new System.Drawing.Size(144, 152);
            this.gbx_VUVVOV.Name = "gbx_VUVVOV";
            this.gbx_VUVVOV.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gbx_VUVVOV.Size = new System.Drawing.Size(144, 152);
            this.gbx_VUVVOV.TabIndex = 296;
            this.gbx_VUVVOV.VOVadjustMatchBool = false;
            this.gbx_VUVVOV.VOVByte = ((byte)(0));
            this.gbx_VUVVOV.VUVadjustMatchBool = false;
            this.gbx_VUVVOV.VUVByte = ((byte)(0));
            // 
            // gbx_CDC
            // 
            this.gbx_CDC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_CDC.BrdCurrentIndexInt = ((int)(0));
            this.gbx_CDC.CFGR0adjustByte = ((byte)(0));
            this.gbx_CDC.CFGR0readByte = ((byte)(0));
            this.gbx_CDC.CFGR0writeByte = ((byte)(0));
            this.gbx_CDC.GlobalCFGR0Bool = true;
            this.gbx_CDC.Location = new System.Drawing.Point(150, 0);
            this.gbx_CDC.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_CDC.MaximumSize = new System.Drawing.Size(422, 152);
            this.gbx_CDC.MinimumSize = new System.Drawing.Size(422, 152);
            this.gbx_CDC.Name = "gbx_CDC";
            this.gbx_CDC.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gbx_CDC.Size = new System.Drawing.Size(422, 152);
            this.gbx_CDC.TabIndex = 25;
            // 
            // tabPgDGNR
            // 
            this.tabPgDGNR.Controls.Add(this.btn_RDDGNR);
            this.tabPgDGNR.Controls.Add(this.btn_DAGN);
            this.tabPgDGNR.Controls.Add(this.gbx_DGNR);
            this.tabPgDGNR.Location = new System.Drawing.Point(4, 22);
            this.tabPgDGNR.Margin = new System.Windows.Forms.Padding(0);
            this.tabPgDGNR.Name = "tabPgDGNR";
            this.tabPgDGNR.Size = new System.Drawing.Size(572, 190);
            this.tabPgDGNR.TabIndex = 1;
            this.tabPgDGNR.Text = "DIAGNOSTICS";
            this.tabPgDGNR.UseVisualStyleBackColor = true;
            // 
            // btn_RDDGNR
            // 
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDDGNR)).AddressableBool = true;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDDGNR)).BrdCurrentIndexInt = ((int)(0));
            ((CyveLin.Btn_Lv1_CmdSingle1Title)(this.btn_RDDGNR)).BtnCmdStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Normal;
            ((CyveLin.Btn_Lv1_CmdSingle1Title)(this.btn_RDDGNR)).BtnCmdTextString = "READ DIAG";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDDGNR)).BtnModeEnum = CyveLin.Btn_Lv0_Cmd1TitleBase.EBtnMode.ReadVoltHexVisible;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDDGNR)).ChkValueBool = false;
            this.btn_RDDGNR.Location = new System.Drawing.Point(451, 103);
            this.btn_RDDGNR.Margin = new System.Windows.Forms.Padding(0);
            this.btn_RDDGNR.MaximumSize = new System.Drawing.Size(100, 58);
            this.btn_RDDGNR.MinimumSize = new System.Drawing.Size(100, 58);
            this.btn_RDDGNR.Name = "btn_RDDGNR";
            this.btn_RDDGNR.RightToLeft = System.Windows.Forms.RightToLeft.No;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDDGNR)).ShowHexBool = false;
            this.btn_RDDGNR.Size = new System.Drawing.Size(100, 58);
            this.btn_RDDGNR.TabIndex = 330;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDDGNR)).TitleBottomString = "TITLEBOTTOM";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDDGNR)).TitleBottomVisibleBool = false;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDDGNR)).TitleTopString = "BRD# 1 ONLY";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDDGNR)).TitleTopVisibleBool = false;
            ((CyveLin.Btn_Lv1_CmdSingle1Title)(this.btn_RDDGNR)).WDTimeoutBool = false;
            // 
            // btn_DAGN
            // 
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_DAGN)).AddressableBool = true;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_DAGN)).BrdCurrentIndexInt = ((int)(0));
            ((CyveLin.Btn_Lv1_CmdSingle1Title)(this.btn_DAGN)).BtnCmdStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Normal;
            ((CyveLin.Btn_Lv1_CmdSingle1Title)(this.btn_DAGN)).BtnCmdTextString = "DIAGNOSE";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_DAGN)).BtnModeEnum = CyveLin.Btn_Lv0_Cmd1TitleBase.EBtnMode.WriteChkVisible;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_DAGN)).ChkValueBool = false;
            this.btn_DAGN.Location = new System.Drawing.Point(349, 103);
            this.btn_DAGN.Margin = new System.Windows.Forms.Padding(0);
            this.btn_DAGN.MaximumSize = new System.Drawing.Size(100, 58);
            this.btn_DAGN.MinimumSize = new System.Drawing.Size(100, 58);
            this.btn_DAGN.Name = "btn_DAGN";
            this.btn_DAGN.RightToLeft = System.Windows.Forms.RightToLeft.No;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_DAGN)).ShowHexBool = false;
            this.btn_DAGN.Size = new System.Drawing.Size(100, 58);
            this.btn_DAGN.TabIndex = 329;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_DAGN)).TitleBottomString = "TitleBottom";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_DAGN)).TitleBottomVisibleBool = false;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_DAGN)).TitleTopString = "";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_DAGN)).TitleTopVisibleBool = false;
            ((CyveLin.Btn_Lv1_CmdSingle1Title)(this.btn_DAGN)).WDTimeoutBool = false;
            // 
            // gbx_DGNR
            // 
            this.gbx_DGNR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_DGNR.CellHexUshort = ((ushort)(0));
            this.gbx_DGNR.CellVoltsFloat = 0F;
            this.gbx_DGNR.DGNRreadByteArray = new byte[] {
        ((byte)(0)),
        ((byte)(0))};
            this.gbx_DGNR.DoneRDDGNRBool = false;
            this.gbx_DGNR.Location = new System.Drawing.Point(349, 3);
            this.gbx_DGNR.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_DGNR.MaximumSize = new System.Drawing.Size(202, 100);
            this.gbx_DGNR.MinimumSize = new System.Drawing.Size(202, 100);
            this.gbx_DGNR.MuxFailBool = false;
            this.gbx_DGNR.Name = "gbx_DGNR";
            this.gbx_DGNR.RevCodeString = "";
            this.gbx_DGNR.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gbx_DGNR.SelfTestModeInt = ((int)(0));
            this.gbx_DGNR.ShowHexBool = false;
            this.gbx_DGNR.Size = new System.Drawing.Size(202, 100);
            this.gbx_DGNR.TabIndex = 296;
            this.gbx_DGNR.TextModeEnum = CyveLin.All_ControlColors.ETextStatus.ErrorMisMatch;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 250;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // txt_DCCMaskInt
            // 
            this.txt_DCCMaskInt.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DCCMaskInt.Location = new System.Drawing.Point(687, 42);
            this.txt_DCCMaskInt.Name = "txt_DCCMaskInt";
            this.txt_DCCMaskInt.Size = new System.Drawing.Size(65, 23);
            this.txt_DCCMaskInt.TabIndex = 296;
            this.txt_DCCMaskInt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_DCCMaskInt
            // 
            this.lbl_DCCMaskInt.AutoSize = true;
            this.lbl_DCCMaskInt.Location = new System.Drawing.Point(686, 26);
            this.lbl_DCCMaskInt.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_DCCMaskInt.Name = "lbl_DCCMaskInt";
            this.lbl_DCCMaskInt.Size = new System.Drawing.Size(67, 13);
            this.lbl_DCCMaskInt.TabIndex = 297;
            this.lbl_DCCMaskInt.Text = "DCCMaskInt";
            // 
            // lbl_ReadOnlyCellInt
            // 
            this.lbl_ReadOnlyCellInt.AutoSize = true;
            this.lbl_ReadOnlyCellInt.Location = new System.Drawing.Point(218, 26);
            this.lbl_ReadOnlyCellInt.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ReadOnlyCellInt.Name = "lbl_ReadOnlyCellInt";
            this.lbl_ReadOnlyCellInt.Size = new System.Drawing.Size(66, 13);
            this.lbl_ReadOnlyCellInt.TabIndex = 299;
            this.lbl_ReadOnlyCellInt.Text = "ReadOnlyInt";
            // 
            // txt_ReadOnlyCellInt
            // 
            this.txt_ReadOnlyCellInt.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ReadOnlyCellInt.Location = new System.Drawing.Point(219, 42);
            this.txt_ReadOnlyCellInt.Name = "txt_ReadOnlyCellInt";
            this.txt_ReadOnlyCellInt.Size = new System.Drawing.Size(65, 23);
            this.txt_ReadOnlyCellInt.TabIndex = 298;
            this.txt_ReadOnlyCellInt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_ReadOnlyTempInt
            // 
            this.lbl_ReadOnlyTempInt.AutoSize = true;
            this.lbl_ReadOnlyTempInt.Location = new System.Drawing.Point(284, 26);
            this.lbl_ReadOnlyTempInt.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ReadOnlyTempInt.Name = "lbl_ReadOnlyTempInt";
            this.lbl_ReadOnlyTempInt.Size = new System.Drawing.Size(66, 13);
            this.lbl_ReadOnlyTempInt.TabIndex = 301;
            this.lbl_ReadOnlyTempInt.Text = "ReadOnlyInt";
            // 
            // txt_ReadOnlyTempInt
            // 
            this.txt_ReadOnlyTempInt.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ReadOnlyTempInt.Location = new System.Drawing.Point(285, 42);
            this.txt_ReadOnlyTempInt.Name = "txt_ReadOnlyTempInt";
            this.txt_ReadOnlyTempInt.Size = new System.Drawing.Size(65, 23);
            this.txt_ReadOnlyTempInt.TabIndex = 300;
            this.txt_ReadOnlyTempInt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_Cell
            // 
            this.lbl_Cell.AutoSize = true;
            this.lbl_Cell.Location = new System.Drawing.Point(218, 13);
            this.lbl_Cell.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Cell.Name = "lbl_Cell";
            this.lbl_Cell.Size = new System.Drawing.Size(33, 13);
            this.lbl_Cell.TabIndex = 302;
            this.lbl_Cell.Text = "CELL";
            // 
            // lbl_Temp
            // 
            this.lbl_Temp.AutoSize = true;
            this.lbl_Temp.Location = new System.Drawing.Point(284, 13);
            this.lbl_Temp.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Temp.Name = "lbl_Temp";
            this.lbl_Temp.Size = new System.Drawing.Size(37, 13);
            this.lbl_Temp.TabIndex = 303;
            this.lbl_Temp.Text = "TEMP";
            // 
            // lbl_PnlStatus
            // 
            this.lbl_PnlStatus.AutoSize = true;
            this.lbl_PnlStatus.Location = new System.Drawing.Point(9, 23);
            this.lbl_PnlStatus.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_PnlStatus.Name = "lbl_PnlStatus";
            this.lbl_PnlStatus.Size = new System.Drawing.Size(52, 13);
            this.lbl_PnlStatus.TabIndex = 306;
            this.lbl_PnlStatus.Text = "PnlStatus";
            // 
            // txt_PnlStatus
            // 
            this.txt_PnlStatus.BackColor = System.Drawing.Color.White;
            this.txt_PnlStatus.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_PnlStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_PnlStatus.Location = new System.Drawing.Point(12, 42);
            this.txt_PnlStatus.Name = "txt_PnlStatus";
            this.txt_PnlStatus.ReadOnly = true;
            this.txt_PnlStatus.Size = new System.Drawing.Size(65, 23);
            this.txt_PnlStatus.TabIndex = 305;
            this.txt_PnlStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_VUVwriteCurrent1
            // 
            this.lbl_VUVwriteCurrent1.AutoSize = true;
            this.lbl_VUVwriteCurrent1.Location = new System.Drawing.Point(482, 13);
            this.lbl_VUVwriteCurrent1.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_VUVwriteCurrent1.Name = "lbl_VUVwriteCurrent1";
            this.lbl_VUVwriteCurrent1.Size = new System.Drawing.Size(51, 13);
            this.lbl_VUVwriteCurrent1.TabIndex = 311;
            this.lbl_VUVwriteCurrent1.Text = "VUVwrite";
            // 
            // txt_VUVwriteCurrent
            // 
            this.txt_VUVwriteCurrent.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_VUVwriteCurrent.Location = new System.Drawing.Point(485, 42);
            this.txt_VUVwriteCurrent.Name = "txt_VUVwriteCurrent";
            this.txt_VUVwriteCurrent.Size = new System.Drawing.Size(65, 23);
            this.txt_VUVwriteCurrent.TabIndex = 310;
            this.txt_VUVwriteCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_VUVadjustCurrent1
            // 
            this.lbl_VUVadjustCurrent1.AutoSize = true;
            this.lbl_VUVadjustCurrent1.Location = new System.Drawing.Point(548, 13);
            this.lbl_VUVadjustCurrent1.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_VUVadjustCurrent1.Name = "lbl_VUVadjustCurrent1";
            this.lbl_VUVadjustCurrent1.Size = new System.Drawing.Size(57, 13);
            this.lbl_VUVadjustCurrent1.TabIndex = 313;
            this.lbl_VUVadjustCurrent1.Text = "VUVadjust";
            // 
            // txt_VUVadjustCurrent
            // 
            this.txt_VUVadjustCurrent.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_VUVadjustCurrent.Location = new System.Drawing.Point(551, 42);
            this.txt_VUVadjustCurrent.Name = "txt_VUVadjustCurrent";
            this.txt_VUVadjustCurrent.Size = new System.Drawing.Size(65, 23);
            this.txt_VUVadjustCurrent.TabIndex = 312;
            this.txt_VUVadjustCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_VOVadjustCurrent1
            // 
            this.lbl_VOVadjustCurrent1.AutoSize = true;
            this.lbl_VOVadjustCurrent1.Location = new System.Drawing.Point(417, 13);
            this.lbl_VOVadjustCurrent1.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_VOVadjustCurrent1.Name = "lbl_VOVadjustCurrent1";
            this.lbl_VOVadjustCurrent1.Size = new System.Drawing.Size(57, 13);
            this.lbl_VOVadjustCurrent1.TabIndex = 317;
            this.lbl_VOVadjustCurrent1.Text = "VOVadjust";
            // 
            // txt_VOVadjustCurrent
            // 
            this.txt_VOVadjustCurrent.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_VOVadjustCurrent.Location = new System.Drawing.Point(418, 42);
            this.txt_VOVadjustCurrent.Name = "txt_VOVadjustCurrent";
            this.txt_VOVadjustCurrent.Size = new System.Drawing.Size(65, 23);
            this.txt_VOVadjustCurrent.TabIndex = 316;
            this.txt_VOVadjustCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_VOVwriteCurrent1
            // 
            this.lbl_VOVwriteCurrent1.AutoSize = true;
            this.lbl_VOVwriteCurrent1.Location = new System.Drawing.Point(350, 13);
            this.lbl_VOVwriteCurrent1.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_VOVwriteCurrent1.Name = "lbl_VOVwriteCurrent1";
            this.lbl_VOVwriteCurrent1.Size = new System.Drawing.Size(51, 13);
            this.lbl_VOVwriteCurrent1.TabIndex = 315;
            this.lbl_VOVwriteCurrent1.Text = "VOVwrite";
            // 
            // txt_VOVwriteCurrent
            // 
            this.txt_VOVwriteCurrent.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_VOVwriteCurrent.Location = new System.Drawing.Point(351, 42);
            this.txt_VOVwriteCurrent.Name = "txt_VOVwriteCurrent";
            this.txt_VOVwriteCurrent.Size = new System.Drawing.Size(65, 23);
            this.txt_VOVwriteCurrent.TabIndex = 314;
            this.txt_VOVwriteCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_RDWRCFGModeInt1
            // 
            this.lbl_RDWRCFGModeInt1.AutoSize = true;
            this.lbl_RDWRCFGModeInt1.Location = new System.Drawing.Point(618, 13);
            this.lbl_RDWRCFGModeInt1.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_RDWRCFGModeInt1.Name = "lbl_RDWRCFGModeInt1";
            this.lbl_RDWRCFGModeInt1.Size = new System.Drawing.Size(63, 13);
            this.lbl_RDWRCFGModeInt1.TabIndex = 319;
            this.lbl_RDWRCFGModeInt1.Text = "RDWRCFG";
            // 
            // txt_RDWRCFGModeInt
            // 
            this.txt_RDWRCFGModeInt.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_RDWRCFGModeInt.Location = new System.Drawing.Point(621, 42);
            this.txt_RDWRCFGModeInt.Name = "txt_RDWRCFGModeInt";
            this.txt_RDWRCFGModeInt.Size = new System.Drawing.Size(65, 23);
            this.txt_RDWRCFGModeInt.TabIndex = 318;
            this.txt_RDWRCFGModeInt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gbx_Debug
            // 
            this.gbx_Debug.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.gbx_Debug.Controls.Add(this.gbx_ChargeStatusTest);
            this.gbx_Debug.Controls.Add(this.btn_TrialPollingRDCV);
            this.gbx_Debug.Controls.Add(this.lbl_Enum);
            this.gbx_Debug.Controls.Add(this.txt_Enum);
            this.gbx_Debug.Controls.Add(this.lbl_BatteryMonitorSelect);
            this.gbx_Debug.Controls.Add(this.cmb_BatteryMonitorSelect);
            this.gbx_Debug.Controls.Add(this.btn_6804TrialADCV3RDCVx);
            this.gbx_Debug.Controls.Add(this.lbl_AddressByte2);
            this.gbx_Debug.Controls.Add(this.txt_AddressByte);
            this.gbx_Debug.Controls.Add(this.lbl_AddressByte1);
            this.gbx_Debug.Controls.Add(this.lbl_AddressInt2);
            this.gbx_Debug.Controls.Add(this.txt_AddressInt);
            this.gbx_Debug.Controls.Add(this.lbl_AddressInt1);
            this.gbx_Debug.Controls.Add(this.lbl_VUVwriteCurrent2);
            this.gbx_Debug.Controls.Add(this.lbl_VUVadjustCurrent2);
            this.gbx_Debug.Controls.Add(this.lbl_RDWRCFGModeInt2);
            this.gbx_Debug.Controls.Add(this.lbl_VOVadjustCurrent2);
            this.gbx_Debug.Controls.Add(this.lbl_VOVwriteCurrent2);
            this.gbx_Debug.Controls.Add(this.lbl_PnlStatus);
            this.gbx_Debug.Controls.Add(this.txt_PnlStatus);
            this.gbx_Debug.Controls.Add(this.lbl_RDWRCFGModeInt1);
            this.gbx_Debug.Controls.Add(this.lbl_ReadOnlyCellInt);
            this.gbx_Debug.Controls.Add(this.txt_RDWRCFGModeInt);
            this.gbx_Debug.Controls.Add(this.txt_ReadOnlyCellInt);
            this.gbx_Debug.Controls.Add(this.lbl_VUVadjustCurrent1);
            this.gbx_Debug.Controls.Add(this.txt_VUVadjustCurrent);
            this.gbx_Debug.Controls.Add(this.lbl_VOVadjustCurrent1);
            this.gbx_Debug.Controls.Add(this.txt_VOVadjustCurrent);
            this.gbx_Debug.Controls.Add(this.lbl_VUVwriteCurrent1);
            this.gbx_Debug.Controls.Add(this.txt_VUVwriteCurrent);
            this.gbx_Debug.Controls.Add(this.lbl_Cell);
            this.gbx_Debug.Controls.Add(this.lbl_ReadOnlyTempInt);
            this.gbx_Debug.Controls.Add(this.lbl_VOVwriteCurrent1);
            this.gbx_Debug.Controls.Add(this.txt_VOVwriteCurrent);
            this.gbx_Debug.Controls.Add(this.txt_ReadOnlyTempInt);
            this.gbx_Debug.Controls.Add(this.lbl_Temp);
            this.gbx_Debug.Controls.Add(this.lbl_DCCMaskInt);
            this.gbx_Debug.Controls.Add(this.txt_DCCMaskInt);
            this.gbx_Debug.Location = new System.Drawing.Point(0, 676);
            this.gbx_Debug.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_Debug.Name = "gbx_Debug";
            this.gbx_Debug.Padding = new System.Windows.Forms.Padding(0);
            this.gbx_Debug.Size = new System.Drawing.Size(1016, 140);
            this.gbx_Debug.TabIndex = 322;
            this.gbx_Debug.TabStop = false;
            this.gbx_Debug.Text = "DEBUGGING";
            this.gbx_Debug.Visible = false;
            // 
            // gbx_ChargeStatusTest
            // 
            this.gbx_ChargeStatusTest.Controls.Add(this.btn_ChargeColor);
            this.gbx_ChargeStatusTest.Controls.Add(this.chk_ChargeC01);
            this.gbx_ChargeStatusTest.Controls.Add(this.chk_ChargeC02);
            this.gbx_ChargeStatusTest.Controls.Add(this.chk_ChargeC03);
            this.gbx_ChargeStatusTest.Controls.Add(this.chk_ChargeC04);
            this.gbx_ChargeStatusTest.Controls.Add(this.chk_ChargeC05);
            this.gbx_ChargeStatusTest.Controls.Add(this.chk_ChargeC06);
            this.gbx_ChargeStatusTest.Controls.Add(this.chk_ChargeC07);
            this.gbx_ChargeStatusTest.Controls.Add(this.chk_ChargeC08);
            this.gbx_ChargeStatusTest.Controls.Add(this.chk_ChargeC09);
            this.gbx_ChargeStatusTest.Controls.Add(this.chk_ChargeC10);
            this.gbx_ChargeStatusTest.Controls.Add(this.chk_ChargeC11);
            this.gbx_ChargeStatusTest.Controls.Add(this.chk_ChargeC12);
            this.gbx_ChargeStatusTest.Location = new System.Drawing.Point(176, 69);
            this.gbx_ChargeStatusTest.Name = "gbx_ChargeStatusTest";
            this.gbx_ChargeStatusTest.Size = new System.Drawing.Size(373, 68);
            this.gbx_ChargeStatusTest.TabIndex = 359;
            this.gbx_ChargeStatusTest.TabStop = false;
            this.gbx_ChargeStatusTest.Text = "CHARGE COLOR STATUS TEST";
            // 
            // btn_ChargeColor
            // 
            this.btn_ChargeColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btn_ChargeColor.Location = new System.Drawing.Point(292, 17);
            this.btn_ChargeColor.Name = "btn_ChargeColor";
            this.btn_ChargeColor.Size = new System.Drawing.Size(75, 37);
            this.btn_ChargeColor.TabIndex = 352;
            this.btn_ChargeColor.Text = "CHARGE COLOR";
            this.btn_ChargeColor.UseVisualStyleBackColor = false;
            this.btn_ChargeColor.Click += new System.EventHandler(this.btn_ChargeColor_Click);
            // 
            // chk_ChargeC01
            // 
            this.chk_ChargeC01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_ChargeC01.BackColor = System.Drawing.Color.Transparent;
            this.chk_ChargeC01.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_ChargeC01.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_ChargeC01.Location = new System.Drawing.Point(236, 37);
            this.chk_ChargeC01.Margin = new System.Windows.Forms.Padding(0);
            this.chk_ChargeC01.Name = "chk_ChargeC01";
            this.chk_ChargeC01.Size = new System.Drawing.Size(46, 20);
            this.chk_ChargeC01.TabIndex = 20;
            this.chk_ChargeC01.Text = "C01";
            this.chk_ChargeC01.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.chk_ChargeC01.UseVisualStyleBackColor = false;
            // 
            // chk_ChargeC02
            // 
            this.chk_ChargeC02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_ChargeC02.BackColor = System.Drawing.Color.Transparent;
            this.chk_ChargeC02.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_ChargeC02.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_ChargeC02.Location = new System.Drawing.Point(190, 37);
            this.chk_ChargeC02.Margin = new System.Windows.Forms.Padding(0);
            this.chk_ChargeC02.Name = "chk_ChargeC02";
            this.chk_ChargeC02.Size = new System.Drawing.Size(46, 20);
            this.chk_ChargeC02.TabIndex = 19;
            this.chk_ChargeC02.Text = "C02";
            this.chk_ChargeC02.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.chk_ChargeC02.UseVisualStyleBackColor = false;
            // 
            // chk_ChargeC03
            // 
            this.chk_ChargeC03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_ChargeC03.BackColor = System.Drawing.Color.Transparent;
            this.chk_ChargeC03.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_ChargeC03.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_ChargeC03.Location = new System.Drawing.Point(144, 37);
            this.chk_ChargeC03.Margin = new System.Windows.Forms.Padding(0);
            this.chk_ChargeC03.Name = "chk_ChargeC03";
            this.chk_ChargeC03.Size = new System.Drawing.Size(46, 20);
            this.chk_ChargeC03.TabIndex = 18;
            this.chk_ChargeC03.Text = "C03";
            this.chk_ChargeC03.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.chk_ChargeC03.UseVisualStyleBackColor = false;
            // 
            // chk_ChargeC04
            // 
            this.chk_ChargeC04.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_ChargeC04.BackColor = System.Drawing.Color.Transparent;
            this.chk_ChargeC04.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_ChargeC04.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_ChargeC04.Location = new System.Drawing.Point(98, 37);
            this.chk_ChargeC04.Margin = new System.Windows.Forms.Padding(0);
            this.chk_ChargeC04.Name = "chk_ChargeC04";
            this.chk_ChargeC04.Size = new System.Drawing.Size(46, 20);
            this.chk_ChargeC04.TabIndex = 17;
            this.chk_ChargeC04.Text = "C04";
            this.chk_ChargeC04.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.chk_ChargeC04.UseVisualStyleBackColor = false;
            // 
            // chk_ChargeC05
            // 
            this.chk_ChargeC05.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_ChargeC05.BackColor = System.Drawing.Color.Transparent;
            this.chk_ChargeC05.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_ChargeC05.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_ChargeC05.Location = new System.Drawing.Point(52, 37);
            this.chk_ChargeC05.Margin = new System.Windows.Forms.Padding(0);
            this.chk_ChargeC05.Name = "chk_ChargeC05";
            this.chk_ChargeC05.Size = new System.Drawing.Size(46, 20);
            this.chk_ChargeC05.TabIndex = 16;
            this.chk_ChargeC05.Text = "C05";
            this.chk_ChargeC05.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.chk_ChargeC05.UseVisualStyleBackColor = false;
            // 
            // chk_ChargeC06
            // 
            this.chk_ChargeC06.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_ChargeC06.BackColor = System.Drawing.Color.Transparent;
            this.chk_ChargeC06.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_ChargeC06.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_ChargeC06.Location = new System.Drawing.Point(6, 37);
            this.chk_ChargeC06.Margin = new System.Windows.Forms.Padding(0);
            this.chk_ChargeC06.Name = "chk_ChargeC06";
            this.chk_ChargeC06.Size = new System.Drawing.Size(46, 20);
            this.chk_ChargeC06.TabIndex = 15;
            this.chk_ChargeC06.Text = "C06";
            this.chk_ChargeC06.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.chk_ChargeC06.UseVisualStyleBackColor = false;
            // 
            // chk_ChargeC07
            // 
            this.chk_ChargeC07.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_ChargeC07.BackColor = System.Drawing.Color.Transparent;
            this.chk_ChargeC07.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_ChargeC07.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_ChargeC07.Location = new System.Drawing.Point(236, 17);
            this.chk_ChargeC07.Margin = new System.Windows.Forms.Padding(0);
            this.chk_ChargeC07.Name = "chk_ChargeC07";
            this.chk_ChargeC07.Size = new System.Drawing.Size(46, 20);
            this.chk_ChargeC07.TabIndex = 14;
            this.chk_ChargeC07.Text = "C07";
            this.chk_ChargeC07.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.chk_ChargeC07.UseVisualStyleBackColor = false;
            // 
            // chk_ChargeC08
            // 
            this.chk_ChargeC08.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_ChargeC08.BackColor = System.Drawing.Color.Transparent;
            this.chk_ChargeC08.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_ChargeC08.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_ChargeC08.Location = new System.Drawing.Point(190, 17);
            this.chk_ChargeC08.Margin = new System.Windows.Forms.Padding(0);
            this.chk_ChargeC08.Name = "chk_ChargeC08";
            this.chk_ChargeC08.Size = new System.Drawing.Size(46, 20);
            this.chk_ChargeC08.TabIndex = 13;
            this.chk_ChargeC08.Text = "C08";
            this.chk_ChargeC08.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.chk_ChargeC08.UseVisualStyleBackColor = false;
            // 
            // chk_ChargeC09
            // 
            this.chk_ChargeC09.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_ChargeC09.BackColor = System.Drawing.Color.Transparent;
            this.chk_ChargeC09.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_ChargeC09.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_ChargeC09.Location = new System.Drawing.Point(144, 17);
            this.chk_ChargeC09.Margin = new System.Windows.Forms.Padding(0);
            this.chk_ChargeC09.Name = "chk_ChargeC09";
            this.chk_ChargeC09.Size = new System.Drawing.Size(46, 20);
            this.chk_ChargeC09.TabIndex = 12;
            this.chk_ChargeC09.Text = "C09";
            this.chk_ChargeC09.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.chk_ChargeC09.UseVisualStyleBackColor = false;
            // 
            // chk_ChargeC10
            // 
            this.chk_ChargeC10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_ChargeC10.BackColor = System.Drawing.Color.Transparent;
            this.chk_ChargeC10.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_ChargeC10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_ChargeC10.Location = new System.Drawing.Point(98, 17);
            this.chk_ChargeC10.Margin = new System.Windows.Forms.Padding(0);
            this.chk_ChargeC10.Name = "chk_ChargeC10";
            this.chk_ChargeC10.Size = new System.Drawing.Size(46, 20);
            this.chk_ChargeC10.TabIndex = 11;
            this.chk_ChargeC10.Text = "C10";
            this.chk_ChargeC10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.chk_ChargeC10.UseVisualStyleBackColor = false;
            // 
            // chk_ChargeC11
            // 
            this.chk_ChargeC11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_ChargeC11.BackColor = System.Drawing.Color.Transparent;
            this.chk_ChargeC11.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_ChargeC11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_ChargeC11.Location = new System.Drawing.Point(52, 17);
            this.chk_ChargeC11.Margin = new System.Windows.Forms.Padding(0);
            this.chk_ChargeC11.Name = "chk_ChargeC11";
            this.chk_ChargeC11.Size = new System.Drawing.Size(46, 20);
            this.chk_ChargeC11.TabIndex = 10;
            this.chk_ChargeC11.Text = "C11";
            this.chk_ChargeC11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.chk_ChargeC11.UseVisualStyleBackColor = false;
            // 
            // chk_ChargeC12
            // 
            this.chk_ChargeC12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_ChargeC12.BackColor = System.Drawing.Color.Transparent;
            this.chk_ChargeC12.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_ChargeC12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_ChargeC12.Location = new System.Drawing.Point(6, 17);
            this.chk_ChargeC12.Margin = new System.Windows.Forms.Padding(0);
            this.chk_ChargeC12.Name = "chk_ChargeC12";
            this.chk_ChargeC12.Size = new System.Drawing.Size(46, 20);
            this.chk_ChargeC12.TabIndex = 9;
            this.chk_ChargeC12.Text = "C12";
            this.chk_ChargeC12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.chk_ChargeC12.UseVisualStyleBackColor = false;
            // 
            // btn_TrialPollingRDCV
            // 
            this.btn_TrialPollingRDCV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btn_TrialPollingRDCV.Location = new System.Drawing.Point(12, 69);
            this.btn_TrialPollingRDCV.Name = "btn_TrialPollingRDCV";
            this.btn_TrialPollingRDCV.Size = new System.Drawing.Size(62, 54);
            this.btn_TrialPollingRDCV.TabIndex = 329;
            this.btn_TrialPollingRDCV.Text = "TRIAL POLLING RDCV";
            this.btn_TrialPollingRDCV.UseVisualStyleBackColor = false;
            this.btn_TrialPollingRDCV.Visible = false;
            this.btn_TrialPollingRDCV.Click += new System.EventHandler(this.btn_TrialPollingRDCV_Click);
            // 
            // lbl_Enum
            // 
            this.lbl_Enum.AutoSize = true;
            this.lbl_Enum.Location = new System.Drawing.Point(787, 26);
            this.lbl_Enum.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Enum.Name = "lbl_Enum";
            this.lbl_Enum.Size = new System.Drawing.Size(62, 13);
            this.lbl_Enum.TabIndex = 358;
            this.lbl_Enum.Text = "Enum Conv";
            // 
            // txt_Enum
            // 
            this.txt_Enum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Enum.Location = new System.Drawing.Point(790, 42);
            this.txt_Enum.Name = "txt_Enum";
            this.txt_Enum.Size = new System.Drawing.Size(65, 22);
            this.txt_Enum.TabIndex = 350;
            // 
            // lbl_BatteryMonitorSelect
            // 
            this.lbl_BatteryMonitorSelect.AutoSize = true;
            this.lbl_BatteryMonitorSelect.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_BatteryMonitorSelect.Location = new System.Drawing.Point(862, 26);
            this.lbl_BatteryMonitorSelect.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_BatteryMonitorSelect.Name = "lbl_BatteryMonitorSelect";
            this.lbl_BatteryMonitorSelect.Size = new System.Drawing.Size(148, 14);
            this.lbl_BatteryMonitorSelect.TabIndex = 357;
            this.lbl_BatteryMonitorSelect.Text = "BATTERY MONITOR SELECT:";
            // 
            // cmb_BatteryMonitorSelect
            // 
            this.cmb_BatteryMonitorSelect.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_BatteryMonitorSelect.FormattingEnabled = true;
            this.cmb_BatteryMonitorSelect.Items.AddRange(new object[] {
            "OBDEREN6802-1 DCHAIN",
            "OBDEREN6802-2 ADDR",
            "OBDEREN6803-1-3 DCHAIN",
            "OBDEREN6803-2-4 ADDR",
            "TALTENO-1 DCHAIN",
            "TALTENO-2 ADDR"});
            this.cmb_BatteryMonitorSelect.Location = new System.Drawing.Point(865, 41);
            this.cmb_BatteryMonitorSelect.Margin = new System.Windows.Forms.Padding(0);
            this.cmb_BatteryMonitorSelect.Name = "cmb_BatteryMonitorSelect";
            this.cmb_BatteryMonitorSelect.Size = new System.Drawing.Size(145, 24);
            this.cmb_BatteryMonitorSelect.TabIndex = 350;
            this.cmb_BatteryMonitorSelect.SelectedIndexChanged += new System.EventHandler(this.cmb_BatteryMonitorSelect_SelectedIndexChanged);
            // 
            // btn_6804TrialADCV3RDCVx
            // 
            this.btn_6804TrialADCV3RDCVx.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btn_6804TrialADCV3RDCVx.Location = new System.Drawing.Point(78, 70);
            this.btn_6804TrialADCV3RDCVx.Name = "btn_6804TrialADCV3RDCVx";
            this.btn_6804TrialADCV3RDCVx.Size = new System.Drawing.Size(75, 23);
            this.btn_6804TrialADCV3RDCVx.TabIndex = 351;
            this.btn_6804TrialADCV3RDCVx.Text = "TRIAL";
            this.btn_6804TrialADCV3RDCVx.UseVisualStyleBackColor = false;
            this.btn_6804TrialADCV3RDCVx.Click += new System.EventHandler(this.btn_6804TrialADCV3RDCVx_Click);
            // 
            // lbl_AddressByte2
            // 
            this.lbl_AddressByte2.AutoSize = true;
            this.lbl_AddressByte2.Location = new System.Drawing.Point(77, 26);
            this.lbl_AddressByte2.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_AddressByte2.Name = "lbl_AddressByte2";
            this.lbl_AddressByte2.Size = new System.Drawing.Size(41, 13);
            this.lbl_AddressByte2.TabIndex = 326;
            this.lbl_AddressByte2.Text = "Current";
            // 
            // txt_AddressByte
            // 
            this.txt_AddressByte.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_AddressByte.Location = new System.Drawing.Point(78, 42);
            this.txt_AddressByte.Name = "txt_AddressByte";
            this.txt_AddressByte.Size = new System.Drawing.Size(65, 23);
            this.txt_AddressByte.TabIndex = 325;
            this.txt_AddressByte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_AddressByte1
            // 
            this.lbl_AddressByte1.AutoSize = true;
            this.lbl_AddressByte1.Location = new System.Drawing.Point(77, 13);
            this.lbl_AddressByte1.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_AddressByte1.Name = "lbl_AddressByte1";
            this.lbl_AddressByte1.Size = new System.Drawing.Size(66, 13);
            this.lbl_AddressByte1.TabIndex = 329;
            this.lbl_AddressByte1.Text = "AddressByte";
            // 
            // lbl_AddressInt2
            // 
            this.lbl_AddressInt2.AutoSize = true;
            this.lbl_AddressInt2.Location = new System.Drawing.Point(143, 26);
            this.lbl_AddressInt2.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_AddressInt2.Name = "lbl_AddressInt2";
            this.lbl_AddressInt2.Size = new System.Drawing.Size(41, 13);
            this.lbl_AddressInt2.TabIndex = 328;
            this.lbl_AddressInt2.Text = "Current";
            // 
            // txt_AddressInt
            // 
            this.txt_AddressInt.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_AddressInt.Location = new System.Drawing.Point(144, 42);
            this.txt_AddressInt.Name = "txt_AddressInt";
            this.txt_AddressInt.Size = new System.Drawing.Size(65, 23);
            this.txt_AddressInt.TabIndex = 327;
            this.txt_AddressInt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_AddressInt1
            // 
            this.lbl_AddressInt1.AutoSize = true;
            this.lbl_AddressInt1.Location = new System.Drawing.Point(143, 13);
            this.lbl_AddressInt1.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_AddressInt1.Name = "lbl_AddressInt1";
            this.lbl_AddressInt1.Size = new System.Drawing.Size(57, 13);
            this.lbl_AddressInt1.TabIndex = 330;
            this.lbl_AddressInt1.Text = "AddressInt";
            // 
            // lbl_VUVwriteCurrent2
            // 
            this.lbl_VUVwriteCurrent2.AutoSize = true;
            this.lbl_VUVwriteCurrent2.Location = new System.Drawing.Point(482, 26);
            this.lbl_VUVwriteCurrent2.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_VUVwriteCurrent2.Name = "lbl_VUVwriteCurrent2";
            this.lbl_VUVwriteCurrent2.Size = new System.Drawing.Size(41, 13);
            this.lbl_VUVwriteCurrent2.TabIndex = 324;
            this.lbl_VUVwriteCurrent2.Text = "Current";
            // 
            // lbl_VUVadjustCurrent2
            // 
            this.lbl_VUVadjustCurrent2.AutoSize = true;
            this.lbl_VUVadjustCurrent2.Location = new System.Drawing.Point(548, 26);
            this.lbl_VUVadjustCurrent2.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_VUVadjustCurrent2.Name = "lbl_VUVadjustCurrent2";
            this.lbl_VUVadjustCurrent2.Size = new System.Drawing.Size(41, 13);
            this.lbl_VUVadjustCurrent2.TabIndex = 323;
            this.lbl_VUVadjustCurrent2.Text = "Current";
            // 
            // lbl_RDWRCFGModeInt2
            // 
            this.lbl_RDWRCFGModeInt2.AutoSize = true;
            this.lbl_RDWRCFGModeInt2.Location = new System.Drawing.Point(618, 26);
            this.lbl_RDWRCFGModeInt2.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_RDWRCFGModeInt2.Name = "lbl_RDWRCFGModeInt2";
            this.lbl_RDWRCFGModeInt2.Size = new System.Drawing.Size(46, 13);
            this.lbl_RDWRCFGModeInt2.TabIndex = 322;
            this.lbl_RDWRCFGModeInt2.Text = "ModeInt";
            // 
            // lbl_VOVadjustCurrent2
            // 
            this.lbl_VOVadjustCurrent2.AutoSize = true;
            this.lbl_VOVadjustCurrent2.Location = new System.Drawing.Point(417, 26);
            this.lbl_VOVadjustCurrent2.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_VOVadjustCurrent2.Name = "lbl_VOVadjustCurrent2";
            this.lbl_VOVadjustCurrent2.Size = new System.Drawing.Size(41, 13);
            this.lbl_VOVadjustCurrent2.TabIndex = 321;
            this.lbl_VOVadjustCurrent2.Text = "Current";
            // 
            // lbl_VOVwriteCurrent2
            // 
            this.lbl_VOVwriteCurrent2.AutoSize = true;
            this.lbl_VOVwriteCurrent2.Location = new System.Drawing.Point(350, 26);
            this.lbl_VOVwriteCurrent2.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_VOVwriteCurrent2.Name = "lbl_VOVwriteCurrent2";
            this.lbl_VOVwriteCurrent2.Size = new System.Drawing.Size(41, 13);
            this.lbl_VOVwriteCurrent2.TabIndex = 320;
            this.lbl_VOVwriteCurrent2.Text = "Current";
            // 
            // frm_gbx_CellsFlagsTemps
            // 
            this.frm_gbx_CellsFlagsTemps.BackColor = System.Drawing.SystemColors.Control;
            this.frm_gbx_CellsFlagsTemps.Controls.Add(this.gbx_ReadDisplay6804);
            this.frm_gbx_CellsFlagsTemps.Controls.Add(this.gbx_SelfTest6804);
            this.frm_gbx_CellsFlagsTemps.Controls.Add(this.gbx_ADCset6804);
            this.frm_gbx_CellsFlagsTemps.Controls.Add(this.gbx_Isource6804);
            this.frm_gbx_CellsFlagsTemps.Controls.Add(this.frm_gbx_CmdDCCPermit);
            this.frm_gbx_CellsFlagsTemps.Controls.Add(this.frm_gbx_CmdReadCells);
            this.frm_gbx_CellsFlagsTemps.Controls.Add(this.frm_gbx_CmdNormal);
            this.frm_gbx_CellsFlagsTemps.Controls.Add(this.btn_RDFLG);
            this.frm_gbx_CellsFlagsTemps.Location = new System.Drawing.Point(790, 223);
            this.frm_gbx_CellsFlagsTemps.Margin = new System.Windows.Forms.Padding(0);
            this.frm_gbx_CellsFlagsTemps.MaximumSize = new System.Drawing.Size(230, 372);
            this.frm_gbx_CellsFlagsTemps.MinimumSize = new System.Drawing.Size(230, 372);
            this.frm_gbx_CellsFlagsTemps.Name = "frm_gbx_CellsFlagsTemps";
            this.frm_gbx_CellsFlagsTemps.Padding = new System.Windows.Forms.Padding(0);
            this.frm_gbx_CellsFlagsTemps.Size = new System.Drawing.Size(230, 372);
            this.frm_gbx_CellsFlagsTemps.TabIndex = 324;
            this.frm_gbx_CellsFlagsTemps.TabStop = false;
            // 
            // gbx_ReadDisplay6804
            // 
            this.gbx_ReadDisplay6804.Location = new System.Drawing.Point(116, 152);
            this.gbx_ReadDisplay6804.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_ReadDisplay6804.MaximumSize = new System.Drawing.Size(110, 34);
            this.gbx_ReadDisplay6804.MinimumSize = new System.Drawing.Size(110, 34);
            this.gbx_ReadDisplay6804.Name = "gbx_ReadDisplay6804";
            this.gbx_ReadDisplay6804.ShowHexBool = false;
            this.gbx_ReadDisplay6804.Size = new System.Drawing.Size(110, 34);
            this.gbx_ReadDisplay6804.TabIndex = 352;
            // 
            // gbx_SelfTest6804
            // 
            this.gbx_SelfTest6804.Enabled = false;
            this.gbx_SelfTest6804.Location = new System.Drawing.Point(6, 12);
            this.gbx_SelfTest6804.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_SelfTest6804.MaximumSize = new System.Drawing.Size(220, 40);
            this.gbx_SelfTest6804.MinimumSize = new System.Drawing.Size(220, 40);
            this.gbx_SelfTest6804.Name = "gbx_SelfTest6804";
            this.gbx_SelfTest6804.Size = new System.Drawing.Size(220, 40);
            this.gbx_SelfTest6804.TabIndex = 350;
            this.gbx_SelfTest6804.Visible = false;
            // 
            // gbx_ADCset6804
            // 
            this.gbx_ADCset6804.ADCModeEnum = DaltaZa.TALTENO_Lv0_Device.EADCMode.Normal;
            this.gbx_ADCset6804.Location = new System.Drawing.Point(116, 184);
            this.gbx_ADCset6804.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_ADCset6804.MaximumSize = new System.Drawing.Size(110, 76);
            this.gbx_ADCset6804.MinimumSize = new System.Drawing.Size(110, 76);
            this.gbx_ADCset6804.Name = "gbx_ADCset6804";
            this.gbx_ADCset6804.Size = new System.Drawing.Size(110, 76);
            this.gbx_ADCset6804.TabIndex = 350;
            // 
            // gbx_Isource6804
            // 
            this.gbx_Isource6804.ISourceEnum = DaltaZa.TALTENO_Lv0_Device.EISource.PullDown;
            this.gbx_Isource6804.Location = new System.Drawing.Point(116, 258);
            this.gbx_Isource6804.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_Isource6804.MaximumSize = new System.Drawing.Size(110, 48);
            this.gbx_Isource6804.MinimumSize = new System.Drawing.Size(110, 48);
            this.gbx_Isource6804.Name = "gbx_Isource6804";
            this.gbx_Isource6804.Size = new System.Drawing.Size(110, 48);
            this.gbx_Isource6804.TabIndex = 351;
            // 
            // frm_gbx_CmdDCCPermit
            // 
            this.frm_gbx_CmdDCCPermit.Controls.Add(this.gbx_CONTINUOUSCells6804);
            this.frm_gbx_CmdDCCPermit.Controls.Add(this.btn_ADCVAXDC);
            this.frm_gbx_CmdDCCPermit.Controls.Add(this.btn_STOWDC);
            this.frm_gbx_CmdDCCPermit.Controls.Add(this.btn_STCVDC);
            this.frm_gbx_CmdDCCPermit.Location = new System.Drawing.Point(6, 210);
            this.frm_gbx_CmdDCCPermit.Margin = new System.Windows.Forms.Padding(0);
            this.frm_gbx_CmdDCCPermit.MaximumSize = new System.Drawing.Size(108, 158);
            this.frm_gbx_CmdDCCPermit.MinimumSize = new System.Drawing.Size(108, 118);
            this.frm_gbx_CmdDCCPermit.Name = "frm_gbx_CmdDCCPermit";
            this.frm_gbx_CmdDCCPermit.Padding = new System.Windows.Forms.Padding(0);
            this.frm_gbx_CmdDCCPermit.Size = new System.Drawing.Size(108, 158);
            this.frm_gbx_CmdDCCPermit.TabIndex = 59;
            this.frm_gbx_CmdDCCPermit.TabStop = false;
            this.frm_gbx_CmdDCCPermit.Text = "DCC PERMIT";
            // 
            // gbx_CONTINUOUSCells6804
            // 
            this.gbx_CONTINUOUSCells6804.ADCVAXControlEnableBool = false;
            this.gbx_CONTINUOUSCells6804.Location = new System.Drawing.Point(0, 0);
            this.gbx_CONTINUOUSCells6804.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_CONTINUOUSCells6804.MaximumSize = new System.Drawing.Size(110, 160);
            this.gbx_CONTINUOUSCells6804.MinimumSize = new System.Drawing.Size(110, 160);
            this.gbx_CONTINUOUSCells6804.Name = "gbx_CONTINUOUSCells6804";
            this.gbx_CONTINUOUSCells6804.Size = new System.Drawing.Size(110, 160);
            this.gbx_CONTINUOUSCells6804.StartCellsEnum = DaltaZa.TALTENO_Lv0_Device.EStartCells6804.ADCV;
            this.gbx_CONTINUOUSCells6804.TabIndex = 358;
            this.gbx_CONTINUOUSCells6804.Visible = false;
            // 
            // btn_ADCVAXDC
            // 
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADCVAXDC)).AddressableBool = true;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADCVAXDC)).BrdCurrentIndexInt = ((int)(0));
            this.btn_ADCVAXDC.BtnCmdStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Normal;
            this.btn_ADCVAXDC.BtnCmdTextString = "STCELLDC+AUX";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADCVAXDC)).BtnModeEnum = CyveLin.Btn_Lv0_Cmd1TitleBase.EBtnMode.WriteChkNotVisible;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADCVAXDC)).ChkValueBool = false;
            this.btn_ADCVAXDC.Location = new System.Drawing.Point(4, 114);
            this.btn_ADCVAXDC.Margin = new System.Windows.Forms.Padding(0);
            this.btn_ADCVAXDC.MaximumSize = new System.Drawing.Size(100, 40);
            this.btn_ADCVAXDC.MinimumSize = new System.Drawing.Size(100, 40);
            this.btn_ADCVAXDC.Name = "btn_ADCVAXDC";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADCVAXDC)).ShowHexBool = false;
            this.btn_ADCVAXDC.Size = new System.Drawing.Size(100, 40);
            this.btn_ADCVAXDC.TabIndex = 2;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADCVAXDC)).TitleBottomString = "TitleBottom";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADCVAXDC)).TitleBottomVisibleBool = false;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADCVAXDC)).TitleTopString = "";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADCVAXDC)).TitleTopVisibleBool = false;
            this.btn_ADCVAXDC.WDTimeoutBool = false;
            // 
            // btn_STOWDC
            // 
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STOWDC)).AddressableBool = true;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STOWDC)).BrdCurrentIndexInt = ((int)(0));
            this.btn_STOWDC.BtnCmdStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Normal;
            this.btn_STOWDC.BtnCmdTextString = "STARTOPEN DCC";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STOWDC)).BtnModeEnum = CyveLin.Btn_Lv0_Cmd1TitleBase.EBtnMode.WriteChkNotVisible;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STOWDC)).ChkValueBool = false;
            this.btn_STOWDC.Location = new System.Drawing.Point(4, 74);
            this.btn_STOWDC.Margin = new System.Windows.Forms.Padding(0);
            this.btn_STOWDC.MaximumSize = new System.Drawing.Size(100, 40);
            this.btn_STOWDC.MinimumSize = new System.Drawing.Size(100, 40);
            this.btn_STOWDC.Name = "btn_STOWDC";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STOWDC)).ShowHexBool = false;
            this.btn_STOWDC.Size = new System.Drawing.Size(100, 40);
            this.btn_STOWDC.TabIndex = 1;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STOWDC)).TitleBottomString = "TitleBottom";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STOWDC)).TitleBottomVisibleBool = false;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STOWDC)).TitleTopString = "";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STOWDC)).TitleTopVisibleBool = false;
            this.btn_STOWDC.WDTimeoutBool = false;
            // 
            // btn_STCVDC
            // 
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STCVDC)).AddressableBool = true;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STCVDC)).BrdCurrentIndexInt = ((int)(0));
            ((CyveLin.Btn_Lv1_CmdSingle1Title)(this.btn_STCVDC)).BtnCmdStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Normal;
            ((CyveLin.Btn_Lv1_CmdSingle1Title)(this.btn_STCVDC)).BtnCmdTextString = "STARTCELL DCC";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STCVDC)).BtnModeEnum = CyveLin.Btn_Lv0_Cmd1TitleBase.EBtnMode.WriteChkVisible;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STCVDC)).ChkValueBool = false;
            this.btn_STCVDC.Location = new System.Drawing.Point(4, 16);
            this.btn_STCVDC.Margin = new System.Windows.Forms.Padding(0);
            this.btn_STCVDC.MaximumSize = new System.Drawing.Size(100, 58);
            this.btn_STCVDC.MinimumSize = new System.Drawing.Size(100, 58);
            this.btn_STCVDC.Name = "btn_STCVDC";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STCVDC)).ShowHexBool = false;
            this.btn_STCVDC.Size = new System.Drawing.Size(100, 58);
            this.btn_STCVDC.TabIndex = 0;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STCVDC)).TitleBottomString = "TitleBottom";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STCVDC)).TitleBottomVisibleBool = false;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STCVDC)).TitleTopString = "DCC REMAINS";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STCVDC)).TitleTopVisibleBool = false;
            ((CyveLin.Btn_Lv1_CmdSingle1Title)(this.btn_STCVDC)).WDTimeoutBool = false;
            // 
            // frm_gbx_CmdReadCells
            // 
            this.frm_gbx_CmdReadCells.Controls.Add(this.btn_RDCVCA);
            this.frm_gbx_CmdReadCells.Controls.Add(this.btn_RDCVDB);
            this.frm_gbx_CmdReadCells.Location = new System.Drawing.Point(116, 52);
            this.frm_gbx_CmdReadCells.Margin = new System.Windows.Forms.Padding(0);
            this.frm_gbx_CmdReadCells.MaximumSize = new System.Drawing.Size(108, 100);
            this.frm_gbx_CmdReadCells.MinimumSize = new System.Drawing.Size(108, 100);
            this.frm_gbx_CmdReadCells.Name = "frm_gbx_CmdReadCells";
            this.frm_gbx_CmdReadCells.Padding = new System.Windows.Forms.Padding(0);
            this.frm_gbx_CmdReadCells.Size = new System.Drawing.Size(108, 100);
            this.frm_gbx_CmdReadCells.TabIndex = 57;
            this.frm_gbx_CmdReadCells.TabStop = false;
            this.frm_gbx_CmdReadCells.Text = "READCELLS";
            // 
            // btn_RDCVCA
            // 
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCVCA)).AddressableBool = true;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCVCA)).BrdCurrentIndexInt = ((int)(0));
            this.btn_RDCVCA.BtnCmdLeftStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Normal;
            this.btn_RDCVCA.BtnCmdLeftTextString = " 7- 9";
            this.btn_RDCVCA.BtnCmdRightStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Normal;
            this.btn_RDCVCA.BtnCmdRightTextString = " 1- 3";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCVCA)).BtnModeEnum = CyveLin.Btn_Lv0_Cmd1TitleBase.EBtnMode.ReadVoltHexNotVisible;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCVCA)).ChkValueBool = false;
            this.btn_RDCVCA.Location = new System.Drawing.Point(4, 56);
            this.btn_RDCVCA.Margin = new System.Windows.Forms.Padding(0);
            this.btn_RDCVCA.MaximumSize = new System.Drawing.Size(100, 40);
            this.btn_RDCVCA.MinimumSize = new System.Drawing.Size(100, 40);
            this.btn_RDCVCA.Name = "btn_RDCVCA";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCVCA)).ShowHexBool = false;
            this.btn_RDCVCA.Size = new System.Drawing.Size(100, 40);
            this.btn_RDCVCA.TabIndex = 2;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCVCA)).TitleBottomString = "TitleBottom";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCVCA)).TitleBottomVisibleBool = false;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCVCA)).TitleTopString = "BRD# 1 ONLY";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCVCA)).TitleTopVisibleBool = false;
            // 
            // btn_RDCVDB
            // 
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCVDB)).AddressableBool = true;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCVDB)).BrdCurrentIndexInt = ((int)(0));
            this.btn_RDCVDB.BtnCmdLeftStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Normal;
            this.btn_RDCVDB.BtnCmdLeftTextString = "10-12";
            this.btn_RDCVDB.BtnCmdRightStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Normal;
            this.btn_RDCVDB.BtnCmdRightTextString = " 4- 6";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCVDB)).BtnModeEnum = CyveLin.Btn_Lv0_Cmd1TitleBase.EBtnMode.ReadHexOnly;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCVDB)).ChkValueBool = false;
            this.btn_RDCVDB.Location = new System.Drawing.Point(4, 16);
            this.btn_RDCVDB.Margin = new System.Windows.Forms.Padding(0);
            this.btn_RDCVDB.MaximumSize = new System.Drawing.Size(100, 40);
            this.btn_RDCVDB.MinimumSize = new System.Drawing.Size(100, 40);
            this.btn_RDCVDB.Name = "btn_RDCVDB";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCVDB)).ShowHexBool = false;
            this.btn_RDCVDB.Size = new System.Drawing.Size(100, 40);
            this.btn_RDCVDB.TabIndex = 1;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCVDB)).TitleBottomString = "TitleBottom";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCVDB)).TitleBottomVisibleBool = false;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCVDB)).TitleTopString = "BRD# 1 ONLY";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCVDB)).TitleTopVisibleBool = true;
            // 
            // frm_gbx_CmdNormal
            // 
            this.frm_gbx_CmdNormal.Controls.Add(this.btn_ADCVAX);
            this.frm_gbx_CmdNormal.Controls.Add(this.btn_STOWAD);
            this.frm_gbx_CmdNormal.Controls.Add(this.btn_STCVAD);
            this.frm_gbx_CmdNormal.Location = new System.Drawing.Point(6, 52);
            this.frm_gbx_CmdNormal.Margin = new System.Windows.Forms.Padding(0);
            this.frm_gbx_CmdNormal.MaximumSize = new System.Drawing.Size(108, 158);
            this.frm_gbx_CmdNormal.MinimumSize = new System.Drawing.Size(108, 78);
            this.frm_gbx_CmdNormal.Name = "frm_gbx_CmdNormal";
            this.frm_gbx_CmdNormal.Padding = new System.Windows.Forms.Padding(0);
            this.frm_gbx_CmdNormal.Size = new System.Drawing.Size(108, 158);
            this.frm_gbx_CmdNormal.TabIndex = 58;
            this.frm_gbx_CmdNormal.TabStop = false;
            this.frm_gbx_CmdNormal.Text = "NORMAL";
            // 
            // btn_ADCVAX
            // 
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADCVAX)).AddressableBool = true;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADCVAX)).BrdCurrentIndexInt = ((int)(0));
            this.btn_ADCVAX.BtnCmdStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Normal;
            this.btn_ADCVAX.BtnCmdTextString = "STCELL+AUX";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADCVAX)).BtnModeEnum = CyveLin.Btn_Lv0_Cmd1TitleBase.EBtnMode.WriteChkNotVisible;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADCVAX)).ChkValueBool = false;
            this.btn_ADCVAX.Location = new System.Drawing.Point(4, 114);
            this.btn_ADCVAX.Margin = new System.Windows.Forms.Padding(0);
            this.btn_ADCVAX.MaximumSize = new System.Drawing.Size(100, 40);
            this.btn_ADCVAX.MinimumSize = new System.Drawing.Size(100, 40);
            this.btn_ADCVAX.Name = "btn_ADCVAX";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADCVAX)).ShowHexBool = false;
            this.btn_ADCVAX.Size = new System.Drawing.Size(100, 40);
            this.btn_ADCVAX.TabIndex = 2;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADCVAX)).TitleBottomString = "TitleBottom";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADCVAX)).TitleBottomVisibleBool = false;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADCVAX)).TitleTopString = "";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADCVAX)).TitleTopVisibleBool = false;
            this.btn_ADCVAX.WDTimeoutBool = false;
            // 
            // btn_STOWAD
            // 
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STOWAD)).AddressableBool = true;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STOWAD)).BrdCurrentIndexInt = ((int)(0));
            this.btn_STOWAD.BtnCmdStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Normal;
            this.btn_STOWAD.BtnCmdTextString = "START OPEN";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STOWAD)).BtnModeEnum = CyveLin.Btn_Lv0_Cmd1TitleBase.EBtnMode.WriteChkNotVisible;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STOWAD)).ChkValueBool = false;
            this.btn_STOWAD.Location = new System.Drawing.Point(4, 74);
            this.btn_STOWAD.Margin = new System.Windows.Forms.Padding(0);
            this.btn_STOWAD.MaximumSize = new System.Drawing.Size(100, 40);
            this.btn_STOWAD.MinimumSize = new System.Drawing.Size(100, 40);
            this.btn_STOWAD.Name = "btn_STOWAD";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STOWAD)).ShowHexBool = false;
            this.btn_STOWAD.Size = new System.Drawing.Size(100, 40);
            this.btn_STOWAD.TabIndex = 1;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STOWAD)).TitleBottomString = "TitleBottom";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STOWAD)).TitleBottomVisibleBool = false;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STOWAD)).TitleTopString = "";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STOWAD)).TitleTopVisibleBool = false;
            this.btn_STOWAD.WDTimeoutBool = false;
            // 
            // btn_STCVAD
            // 
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STCVAD)).AddressableBool = true;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STCVAD)).BrdCurrentIndexInt = ((int)(0));
            ((CyveLin.Btn_Lv1_CmdSingle1Title)(this.btn_STCVAD)).BtnCmdStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Normal;
            ((CyveLin.Btn_Lv1_CmdSingle1Title)(this.btn_STCVAD)).BtnCmdTextString = "START CELL";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STCVAD)).BtnModeEnum = CyveLin.Btn_Lv0_Cmd1TitleBase.EBtnMode.WriteChkVisible;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STCVAD)).ChkValueBool = false;
            this.btn_STCVAD.Location = new System.Drawing.Point(4, 16);
            this.btn_STCVAD.Margin = new System.Windows.Forms.Padding(0);
            this.btn_STCVAD.MaximumSize = new System.Drawing.Size(100, 58);
            this.btn_STCVAD.MinimumSize = new System.Drawing.Size(100, 58);
            this.btn_STCVAD.Name = "btn_STCVAD";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STCVAD)).ShowHexBool = false;
            this.btn_STCVAD.Size = new System.Drawing.Size(100, 58);
            this.btn_STCVAD.TabIndex = 0;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STCVAD)).TitleBottomString = "TitleBottom";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STCVAD)).TitleBottomVisibleBool = false;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STCVAD)).TitleTopString = "DCC RELEASES";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STCVAD)).TitleTopVisibleBool = false;
            ((CyveLin.Btn_Lv1_CmdSingle1Title)(this.btn_STCVAD)).WDTimeoutBool = false;
            // 
            // btn_RDFLG
            // 
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDFLG)).AddressableBool = true;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDFLG)).BrdCurrentIndexInt = ((int)(0));
            this.btn_RDFLG.BtnCmdStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Normal;
            this.btn_RDFLG.BtnCmdTextString = "READ FLAG";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDFLG)).BtnModeEnum = CyveLin.Btn_Lv0_Cmd1TitleBase.EBtnMode.ReadHexOnly;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDFLG)).ChkValueBool = false;
            this.btn_RDFLG.Location = new System.Drawing.Point(120, 10);
            this.btn_RDFLG.Margin = new System.Windows.Forms.Padding(0);
            this.btn_RDFLG.MaximumSize = new System.Drawing.Size(100, 40);
            this.btn_RDFLG.MinimumSize = new System.Drawing.Size(100, 40);
            this.btn_RDFLG.Name = "btn_RDFLG";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDFLG)).ShowHexBool = false;
            this.btn_RDFLG.Size = new System.Drawing.Size(100, 40);
            this.btn_RDFLG.TabIndex = 56;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDFLG)).TitleBottomString = "TitleBottom";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDFLG)).TitleBottomVisibleBool = false;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDFLG)).TitleTopString = "BRD# 1 ONLY";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDFLG)).TitleTopVisibleBool = false;
            this.btn_RDFLG.WDTimeoutBool = false;
            // 
            // frm_gbx_StartStatus
            // 
            this.frm_gbx_StartStatus.Controls.Add(this.btn_ADSTAT);
            this.frm_gbx_StartStatus.Location = new System.Drawing.Point(270, 42);
            this.frm_gbx_StartStatus.Margin = new System.Windows.Forms.Padding(0);
            this.frm_gbx_StartStatus.Name = "frm_gbx_StartStatus";
            this.frm_gbx_StartStatus.Padding = new System.Windows.Forms.Padding(0);
            this.frm_gbx_StartStatus.Size = new System.Drawing.Size(108, 88);
            this.frm_gbx_StartStatus.TabIndex = 354;
            this.frm_gbx_StartStatus.TabStop = false;
            this.frm_gbx_StartStatus.Text = "NORMAL";
            // 
            // btn_ADSTAT
            // 
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADSTAT)).AddressableBool = false;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADSTAT)).BrdCurrentIndexInt = ((int)(0));
            ((CyveLin.Btn_Lv1_CmdSingle1Title)(this.btn_ADSTAT)).BtnCmdStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Normal;
            ((CyveLin.Btn_Lv1_CmdSingle1Title)(this.btn_ADSTAT)).BtnCmdTextString = "START STATUS SumOfCells,ITMP VregA, VregD";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADSTAT)).BtnModeEnum = CyveLin.Btn_Lv0_Cmd1TitleBase.EBtnMode.WriteChkVisible;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADSTAT)).ChkValueBool = false;
            this.btn_ADSTAT.Location = new System.Drawing.Point(4, 16);
            this.btn_ADSTAT.Margin = new System.Windows.Forms.Padding(0);
            this.btn_ADSTAT.MaximumSize = new System.Drawing.Size(100, 68);
            this.btn_ADSTAT.MinimumSize = new System.Drawing.Size(100, 68);
            this.btn_ADSTAT.Name = "btn_ADSTAT";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADSTAT)).ShowHexBool = false;
            this.btn_ADSTAT.Size = new System.Drawing.Size(100, 68);
            this.btn_ADSTAT.TabIndex = 354;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADSTAT)).TitleBottomString = "TitleBottom";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADSTAT)).TitleBottomVisibleBool = false;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADSTAT)).TitleTopString = "";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADSTAT)).TitleTopVisibleBool = false;
            ((CyveLin.Btn_Lv1_CmdSingle1Title)(this.btn_ADSTAT)).WDTimeoutBool = false;
            // 
            // frm_gbx_ReadStatus
            // 
            this.frm_gbx_ReadStatus.Controls.Add(this.btn_RDSTATBA);
            this.frm_gbx_ReadStatus.Location = new System.Drawing.Point(270, 130);
            this.frm_gbx_ReadStatus.Margin = new System.Windows.Forms.Padding(0);
            this.frm_gbx_ReadStatus.Name = "frm_gbx_ReadStatus";
            this.frm_gbx_ReadStatus.Padding = new System.Windows.Forms.Padding(0);
            this.frm_gbx_ReadStatus.Size = new System.Drawing.Size(108, 88);
            this.frm_gbx_ReadStatus.TabIndex = 353;
            this.frm_gbx_ReadStatus.TabStop = false;
            this.frm_gbx_ReadStatus.Text = "READ STATUS";
            // 
            // btn_RDSTATBA
            // 
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDSTATBA)).AddressableBool = false;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDSTATBA)).BrdCurrentIndexInt = ((int)(0));
            ((CyveLin.Btn_Lv1_CmdDual1Title)(this.btn_RDSTATBA)).BtnCmdLeftStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Normal;
            ((CyveLin.Btn_Lv1_CmdDual1Title)(this.btn_RDSTATBA)).BtnCmdLeftTextString = "THSD REV VregD";
            ((CyveLin.Btn_Lv1_CmdDual1Title)(this.btn_RDSTATBA)).BtnCmdRightStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Normal;
            ((CyveLin.Btn_Lv1_CmdDual1Title)(this.btn_RDSTATBA)).BtnCmdRightTextString = "SOC ITMP VregA";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDSTATBA)).BtnModeEnum = CyveLin.Btn_Lv0_Cmd1TitleBase.EBtnMode.ReadHexOnly;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDSTATBA)).ChkValueBool = false;
            this.btn_RDSTATBA.Location = new System.Drawing.Point(4, 16);
            this.btn_RDSTATBA.Margin = new System.Windows.Forms.Padding(0);
            this.btn_RDSTATBA.MaximumSize = new System.Drawing.Size(100, 68);
            this.btn_RDSTATBA.MinimumSize = new System.Drawing.Size(100, 68);
            this.btn_RDSTATBA.Name = "btn_RDSTATBA";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDSTATBA)).ShowHexBool = false;
            this.btn_RDSTATBA.Size = new System.Drawing.Size(100, 68);
            this.btn_RDSTATBA.TabIndex = 350;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDSTATBA)).TitleBottomString = "TitleBottom";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDSTATBA)).TitleBottomVisibleBool = false;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDSTATBA)).TitleTopString = "";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDSTATBA)).TitleTopVisibleBool = false;
            // 
            // frm_gbx_StartAux
            // 
            this.frm_gbx_StartAux.Controls.Add(this.btn_ADAX);
            this.frm_gbx_StartAux.Location = new System.Drawing.Point(270, 42);
            this.frm_gbx_StartAux.Margin = new System.Windows.Forms.Padding(0);
            this.frm_gbx_StartAux.Name = "frm_gbx_StartAux";
            this.frm_gbx_StartAux.Padding = new System.Windows.Forms.Padding(0);
            this.frm_gbx_StartAux.Size = new System.Drawing.Size(108, 88);
            this.frm_gbx_StartAux.TabIndex = 353;
            this.frm_gbx_StartAux.TabStop = false;
            this.frm_gbx_StartAux.Text = "NORMAL";
            // 
            // btn_ADAX
            // 
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADAX)).AddressableBool = false;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADAX)).BrdCurrentIndexInt = ((int)(0));
            ((CyveLin.Btn_Lv1_CmdSingle1Title)(this.btn_ADAX)).BtnCmdStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Normal;
            ((CyveLin.Btn_Lv1_CmdSingle1Title)(this.btn_ADAX)).BtnCmdTextString = "START AUX    GPIO 1-5    VREF2";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADAX)).BtnModeEnum = CyveLin.Btn_Lv0_Cmd1TitleBase.EBtnMode.WriteChkVisible;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADAX)).ChkValueBool = false;
            this.btn_ADAX.Location = new System.Drawing.Point(4, 16);
            this.btn_ADAX.Margin = new System.Windows.Forms.Padding(0);
            this.btn_ADAX.MaximumSize = new System.Drawing.Size(100, 68);
            this.btn_ADAX.MinimumSize = new System.Drawing.Size(100, 68);
            this.btn_ADAX.Name = "btn_ADAX";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADAX)).ShowHexBool = false;
            this.btn_ADAX.Size = new System.Drawing.Size(100, 68);
            this.btn_ADAX.TabIndex = 354;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADAX)).TitleBottomString = "TitleBottom";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADAX)).TitleBottomVisibleBool = false;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADAX)).TitleTopString = "";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_ADAX)).TitleTopVisibleBool = false;
            ((CyveLin.Btn_Lv1_CmdSingle1Title)(this.btn_ADAX)).WDTimeoutBool = false;
            // 
            // frm_gbx_ReadAux
            // 
            this.frm_gbx_ReadAux.Controls.Add(this.btn_RDAUXBA);
            this.frm_gbx_ReadAux.Location = new System.Drawing.Point(270, 130);
            this.frm_gbx_ReadAux.Margin = new System.Windows.Forms.Padding(0);
            this.frm_gbx_ReadAux.Name = "frm_gbx_ReadAux";
            this.frm_gbx_ReadAux.Padding = new System.Windows.Forms.Padding(0);
            this.frm_gbx_ReadAux.Size = new System.Drawing.Size(108, 88);
            this.frm_gbx_ReadAux.TabIndex = 352;
            this.frm_gbx_ReadAux.TabStop = false;
            this.frm_gbx_ReadAux.Text = "READ AUX";
            // 
            // btn_RDAUXBA
            // 
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDAUXBA)).AddressableBool = false;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDAUXBA)).BrdCurrentIndexInt = ((int)(0));
            ((CyveLin.Btn_Lv1_CmdDual1Title)(this.btn_RDAUXBA)).BtnCmdLeftStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Normal;
            ((CyveLin.Btn_Lv1_CmdDual1Title)(this.btn_RDAUXBA)).BtnCmdLeftTextString = "VREF2 GPIO 4-5";
            ((CyveLin.Btn_Lv1_CmdDual1Title)(this.btn_RDAUXBA)).BtnCmdRightStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Normal;
            ((CyveLin.Btn_Lv1_CmdDual1Title)(this.btn_RDAUXBA)).BtnCmdRightTextString = "    GPIO 1-3";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDAUXBA)).BtnModeEnum = CyveLin.Btn_Lv0_Cmd1TitleBase.EBtnMode.ReadHexOnly;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDAUXBA)).ChkValueBool = false;
            this.btn_RDAUXBA.Location = new System.Drawing.Point(4, 16);
            this.btn_RDAUXBA.Margin = new System.Windows.Forms.Padding(0);
            this.btn_RDAUXBA.MaximumSize = new System.Drawing.Size(100, 68);
            this.btn_RDAUXBA.MinimumSize = new System.Drawing.Size(100, 68);
            this.btn_RDAUXBA.Name = "btn_RDAUXBA";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDAUXBA)).ShowHexBool = false;
            this.btn_RDAUXBA.Size = new System.Drawing.Size(100, 68);
            this.btn_RDAUXBA.TabIndex = 350;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDAUXBA)).TitleBottomString = "TitleBottom";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDAUXBA)).TitleBottomVisibleBool = false;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDAUXBA)).TitleTopString = "";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDAUXBA)).TitleTopVisibleBool = false;
            // 
            // frm_gbx_ReadDisplay
            // 
            this.frm_gbx_ReadDisplay.Controls.Add(this.rdo_VoltsHex);
            this.frm_gbx_ReadDisplay.Location = new System.Drawing.Point(1773, 291);
            this.frm_gbx_ReadDisplay.Margin = new System.Windows.Forms.Padding(0);
            this.frm_gbx_ReadDisplay.Name = "frm_gbx_ReadDisplay";
            this.frm_gbx_ReadDisplay.Padding = new System.Windows.Forms.Padding(0);
            this.frm_gbx_ReadDisplay.Size = new System.Drawing.Size(108, 78);
            this.frm_gbx_ReadDisplay.TabIndex = 60;
            this.frm_gbx_ReadDisplay.TabStop = false;
            this.frm_gbx_ReadDisplay.Text = "READ DISPLAY";
            // 
            // rdo_VoltsHex
            // 
            this.rdo_VoltsHex.Location = new System.Drawing.Point(13, 23);
            this.rdo_VoltsHex.Margin = new System.Windows.Forms.Padding(0);
            this.rdo_VoltsHex.MaximumSize = new System.Drawing.Size(60, 32);
            this.rdo_VoltsHex.MinimumSize = new System.Drawing.Size(60, 32);
            this.rdo_VoltsHex.Name = "rdo_VoltsHex";
            this.rdo_VoltsHex.ShowHexBool = false;
            this.rdo_VoltsHex.Size = new System.Drawing.Size(60, 32);
            this.rdo_VoltsHex.TabIndex = 0;
            // 
            // frm_tabOnly_NormSelfTest
            // 
            this.frm_tabOnly_NormSelfTest.Controls.Add(this.tabPgNormal);
            this.frm_tabOnly_NormSelfTest.Controls.Add(this.tabPgSelfTest);
            this.frm_tabOnly_NormSelfTest.Location = new System.Drawing.Point(790, 210);
            this.frm_tabOnly_NormSelfTest.Margin = new System.Windows.Forms.Padding(0);
            this.frm_tabOnly_NormSelfTest.MaximumSize = new System.Drawing.Size(230, 20);
            this.frm_tabOnly_NormSelfTest.MinimumSize = new System.Drawing.Size(230, 20);
            this.frm_tabOnly_NormSelfTest.Name = "frm_tabOnly_NormSelfTest";
            this.frm_tabOnly_NormSelfTest.SelectedIndex = 0;
            this.frm_tabOnly_NormSelfTest.Size = new System.Drawing.Size(230, 20);
            this.frm_tabOnly_NormSelfTest.TabIndex = 323;
            this.frm_tabOnly_NormSelfTest.SelectedIndexChanged += new System.EventHandler(this.frm_tabOnly_NormSelfTest_SelectedIndexChanged);
            // 
            // tabPgNormal
            // 
            this.tabPgNormal.Location = new System.Drawing.Point(4, 22);
            this.tabPgNormal.Margin = new System.Windows.Forms.Padding(0);
            this.tabPgNormal.Name = "tabPgNormal";
            this.tabPgNormal.Size = new System.Drawing.Size(222, 0);
            this.tabPgNormal.TabIndex = 0;
            this.tabPgNormal.Text = "NORMAL";
            this.tabPgNormal.UseVisualStyleBackColor = true;
            // 
            // tabPgSelfTest
            // 
            this.tabPgSelfTest.Location = new System.Drawing.Point(4, 22);
            this.tabPgSelfTest.Margin = new System.Windows.Forms.Padding(0);
            this.tabPgSelfTest.Name = "tabPgSelfTest";
            this.tabPgSelfTest.Size = new System.Drawing.Size(222, 0);
            this.tabPgSelfTest.TabIndex = 1;
            this.tabPgSelfTest.Text = "SELFTEST";
            this.tabPgSelfTest.UseVisualStyleBackColor = true;
            // 
            // frm_tab_AuxStatus6804
            // 
            this.frm_tab_AuxStatus6804.Alignment = System.Windows.Forms.TabAlignment.Right;
            this.frm_tab_AuxStatus6804.Controls.Add(this.tabPgAuxiliary);
            this.frm_tab_AuxStatus6804.Controls.Add(this.tabPgStatus);
            this.frm_tab_AuxStatus6804.Location = new System.Drawing.Point(54, 444);
            this.frm_tab_AuxStatus6804.Margin = new System.Windows.Forms.Padding(0);
            this.frm_tab_AuxStatus6804.Multiline = true;
            this.frm_tab_AuxStatus6804.Name = "frm_tab_AuxStatus6804";
            this.frm_tab_AuxStatus6804.SelectedIndex = 0;
            this.frm_tab_AuxStatus6804.Size = new System.Drawing.Size(408, 228);
            this.frm_tab_AuxStatus6804.TabIndex = 348;
            // 
            // tabPgAuxiliary
            // 
            this.tabPgAuxiliary.Controls.Add(this.gbx_06Aux6804);
            this.tabPgAuxiliary.Controls.Add(this.lbl_AUXReturn);
            this.tabPgAuxiliary.Controls.Add(this.lbl_AUXADCMode);
            this.tabPgAuxiliary.Controls.Add(this.lbl_AUXDisplay);
            this.tabPgAuxiliary.Controls.Add(this.frm_gbx_StartAux);
            this.tabPgAuxiliary.Controls.Add(this.frm_gbx_ReadAux);
            this.tabPgAuxiliary.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabPgAuxiliary.Location = new System.Drawing.Point(4, 4);
            this.tabPgAuxiliary.Margin = new System.Windows.Forms.Padding(0);
            this.tabPgAuxiliary.Name = "tabPgAuxiliary";
            this.tabPgAuxiliary.Size = new System.Drawing.Size(381, 220);
            this.tabPgAuxiliary.TabIndex = 0;
            this.tabPgAuxiliary.Text = "AUXILARY";
            this.tabPgAuxiliary.UseVisualStyleBackColor = true;
            // 
            // gbx_06Aux6804
            // 
            this.gbx_06Aux6804.AuxStatusEnumArray = null;
            this.gbx_06Aux6804.DoneStartAuxEnum = CyveLin.Gbx_L0e_06Aux6804.EDoneStartAux.None;
            this.gbx_06Aux6804.Location = new System.Drawing.Point(2, 2);
            this.gbx_06Aux6804.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_06Aux6804.Name = "gbx_06Aux6804";
            this.gbx_06Aux6804.ReadAuxEnum = DaltaZa.TALTENO_Lv0_Device.EReadAux6804.NoReadAux;
            this.gbx_06Aux6804.ShowHexBool = false;
            this.gbx_06Aux6804.Size = new System.Drawing.Size(266, 216);
            this.gbx_06Aux6804.TabIndex = 361;
            // 
            // lbl_AUXReturn
            // 
            this.lbl_AUXReturn.AutoSize = true;
            this.lbl_AUXReturn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_AUXReturn.Location = new System.Drawing.Point(278, 24);
            this.lbl_AUXReturn.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_AUXReturn.Name = "lbl_AUXReturn";
            this.lbl_AUXReturn.Size = new System.Drawing.Size(101, 14);
            this.lbl_AUXReturn.TabIndex = 360;
            this.lbl_AUXReturn.Text = "RETURN = 0x6AAA";
            this.lbl_AUXReturn.Visible = false;
            // 
            // lbl_AUXADCMode
            // 
            this.lbl_AUXADCMode.AutoSize = true;
            this.lbl_AUXADCMode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_AUXADCMode.Location = new System.Drawing.Point(278, 12);
            this.lbl_AUXADCMode.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_AUXADCMode.Name = "lbl_AUXADCMode";
            this.lbl_AUXADCMode.Size = new System.Drawing.Size(85, 14);
            this.lbl_AUXADCMode.TabIndex = 359;
            this.lbl_AUXADCMode.Text = "ADC = NORMAL";
            // 
            // lbl_AUXDisplay
            // 
            this.lbl_AUXDisplay.AutoSize = true;
            this.lbl_AUXDisplay.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_AUXDisplay.Location = new System.Drawing.Point(278, 0);
            this.lbl_AUXDisplay.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_AUXDisplay.Name = "lbl_AUXDisplay";
            this.lbl_AUXDisplay.Size = new System.Drawing.Size(98, 14);
            this.lbl_AUXDisplay.TabIndex = 356;
            this.lbl_AUXDisplay.Text = "DISPLAY = VOLTS";
            // 
            // tabPgStatus
            // 
            this.tabPgStatus.Controls.Add(this.gbx_07of08Stat6804);
            this.tabPgStatus.Controls.Add(this.lbl_STATReturn);
            this.tabPgStatus.Controls.Add(this.lbl_STATADCMode);
            this.tabPgStatus.Controls.Add(this.lbl_STATDisplay);
            this.tabPgStatus.Controls.Add(this.frm_gbx_StartStatus);
            this.tabPgStatus.Controls.Add(this.frm_gbx_ReadStatus);
            this.tabPgStatus.Location = new System.Drawing.Point(4, 4);
            this.tabPgStatus.Margin = new System.Windows.Forms.Padding(0);
            this.tabPgStatus.Name = "tabPgStatus";
            this.tabPgStatus.Size = new System.Drawing.Size(381, 220);
            this.tabPgStatus.TabIndex = 1;
            this.tabPgStatus.Text = "STATUS";
            this.tabPgStatus.UseVisualStyleBackColor = true;
            // 
            // gbx_07of08Stat6804
            // 
            this.gbx_07of08Stat6804.Btn_DIAGNMUX_AddressableBool = false;
            this.gbx_07of08Stat6804.Btn_DIAGNMUX_BrdCurrentIndexInt = ((int)(0));
            this.gbx_07of08Stat6804.Btn_DIAGNMUX_ChkValueBool = true;
            this.gbx_07of08Stat6804.Btn_DIAGNMUX_EnabledBool = true;
            this.gbx_07of08Stat6804.Location = new System.Drawing.Point(2, 2);
            this.gbx_07of08Stat6804.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_07of08Stat6804.Name = "gbx_07of08Stat6804";
            this.gbx_07of08Stat6804.ReadStatEnum = DaltaZa.TALTENO_Lv0_Device.EReadStat6804.NoReadStat;
            this.gbx_07of08Stat6804.RemindRDDIAGNMUXBool = false;
            this.gbx_07of08Stat6804.RevCodeShowBool = false;
            this.gbx_07of08Stat6804.ShowHexBool = false;
            this.gbx_07of08Stat6804.Size = new System.Drawing.Size(266, 216);
            this.gbx_07of08Stat6804.StatStatusEnumArray = new CyveLin.All_ControlColors.ETempStatus[] {
        CyveLin.All_ControlColors.ETempStatus.NormalMatch,
        CyveLin.All_ControlColors.ETempStatus.NormalMatch,
        CyveLin.All_ControlColors.ETempStatus.NormalMatch,
        CyveLin.All_ControlColors.ETempStatus.NormalMatch};
            this.gbx_07of08Stat6804.TabIndex = 364;
            // 
            // lbl_STATReturn
            // 
            this.lbl_STATReturn.AutoSize = true;
            this.lbl_STATReturn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_STATReturn.Location = new System.Drawing.Point(278, 24);
            this.lbl_STATReturn.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_STATReturn.Name = "lbl_STATReturn";
            this.lbl_STATReturn.Size = new System.Drawing.Size(101, 14);
            this.lbl_STATReturn.TabIndex = 363;
            this.lbl_STATReturn.Text = "RETURN = 0x6AAA";
            this.lbl_STATReturn.Visible = false;
            // 
            // lbl_STATADCMode
            // 
            this.lbl_STATADCMode.AutoSize = true;
            this.lbl_STATADCMode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_STATADCMode.Location = new System.Drawing.Point(278, 12);
            this.lbl_STATADCMode.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_STATADCMode.Name = "lbl_STATADCMode";
            this.lbl_STATADCMode.Size = new System.Drawing.Size(85, 14);
            this.lbl_STATADCMode.TabIndex = 362;
            this.lbl_STATADCMode.Text = "ADC = NORMAL";
            // 
            // lbl_STATDisplay
            // 
            this.lbl_STATDisplay.AutoSize = true;
            this.lbl_STATDisplay.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_STATDisplay.Location = new System.Drawing.Point(278, 0);
            this.lbl_STATDisplay.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_STATDisplay.Name = "lbl_STATDisplay";
            this.lbl_STATDisplay.Size = new System.Drawing.Size(98, 14);
            this.lbl_STATDisplay.TabIndex = 361;
            this.lbl_STATDisplay.Text = "DISPLAY = VOLTS";
            // 
            // frm_tab_GeneralDCTO6804
            // 
            this.frm_tab_GeneralDCTO6804.Controls.Add(this.tabPgGeneral);
            this.frm_tab_GeneralDCTO6804.Controls.Add(this.tabPgDischargeTO);
            this.frm_tab_GeneralDCTO6804.Location = new System.Drawing.Point(474, 442);
            this.frm_tab_GeneralDCTO6804.Margin = new System.Windows.Forms.Padding(0);
            this.frm_tab_GeneralDCTO6804.Name = "frm_tab_GeneralDCTO6804";
            this.frm_tab_GeneralDCTO6804.Padding = new System.Drawing.Point(0, 0);
            this.frm_tab_GeneralDCTO6804.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.frm_tab_GeneralDCTO6804.RightToLeftLayout = true;
            this.frm_tab_GeneralDCTO6804.SelectedIndex = 0;
            this.frm_tab_GeneralDCTO6804.Size = new System.Drawing.Size(312, 228);
            this.frm_tab_GeneralDCTO6804.TabIndex = 349;
            // 
            // tabPgGeneral
            // 
            this.tabPgGeneral.Controls.Add(this.pnl_RefOn);
            this.tabPgGeneral.Controls.Add(this.gbx_VUVVOV6804);
            this.tabPgGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabPgGeneral.Margin = new System.Windows.Forms.Padding(0);
            this.tabPgGeneral.Name = "tabPgGeneral";
            this.tabPgGeneral.Size = new System.Drawing.Size(304, 202);
            this.tabPgGeneral.TabIndex = 0;
            this.tabPgGeneral.Text = "GENERAL";
            this.tabPgGeneral.UseVisualStyleBackColor = true;
            // 
            // pnl_RefOn
            // 
            this.pnl_RefOn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_RefOn.BrdCurrentIndexInt = ((int)(0));
            this.pnl_RefOn.GlobalRefOnBool = true;
            this.pnl_RefOn.Location = new System.Drawing.Point(170, 118);
            this.pnl_RefOn.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_RefOn.MaximumSize = new System.Drawing.Size(128, 84);
            this.pnl_RefOn.MinimumSize = new System.Drawing.Size(128, 84);
            this.pnl_RefOn.Name = "pnl_RefOn";
            this.pnl_RefOn.RefOnadjustBool = false;
            this.pnl_RefOn.RefOnadjustMatchBool = true;
            this.pnl_RefOn.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnl_RefOn.Size = new System.Drawing.Size(128, 84);
            this.pnl_RefOn.TabIndex = 349;
            // 
            // gbx_VUVVOV6804
            // 
            this.gbx_VUVVOV6804.BrdCurrentIndexInt = ((int)(0));
            this.gbx_VUVVOV6804.GlobalCFGR123Bool = true;
            this.gbx_VUVVOV6804.Location = new System.Drawing.Point(4, 50);
            this.gbx_VUVVOV6804.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_VUVVOV6804.MaximumSize = new System.Drawing.Size(144, 152);
            this.gbx_VUVVOV6804.MinimumSize = new System.Drawing.Size(144, 152);
            this.gbx_VUVVOV6804.Name = "gbx_VUVVOV6804";
            this.gbx_VUVVOV6804.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gbx_VUVVOV6804.Size = new System.Drawing.Size(144, 152);
            this.gbx_VUVVOV6804.TabIndex = 348;
            this.gbx_VUVVOV6804.TextVOVStatusEnum = CyveLin.All_ControlColors.ETextStatus.ErrorMisMatch;
            this.gbx_VUVVOV6804.TextVUVStatusEnum = CyveLin.All_ControlColors.ETextStatus.ErrorMisMatch;
            this.gbx_VUVVOV6804.VOVadjustMatchBool = true;
            this.gbx_VUVVOV6804.VOVadjustUshort = ((ushort)(0));
            this.gbx_VUVVOV6804.VUVadjustMatchBool = true;
            this.gbx_VUVVOV6804.VUVadjustUshort = ((ushort)(0));
            // 
            // tabPgDischargeTO
            // 
            this.tabPgDischargeTO.Location = new System.Drawing.Point(4, 22);
            this.tabPgDischargeTO.Name = "tabPgDischargeTO";
            this.tabPgDischargeTO.Padding = new System.Windows.Forms.Padding(3);
            this.tabPgDischargeTO.Size = new System.Drawing.Size(304, 202);
            this.tabPgDischargeTO.TabIndex = 1;
            this.tabPgDischargeTO.Text = "DISCHARGE TIMEOUT";
            this.tabPgDischargeTO.UseVisualStyleBackColor = true;
            // 
            // lbl_MessageStatus
            // 
            this.lbl_MessageStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lbl_MessageStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_MessageStatus.Location = new System.Drawing.Point(442, 396);
            this.lbl_MessageStatus.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_MessageStatus.Name = "lbl_MessageStatus";
            this.lbl_MessageStatus.Size = new System.Drawing.Size(348, 45);
            this.lbl_MessageStatus.TabIndex = 350;
            this.lbl_MessageStatus.Text = "REFON=0-SLEEP MODE. CLICK UP/DOWN TO SET REFON=1 THEN WRITE CONFIG FOR MEASURE MODE" +
                "";
            this.lbl_MessageStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_MessageStatus.Visible = false;
            // 
            // btn_CONTINUOUS
            // 
            this.btn_CONTINUOUS.BackColor = System.Drawing.SystemColors.Control;
            this.btn_CONTINUOUS.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_CONTINUOUS.Location = new System.Drawing.Point(894, 624);
            this.btn_CONTINUOUS.Margin = new System.Windows.Forms.Padding(0);
            this.btn_CONTINUOUS.Name = "btn_CONTINUOUS";
            this.btn_CONTINUOUS.Size = new System.Drawing.Size(120, 40);
            this.btn_CONTINUOUS.TabIndex = 352;
            this.btn_CONTINUOUS.Text = "START CONTINUOUS READ CELLS";
            this.btn_CONTINUOUS.UseVisualStyleBackColor = false;
            this.btn_CONTINUOUS.Click += new System.EventHandler(this.btn_CONTINUOUS_Click);
            // 
            // btn_LOWCURRENT
            // 
            this.btn_LOWCURRENT.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_LOWCURRENT.Location = new System.Drawing.Point(800, 624);
            this.btn_LOWCURRENT.Margin = new System.Windows.Forms.Padding(0);
            this.btn_LOWCURRENT.Name = "btn_LOWCURRENT";
            this.btn_LOWCURRENT.Size = new System.Drawing.Size(90, 40);
            this.btn_LOWCURRENT.TabIndex = 353;
            this.btn_LOWCURRENT.Text = "LOW CURRENT STBY";
            this.btn_LOWCURRENT.UseVisualStyleBackColor = true;
            this.btn_LOWCURRENT.Visible = false;
            // 
            // lbl_CONTINUOUS
            // 
            this.lbl_CONTINUOUS.BackColor = System.Drawing.Color.Red;
            this.lbl_CONTINUOUS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_CONTINUOUS.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CONTINUOUS.Location = new System.Drawing.Point(896, 600);
            this.lbl_CONTINUOUS.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_CONTINUOUS.Name = "lbl_CONTINUOUS";
            this.lbl_CONTINUOUS.Size = new System.Drawing.Size(116, 20);
            this.lbl_CONTINUOUS.TabIndex = 354;
            this.lbl_CONTINUOUS.Text = "OFF";
            this.lbl_CONTINUOUS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_CONTINUOUSBack
            // 
            this.lbl_CONTINUOUSBack.BackColor = System.Drawing.Color.Black;
            this.lbl_CONTINUOUSBack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_CONTINUOUSBack.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CONTINUOUSBack.Location = new System.Drawing.Point(894, 598);
            this.lbl_CONTINUOUSBack.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_CONTINUOUSBack.Name = "lbl_CONTINUOUSBack";
            this.lbl_CONTINUOUSBack.Size = new System.Drawing.Size(120, 24);
            this.lbl_CONTINUOUSBack.TabIndex = 355;
            this.lbl_CONTINUOUSBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frm_tabOnly_GeneralDCTO6804
            // 
            this.frm_tabOnly_GeneralDCTO6804.Controls.Add(this.tabPgGEN);
            this.frm_tabOnly_GeneralDCTO6804.Controls.Add(this.tabPgDCTO);
            this.frm_tabOnly_GeneralDCTO6804.Location = new System.Drawing.Point(474, 443);
            this.frm_tabOnly_GeneralDCTO6804.Margin = new System.Windows.Forms.Padding(0);
            this.frm_tabOnly_GeneralDCTO6804.MaximumSize = new System.Drawing.Size(312, 20);
            this.frm_tabOnly_GeneralDCTO6804.MinimumSize = new System.Drawing.Size(312, 20);
            this.frm_tabOnly_GeneralDCTO6804.Name = "frm_tabOnly_GeneralDCTO6804";
            this.frm_tabOnly_GeneralDCTO6804.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.frm_tabOnly_GeneralDCTO6804.RightToLeftLayout = true;
            this.frm_tabOnly_GeneralDCTO6804.SelectedIndex = 0;
            this.frm_tabOnly_GeneralDCTO6804.Size = new System.Drawing.Size(312, 20);
            this.frm_tabOnly_GeneralDCTO6804.TabIndex = 359;
            this.frm_tabOnly_GeneralDCTO6804.SelectedIndexChanged += new System.EventHandler(this.frm_tabOnly_GeneralDCTO6804_SelectedIndexChanged);
            // 
            // tabPgGEN
            // 
            this.tabPgGEN.Location = new System.Drawing.Point(4, 22);
            this.tabPgGEN.Margin = new System.Windows.Forms.Padding(0);
            this.tabPgGEN.Name = "tabPgGEN";
            this.tabPgGEN.Size = new System.Drawing.Size(304, 0);
            this.tabPgGEN.TabIndex = 0;
            this.tabPgGEN.Text = "GENERAL";
            this.tabPgGEN.UseVisualStyleBackColor = true;
            // 
            // tabPgDCTO
            // 
            this.tabPgDCTO.Location = new System.Drawing.Point(4, 22);
            this.tabPgDCTO.Margin = new System.Windows.Forms.Padding(0);
            this.tabPgDCTO.Name = "tabPgDCTO";
            this.tabPgDCTO.Size = new System.Drawing.Size(304, 0);
            this.tabPgDCTO.TabIndex = 1;
            this.tabPgDCTO.Text = "DISCHARGE TIMEOUT";
            this.tabPgDCTO.UseVisualStyleBackColor = true;
            // 
            // gbx_PEC6804
            // 
            this.gbx_PEC6804.AddressableBool = false;
            this.gbx_PEC6804.BrdCurrentIndexInt = ((int)(0));
            this.gbx_PEC6804.CmdNameString = "";
            this.gbx_PEC6804.CmdTypeString = "";
            this.gbx_PEC6804.GuiCalcByteArray = new byte[] {
        ((byte)(0)),
        ((byte)(0))};
            this.gbx_PEC6804.GuiCalcVisibleBool = false;
            this.gbx_PEC6804.Location = new System.Drawing.Point(656, 27);
            this.gbx_PEC6804.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_PEC6804.MaximumSize = new System.Drawing.Size(192, 130);
            this.gbx_PEC6804.MinimumSize = new System.Drawing.Size(192, 130);
            this.gbx_PEC6804.Name = "gbx_PEC6804";
            this.gbx_PEC6804.RDBool = false;
            this.gbx_PEC6804.RecdDataBool = false;
            this.gbx_PEC6804.SentCmdByteArray = new byte[] {
        ((byte)(0)),
        ((byte)(0))};
            this.gbx_PEC6804.SentDataRecdByteArray = new byte[] {
        ((byte)(0)),
        ((byte)(0))};
            this.gbx_PEC6804.SentDataRecdVisibleBool = true;
            this.gbx_PEC6804.Size = new System.Drawing.Size(192, 130);
            this.gbx_PEC6804.TabIndex = 358;
            // 
            // pnl_Datalog
            // 
            this.pnl_Datalog.BatteryMonitorEnum = CyveLin.All_ControlColors.EBatteryMonitor.OBDEREN6802_1;
            this.pnl_Datalog.DatalogModeEnum = CyveLin.All_ControlColors.EDatalogMode.Disabled;
            this.pnl_Datalog.Location = new System.Drawing.Point(790, 598);
            this.pnl_Datalog.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Datalog.MaximumSize = new System.Drawing.Size(100, 72);
            this.pnl_Datalog.MinimumSize = new System.Drawing.Size(100, 72);
            this.pnl_Datalog.Name = "pnl_Datalog";
            this.pnl_Datalog.Size = new System.Drawing.Size(100, 72);
            this.pnl_Datalog.TabIndex = 357;
            this.pnl_Datalog.VisibleBool = false;
            // 
            // gbx_StatusLegend
            // 
            this.gbx_StatusLegend.BatteryMonitorEnum = CyveLin.All_ControlColors.EBatteryMonitor.TALTENO_1;
            this.gbx_StatusLegend.ChargeCellsDisplayBool = false;
            this.gbx_StatusLegend.HWFlagsDisplayBool = true;
            this.gbx_StatusLegend.Location = new System.Drawing.Point(324, 158);
            this.gbx_StatusLegend.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_StatusLegend.MaximumSize = new System.Drawing.Size(118, 238);
            this.gbx_StatusLegend.MinimumSize = new System.Drawing.Size(118, 238);
            this.gbx_StatusLegend.Name = "gbx_StatusLegend";
            this.gbx_StatusLegend.Size = new System.Drawing.Size(118, 238);
            this.gbx_StatusLegend.TabIndex = 356;
            // 
            // gbx_SelfTestMode
            // 
            this.gbx_SelfTestMode.Location = new System.Drawing.Point(1626, 411);
            this.gbx_SelfTestMode.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_SelfTestMode.MaximumSize = new System.Drawing.Size(220, 40);
            this.gbx_SelfTestMode.MinimumSize = new System.Drawing.Size(220, 40);
            this.gbx_SelfTestMode.Name = "gbx_SelfTestMode";
            this.gbx_SelfTestMode.Size = new System.Drawing.Size(220, 40);
            this.gbx_SelfTestMode.TabIndex = 329;
            this.gbx_SelfTestMode.Visible = false;
            // 
            // btn_RDCV
            // 
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCV)).AddressableBool = true;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCV)).BrdCurrentIndexInt = ((int)(0));
            ((CyveLin.Btn_Lv1_CmdSingle1Title)(this.btn_RDCV)).BtnCmdStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Normal;
            ((CyveLin.Btn_Lv1_CmdSingle1Title)(this.btn_RDCV)).BtnCmdTextString = "ALL  1-12";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCV)).BtnModeEnum = CyveLin.Btn_Lv0_Cmd1TitleBase.EBtnMode.ReadVoltHexNotVisible;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCV)).ChkValueBool = false;
            this.btn_RDCV.Location = new System.Drawing.Point(1773, 217);
            this.btn_RDCV.Margin = new System.Windows.Forms.Padding(0);
            this.btn_RDCV.MaximumSize = new System.Drawing.Size(100, 58);
            this.btn_RDCV.MinimumSize = new System.Drawing.Size(100, 58);
            this.btn_RDCV.Name = "btn_RDCV";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCV)).ShowHexBool = false;
            this.btn_RDCV.Size = new System.Drawing.Size(100, 58);
            this.btn_RDCV.TabIndex = 0;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCV)).TitleBottomString = "TITLEBOTTOM";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCV)).TitleBottomVisibleBool = false;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCV)).TitleTopString = "BRD# 1 ONLY";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCV)).TitleTopVisibleBool = false;
            ((CyveLin.Btn_Lv1_CmdSingle1Title)(this.btn_RDCV)).WDTimeoutBool = false;
            // 
            // gbx_12Cells6804
            // 
            this.gbx_12Cells6804.CellStatusEnumArray = new CyveLin.All_ControlColors.ECellStatus[] {
        CyveLin.All_ControlColors.ECellStatus.StandBy,
        CyveLin.All_ControlColors.ECellStatus.StandBy,
        CyveLin.All_ControlColors.ECellStatus.StandBy,
        CyveLin.All_ControlColors.ECellStatus.StandBy,
        CyveLin.All_ControlColors.ECellStatus.StandBy,
        CyveLin.All_ControlColors.ECellStatus.StandBy,
        CyveLin.All_ControlColors.ECellStatus.StandBy,
        CyveLin.All_ControlColors.ECellStatus.StandBy,
        CyveLin.All_ControlColors.ECellStatus.StandBy,
        CyveLin.All_ControlColors.ECellStatus.StandBy,
        CyveLin.All_ControlColors.ECellStatus.StandBy,
        CyveLin.All_ControlColors.ECellStatus.StandBy};
            this.gbx_12Cells6804.CFGR123writeByteArray = new byte[] {
        ((byte)(0)),
        ((byte)(0)),
        ((byte)(0))};
            this.gbx_12Cells6804.CFGR45adjustByteArray = new byte[] {
        ((byte)(0)),
        ((byte)(0))};
            this.gbx_12Cells6804.DCCMaskStatusEnumArray = new CyveLin.All_ControlColors.EDCCMaskStatus[] {
        CyveLin.All_ControlColors.EDCCMaskStatus.None,
        CyveLin.All_ControlColors.EDCCMaskStatus.None,
        CyveLin.All_ControlColors.EDCCMaskStatus.None,
        CyveLin.All_ControlColors.EDCCMaskStatus.None,
        CyveLin.All_ControlColors.EDCCMaskStatus.None,
        CyveLin.All_ControlColors.EDCCMaskStatus.None,
        CyveLin.All_ControlColors.EDCCMaskStatus.None,
        CyveLin.All_ControlColors.EDCCMaskStatus.None,
        CyveLin.All_ControlColors.EDCCMaskStatus.None,
        CyveLin.All_ControlColors.EDCCMaskStatus.None,
        CyveLin.All_ControlColors.EDCCMaskStatus.None,
        CyveLin.All_ControlColors.EDCCMaskStatus.None};
            this.gbx_12Cells6804.DoneStartCellsBool = false;
            this.gbx_12Cells6804.Location = new System.Drawing.Point(56, 27);
            this.gbx_12Cells6804.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_12Cells6804.MaximumSize = new System.Drawing.Size(266, 414);
            this.gbx_12Cells6804.MinimumSize = new System.Drawing.Size(266, 414);
            this.gbx_12Cells6804.Name = "gbx_12Cells6804";
            this.gbx_12Cells6804.NotSingleCellBoolArray = new bool[] {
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
            this.gbx_12Cells6804.ReadCellsEnum = DaltaZa.TALTENO_Lv0_Device.EReadCells6804.NoReadCells;
            this.gbx_12Cells6804.ShowHexBool = false;
            this.gbx_12Cells6804.Size = new System.Drawing.Size(266, 414);
            this.gbx_12Cells6804.TabIndex = 346;
            // 
            // btn_STTMPAD
            // 
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STTMPAD)).AddressableBool = true;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STTMPAD)).BrdCurrentIndexInt = ((int)(0));
            this.btn_STTMPAD.BtnCmdStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Normal;
            this.btn_STTMPAD.BtnCmdTextString = "START TEMP";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STTMPAD)).BtnModeEnum = CyveLin.Btn_Lv0_Cmd1TitleBase.EBtnMode.WriteChkVisible;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STTMPAD)).ChkValueBool = false;
            this.btn_STTMPAD.Location = new System.Drawing.Point(1479, 698);
            this.btn_STTMPAD.Margin = new System.Windows.Forms.Padding(0);
            this.btn_STTMPAD.MaximumSize = new System.Drawing.Size(100, 40);
            this.btn_STTMPAD.MinimumSize = new System.Drawing.Size(100, 40);
            this.btn_STTMPAD.Name = "btn_STTMPAD";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STTMPAD)).ShowHexBool = false;
            this.btn_STTMPAD.Size = new System.Drawing.Size(100, 40);
            this.btn_STTMPAD.TabIndex = 39;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STTMPAD)).TitleBottomString = "TitleBottom";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STTMPAD)).TitleBottomVisibleBool = false;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STTMPAD)).TitleTopString = "";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_STTMPAD)).TitleTopVisibleBool = false;
            this.btn_STTMPAD.Visible = false;
            this.btn_STTMPAD.WDTimeoutBool = false;
            // 
            // btn_RDTMP
            // 
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDTMP)).AddressableBool = true;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDTMP)).BrdCurrentIndexInt = ((int)(0));
            this.btn_RDTMP.BtnCmdStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Normal;
            this.btn_RDTMP.BtnCmdTextString = "READ TEMP";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDTMP)).BtnModeEnum = CyveLin.Btn_Lv0_Cmd1TitleBase.EBtnMode.ReadHexOnly;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDTMP)).ChkValueBool = false;
            this.btn_RDTMP.Location = new System.Drawing.Point(1589, 698);
            this.btn_RDTMP.Margin = new System.Windows.Forms.Padding(0);
            this.btn_RDTMP.MaximumSize = new System.Drawing.Size(100, 40);
            this.btn_RDTMP.MinimumSize = new System.Drawing.Size(100, 40);
            this.btn_RDTMP.Name = "btn_RDTMP";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDTMP)).ShowHexBool = false;
            this.btn_RDTMP.Size = new System.Drawing.Size(100, 40);
            this.btn_RDTMP.TabIndex = 40;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDTMP)).TitleBottomString = "TitleBottom";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDTMP)).TitleBottomVisibleBool = false;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDTMP)).TitleTopString = "BRD# 1 ONLY";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDTMP)).TitleTopVisibleBool = false;
            this.btn_RDTMP.Visible = false;
            this.btn_RDTMP.WDTimeoutBool = false;
            // 
            // gbx_PEC
            // 
            this.gbx_PEC.AddressableBool = false;
            this.gbx_PEC.AddressByte = ((byte)(128));
            this.gbx_PEC.BrdCurrentIndexInt = ((int)(0));
            this.gbx_PEC.CmdNameString = null;
            this.gbx_PEC.CmdTypeString = null;
            this.gbx_PEC.GuiCalcByte = ((byte)(0));
            this.gbx_PEC.GuiCalcVisibleBool = true;
            this.gbx_PEC.Location = new System.Drawing.Point(1625, 32);
            this.gbx_PEC.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_PEC.MaximumSize = new System.Drawing.Size(192, 130);
            this.gbx_PEC.MinimumSize = new System.Drawing.Size(192, 130);
            this.gbx_PEC.Name = "gbx_PEC";
            this.gbx_PEC.RDBool = false;
            this.gbx_PEC.RecdDataBool = false;
            this.gbx_PEC.SentAddrByte = ((byte)(0));
            this.gbx_PEC.SentAddrVisibleBool = true;
            this.gbx_PEC.SentCmdByte = ((byte)(0));
            this.gbx_PEC.SentCmdVisibleBool = true;
            this.gbx_PEC.SentDataRecdByte = ((byte)(0));
            this.gbx_PEC.SentDataRecdVisibleBool = true;
            this.gbx_PEC.Size = new System.Drawing.Size(192, 130);
            this.gbx_PEC.TabIndex = 309;
            // 
            // pnl_OBDERENLogoDevice
            // 
            this.pnl_OBDERENLogoDevice.BatteryMonitorEnum = CyveLin.All_ControlColors.EBatteryMonitor.TALTENO_1;
            this.pnl_OBDERENLogoDevice.Location = new System.Drawing.Point(844, 27);
            this.pnl_OBDERENLogoDevice.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_OBDERENLogoDevice.Name = "pnl_OBDERENLogoDevice";
            this.pnl_OBDERENLogoDevice.Size = new System.Drawing.Size(180, 86);
            this.pnl_OBDERENLogoDevice.TabIndex = 330;
            // 
            // btn_RDCFG
            // 
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCFG)).AddressableBool = false;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCFG)).BrdCurrentIndexInt = ((int)(0));
            this.btn_RDCFG.BtnCmdStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Normal;
            this.btn_RDCFG.BtnCmdTextString = "READ CONFIG";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCFG)).BtnModeEnum = CyveLin.Btn_Lv0_Cmd1TitleBase.EBtnMode.ReadHexOnly;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCFG)).ChkValueBool = false;
            this.btn_RDCFG.Location = new System.Drawing.Point(906, 164);
            this.btn_RDCFG.Margin = new System.Windows.Forms.Padding(0);
            this.btn_RDCFG.MaximumSize = new System.Drawing.Size(100, 40);
            this.btn_RDCFG.MinimumSize = new System.Drawing.Size(100, 40);
            this.btn_RDCFG.Name = "btn_RDCFG";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCFG)).ShowHexBool = false;
            this.btn_RDCFG.Size = new System.Drawing.Size(100, 40);
            this.btn_RDCFG.TabIndex = 328;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCFG)).TitleBottomString = "TitleBottom";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCFG)).TitleBottomVisibleBool = false;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCFG)).TitleTopString = "";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_RDCFG)).TitleTopVisibleBool = false;
            this.btn_RDCFG.WDTimeoutBool = false;
            // 
            // btn_WRCFG
            // 
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_WRCFG)).AddressableBool = false;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_WRCFG)).BrdCurrentIndexInt = ((int)(0));
            this.btn_WRCFG.BtnCmdStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Normal;
            this.btn_WRCFG.BtnCmdTextString = "WRITE CONFIG";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_WRCFG)).BtnModeEnum = CyveLin.Btn_Lv0_Cmd1TitleBase.EBtnMode.WriteChkVisible;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_WRCFG)).ChkValueBool = true;
            this.btn_WRCFG.Location = new System.Drawing.Point(796, 164);
            this.btn_WRCFG.Margin = new System.Windows.Forms.Padding(0);
            this.btn_WRCFG.MaximumSize = new System.Drawing.Size(100, 40);
            this.btn_WRCFG.MinimumSize = new System.Drawing.Size(100, 40);
            this.btn_WRCFG.Name = "btn_WRCFG";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_WRCFG)).ShowHexBool = false;
            this.btn_WRCFG.Size = new System.Drawing.Size(100, 40);
            this.btn_WRCFG.TabIndex = 327;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_WRCFG)).TitleBottomString = "TitleBottom";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_WRCFG)).TitleBottomVisibleBool = false;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_WRCFG)).TitleTopString = "";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_WRCFG)).TitleTopVisibleBool = false;
            this.btn_WRCFG.WDTimeoutBool = false;
            // 
            // btn_PLINT
            // 
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_PLINT)).AddressableBool = false;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_PLINT)).BrdCurrentIndexInt = ((int)(0));
            this.btn_PLINT.BtnCmdStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Normal;
            this.btn_PLINT.BtnCmdTextString = "POLL INT";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_PLINT)).BtnModeEnum = CyveLin.Btn_Lv0_Cmd1TitleBase.EBtnMode.WriteChkVisible;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_PLINT)).ChkValueBool = false;
            this.btn_PLINT.Location = new System.Drawing.Point(1773, 174);
            this.btn_PLINT.Margin = new System.Windows.Forms.Padding(0);
            this.btn_PLINT.MaximumSize = new System.Drawing.Size(100, 40);
            this.btn_PLINT.MinimumSize = new System.Drawing.Size(100, 40);
            this.btn_PLINT.Name = "btn_PLINT";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_PLINT)).ShowHexBool = false;
            this.btn_PLINT.Size = new System.Drawing.Size(100, 40);
            this.btn_PLINT.TabIndex = 326;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_PLINT)).TitleBottomString = "TitleBottom";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_PLINT)).TitleBottomVisibleBool = false;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_PLINT)).TitleTopString = "";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_PLINT)).TitleTopVisibleBool = false;
            this.btn_PLINT.WDTimeoutBool = false;
            // 
            // btn_PLADC
            // 
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_PLADC)).AddressableBool = false;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_PLADC)).BrdCurrentIndexInt = ((int)(0));
            this.btn_PLADC.BtnCmdStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Normal;
            this.btn_PLADC.BtnCmdTextString = "POLL ADC";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_PLADC)).BtnModeEnum = CyveLin.Btn_Lv0_Cmd1TitleBase.EBtnMode.WriteChkVisible;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_PLADC)).ChkValueBool = false;
            this.btn_PLADC.Location = new System.Drawing.Point(906, 122);
            this.btn_PLADC.Margin = new System.Windows.Forms.Padding(0);
            this.btn_PLADC.MaximumSize = new System.Drawing.Size(100, 40);
            this.btn_PLADC.MinimumSize = new System.Drawing.Size(100, 40);
            this.btn_PLADC.Name = "btn_PLADC";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_PLADC)).ShowHexBool = false;
            this.btn_PLADC.Size = new System.Drawing.Size(100, 40);
            this.btn_PLADC.TabIndex = 325;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_PLADC)).TitleBottomString = "TitleBottom";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_PLADC)).TitleBottomVisibleBool = false;
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_PLADC)).TitleTopString = "WD TIMEOUT!";
            ((CyveLin.Btn_Lv0_Cmd1TitleBase)(this.btn_PLADC)).TitleTopVisibleBool = false;
            this.btn_PLADC.WDTimeoutBool = false;
            // 
            // gbx_OverAll
            // 
            this.gbx_OverAll.AddressableBool = false;
            this.gbx_OverAll.AddressBool = false;
            this.gbx_OverAll.BrdCurrentIndexInt = ((int)(0));
            this.gbx_OverAll.BrdTotalInt = ((int)(1));
            this.gbx_OverAll.Cell10ModeBoolArray = new bool[] {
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
            this.gbx_OverAll.Location = new System.Drawing.Point(442, 158);
            this.gbx_OverAll.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_OverAll.MaximumSize = new System.Drawing.Size(348, 238);
            this.gbx_OverAll.MinimumSize = new System.Drawing.Size(348, 238);
            this.gbx_OverAll.Name = "gbx_OverAll";
            this.gbx_OverAll.NotSingleCellBoolArray = new bool[] {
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
            this.gbx_OverAll.RevCodeShowBool = false;
            this.gbx_OverAll.RevCodeStringArray = new string[] {
        "",
        "",
        "",
        "",
        "",
        "",
        "",
        "",
        "",
        ""};
            this.gbx_OverAll.Size = new System.Drawing.Size(348, 238);
            this.gbx_OverAll.TabIndex = 321;
            // 
            // pnl_BoardSelect
            // 
            this.pnl_BoardSelect.AddressableBool = false;
            this.pnl_BoardSelect.BatteryMonitorEnum = CyveLin.All_ControlColors.EBatteryMonitor.TALTENO_1;
            this.pnl_BoardSelect.BrdCurrentIndexInt = ((int)(0));
            this.pnl_BoardSelect.BrdCurrentInt = ((int)(1));
            this.pnl_BoardSelect.BrdTotalInt = ((int)(1));
            this.pnl_BoardSelect.Location = new System.Drawing.Point(0, 27);
            this.pnl_BoardSelect.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_BoardSelect.MaximumSize = new System.Drawing.Size(54, 574);
            this.pnl_BoardSelect.MinimumSize = new System.Drawing.Size(54, 574);
            this.pnl_BoardSelect.Name = "pnl_BoardSelect";
            this.pnl_BoardSelect.Size = new System.Drawing.Size(54, 574);
            this.pnl_BoardSelect.TabIndex = 304;
            // 
            // gbx_3Temps
            // 
            this.gbx_3Temps.DoneRDTMPBool = false;
            this.gbx_3Temps.Location = new System.Drawing.Point(1625, 188);
            this.gbx_3Temps.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_3Temps.MaximumSize = new System.Drawing.Size(136, 216);
            this.gbx_3Temps.MinimumSize = new System.Drawing.Size(136, 216);
            this.gbx_3Temps.Name = "gbx_3Temps";
            this.gbx_3Temps.SelfTestModeInt = ((int)(0));
            this.gbx_3Temps.ShowHexBool = false;
            this.gbx_3Temps.Size = new System.Drawing.Size(136, 216);
            this.gbx_3Temps.TabIndex = 30;
            this.gbx_3Temps.TempStatusEnumArray = new CyveLin.All_ControlColors.ETempStatus[] {
        CyveLin.All_ControlColors.ETempStatus.NormalMatch,
        CyveLin.All_ControlColors.ETempStatus.NormalMatch,
        CyveLin.All_ControlColors.ETempStatus.NormalMatch};
            // 
            // gbx_FLGR
            // 
            this.gbx_FLGR.DoneReadFlagsBool = false;
            this.gbx_FLGR.FLGRreadByteArray = new byte[] {
        ((byte)(0)),
        ((byte)(0)),
        ((byte)(0))};
            this.gbx_FLGR.FLGRreadTitleStringArray = new string[] {
        "|STBR2 |",
        "|STBR3 |",
        "|STBR4 |"};
            this.gbx_FLGR.Location = new System.Drawing.Point(324, 27);
            this.gbx_FLGR.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_FLGR.MaximumSize = new System.Drawing.Size(62, 130);
            this.gbx_FLGR.MinimumSize = new System.Drawing.Size(62, 130);
            this.gbx_FLGR.Name = "gbx_FLGR";
            this.gbx_FLGR.Size = new System.Drawing.Size(62, 130);
            this.gbx_FLGR.TabIndex = 27;
            // 
            // gbx_CFGR
            // 
            this.gbx_CFGR.BatteryMonitorEnum = CyveLin.All_ControlColors.EBatteryMonitor.OBDEREN6802_1;
            this.gbx_CFGR.CFGR0adjustByte = ((byte)(249));
            this.gbx_CFGR.CFGR0adjustMatchBool = false;
            this.gbx_CFGR.CFGR123adjustByteArray = new byte[] {
        ((byte)(0)),
        ((byte)(0)),
        ((byte)(0))};
            this.gbx_CFGR.CFGR123adjustMatchBoolArray = new bool[] {
        true,
        true,
        true};
            this.gbx_CFGR.CFGR45adjustByteArray = new byte[] {
        ((byte)(0)),
        ((byte)(0))};
            this.gbx_CFGR.CFGR45adjustMatchBoolArray = new bool[] {
        false,
        false};
            this.gbx_CFGR.CFGR4adjustByte = ((byte)(0));
            this.gbx_CFGR.CFGR4adjustMatchBool = false;
            this.gbx_CFGR.CFGR5adjustByte = ((byte)(0));
            this.gbx_CFGR.CFGR5adjustMatchBool = false;
            this.gbx_CFGR.CFGRadjustByteArray = new byte[] {
        ((byte)(249)),
        ((byte)(0)),
        ((byte)(0)),
        ((byte)(0)),
        ((byte)(0)),
        ((byte)(0))};
            this.gbx_CFGR.CFGRadjustMatchBoolArray = new bool[] {
        true,
        true,
        true,
        true,
        true,
        true};
            this.gbx_CFGR.CFGRreadByteArray = new byte[] {
        ((byte)(0)),
        ((byte)(0)),
        ((byte)(0)),
        ((byte)(0)),
        ((byte)(0)),
        ((byte)(0))};
            this.gbx_CFGR.CFGRreadMatchBoolArray = new bool[] {
        false,
        false,
        false,
        false,
        false,
        false};
            this.gbx_CFGR.DoneRDCFGBool = false;
            this.gbx_CFGR.DoneWRCFGBool = false;
            this.gbx_CFGR.Location = new System.Drawing.Point(386, 27);
            this.gbx_CFGR.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_CFGR.MaximumSize = new System.Drawing.Size(270, 130);
            this.gbx_CFGR.MinimumSize = new System.Drawing.Size(270, 130);
            this.gbx_CFGR.Name = "gbx_CFGR";
            this.gbx_CFGR.Size = new System.Drawing.Size(270, 130);
            this.gbx_CFGR.TabIndex = 23;
            // 
            // gbx_12Cells
            // 
            this.gbx_12Cells.Cell10ModeBool = false;
            this.gbx_12Cells.CellStatusEnumArray = null;
            this.gbx_12Cells.CFGR123writeByteArray = new byte[] {
        ((byte)(0)),
        ((byte)(0)),
        ((byte)(0))};
            this.gbx_12Cells.DoneStartCellsBool = false;
            this.gbx_12Cells.Location = new System.Drawing.Point(1349, 32);
            this.gbx_12Cells.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_12Cells.MaximumSize = new System.Drawing.Size(266, 414);
            this.gbx_12Cells.MinimumSize = new System.Drawing.Size(266, 414);
            this.gbx_12Cells.Name = "gbx_12Cells";
            this.gbx_12Cells.NotSingleCellBoolArray = null;
            this.gbx_12Cells.RDCVString = "RDCV";
            this.gbx_12Cells.ReadCellModeInt = ((int)(0));
            this.gbx_12Cells.SelfTestModeInt = ((int)(0));
            this.gbx_12Cells.ShowHexBool = false;
            this.gbx_12Cells.Size = new System.Drawing.Size(266, 414);
            this.gbx_12Cells.TabIndex = 18;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1016, 817);
            this.Controls.Add(this.frm_tabOnly_GeneralDCTO6804);
            this.Controls.Add(this.gbx_PEC6804);
            this.Controls.Add(this.pnl_Datalog);
            this.Controls.Add(this.gbx_StatusLegend);
            this.Controls.Add(this.lbl_CONTINUOUS);
            this.Controls.Add(this.btn_LOWCURRENT);
            this.Controls.Add(this.btn_CONTINUOUS);
            this.Controls.Add(this.lbl_MessageStatus);
            this.Controls.Add(this.gbx_SelfTestMode);
            this.Controls.Add(this.frm_gbx_ReadDisplay);
            this.Controls.Add(this.frm_tab_GeneralDCTO6804);
            this.Controls.Add(this.btn_RDCV);
            this.Controls.Add(this.frm_tab_AuxStatus6804);
            this.Controls.Add(this.gbx_12Cells6804);
            this.Controls.Add(this.btn_STTMPAD);
            this.Controls.Add(this.btn_RDTMP);
            this.Controls.Add(this.gbx_PEC);
            this.Controls.Add(this.pnl_OBDERENLogoDevice);
            this.Controls.Add(this.btn_RDCFG);
            this.Controls.Add(this.btn_WRCFG);
            this.Controls.Add(this.btn_PLINT);
            this.Controls.Add(this.btn_PLADC);
            this.Controls.Add(this.frm_tabOnly_NormSelfTest);
            this.Controls.Add(this.frm_gbx_CellsFlagsTemps);
            this.Controls.Add(this.gbx_Debug);
            this.Controls.Add(this.gbx_OverAll);
            this.Controls.Add(this.pnl_BoardSelect);
            this.Controls.Add(this.frm_tab_SetupDiagnostics);
            this.Controls.Add(this.gbx_3Temps);
            this.Controls.Add(this.gbx_FLGR);
            this.Controls.Add(this.gbx_CFGR);
            this.Controls.Add(this.gbx_12Cells);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.lbl_CONTINUOUSBack);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximumSize = new System.Drawing.Size(1900, 900);
            this.MinimumSize = new System.Drawing.Size(1024, 704);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PELDAFEN - 1024 x 704. V_20120130";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.frm_tab_SetupDiagnostics.ResumeLayout(false);
            this.tabPgCFGR0vUVVOV.ResumeLayout(false);
            this.tabPgDGNR.ResumeLayout(false);
            this.gbx_Debug.ResumeLayout(false);
            this.gbx_Debug.PerformLayout();
            this.gbx_ChargeStatusTest.ResumeLayout(false);
            this.frm_gbx_CellsFlagsTemps.ResumeLayout(false);
            this.frm_gbx_CmdDCCPermit.ResumeLayout(false);
            this.frm_gbx_CmdReadCells.ResumeLayout(false);
            this.frm_gbx_CmdNormal.ResumeLayout(false);
            this.frm_gbx_StartStatus.ResumeLayout(false);
            this.frm_gbx_ReadStatus.ResumeLayout(false);
            this.frm_gbx_StartAux.ResumeLayout(false);
            this.frm_gbx_ReadAux.ResumeLayout(false);
            this.frm_gbx_ReadDisplay.ResumeLayout(false);
            this.frm_tabOnly_NormSelfTest.ResumeLayout(false);
            this.frm_tab_AuxStatus6804.ResumeLayout(false);
            this.tabPgAuxiliary.ResumeLayout(false);
            this.tabPgAuxiliary.PerformLayout();
            this.tabPgStatus.ResumeLayout(false);
            this.tabPgStatus.PerformLayout();
            this.frm_tab_GeneralDCTO6804.ResumeLayout(false);
            this.tabPgGeneral.ResumeLayout(false);
            this.frm_tabOnly_GeneralDCTO6804.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
