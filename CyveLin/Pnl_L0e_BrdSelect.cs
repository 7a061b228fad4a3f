/*
 * Shows a vertical column of ten board-select buttons, a vertical track bar that sets how many of
 * them are visible, and a label showing the chosen board number. The constructor builds the
 * designer controls, loads the ten buttons into an array with fixed addresses and click handlers,
 * and then hooks the track bar's Scroll event. A button click works out the current board from the
 * buttons' SelectedInt values and re-raises BtnBrdClick. A scroll shows or hides buttons, pulls
 * the current board back inside the new total and raises TrkBrdTotalScroll. The current board is
 * kept both 1-based (__brdCurrentInt) and 0-based (__brdCurrentIndexInt).
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

///\file Pnl_L0e_BrdSelect.cs
///\brief The file for the Pnl_L0e_BrdSelect class.
namespace CyveLin {
  public class Pnl_L0e_BrdSelect : UserControl {
    /// This constructor initializes the Pnl_L0e_BrdSelect class
    public Pnl_L0e_BrdSelect()
    {
      initializeControl();
    }

    private new void initializeControl()
    {
      //Required for Windows.Forms Class Composition Designer support
      InitializeComponent();

      // This must come after InitializeComponent, because it reads the designer-made buttons, and
      // before createBubbleEvents.
      brdArray_L0e_Create();

      createBubbleEvents();
    }

    public event EventHandler BtnBrdClick;

    public event EventHandler NumAddrClick;

    public event EventHandler TrkBrdTotalScroll;

    /// <summary>
    /// Sizes the button array and both address arrays and bounds every loop; the track bar keeps
    /// its default Maximum of 10, which matches it.
    /// </summary>
    private static readonly int _mAXBTNINT = 10;
    private Btn_L0e_BrdSelect[] _btn_BrdArray;
    private int _brdTotalNewInt = 1;
    private int _brdTotalOldInt = 1;
    /// <summary>
    /// Holds the last nonzero combined SelectedInt; a click that leaves every button reporting 0
    /// falls back to it.
    /// </summary>
    private int _oldSelectedInt = 1;

    private bool __addressableBool;
    public bool AddressableBool {
      get {
        return __addressableBool;
      } // get
      set {
        addressableBool_Set(value);
      } // set
    } // AddressableBool

    private All_ControlColors.EBatteryMonitor __batteryMonitorEnum;
    public All_ControlColors.EBatteryMonitor BatteryMonitorEnum {
      get {
        return __batteryMonitorEnum;
      } // get
      set {
        batteryMonitorEnum_Set(value);
      } // set
    } // BatteryMonitorEnum

    private int __brdCurrentIndexInt = 0;
    public int BrdCurrentIndexInt {
      get {
        return __brdCurrentIndexInt;
      } // get
      // Setting the index also sets the 1-based number, so 3 gives board 4; there is no range
      // check, and neither the button selection nor the label is updated.
      set { 
        __brdCurrentIndexInt = value;
        __brdCurrentInt = __brdCurrentIndexInt + 1;
      } // set
    } // BrdCurrentIndexInt

    private int __brdCurrentInt = 1;
    public int BrdCurrentInt {
      get {
        return __brdCurrentInt;
      } // get
      // This sets only the 1-based number; BrdCurrentIndexInt keeps its previous value.
      set {
        __brdCurrentInt = value ;
      } // set
    } // BrdCurrentInt

    private int __brdTotalInt = 1;
    public int BrdTotalInt {
      get{
        return __brdTotalInt;
      } // get
      set{
        __brdTotalInt = value;
      } // set
    } // BrdTotalInt

    private bool __talteNoBool;
    protected bool TALTENOBool {
      get {
        return __talteNoBool;
      } // get
      set {
        __talteNoBool = value;

        // Copies the flag to all ten buttons, hidden ones included.
        for (int _i=0; _i < _mAXBTNINT; _i++) {
          _btn_BrdArray[_i].TALTENOBool = __talteNoBool;
        } // for
      } // set
    } // TALTENOBool

    private byte __addressByte;
    public byte AddressByte {
      get {
        // Reads the current button's address and stores it in AddressByteArray, so the array only
        // picks up a button's later address changes after this getter has been read for that
        // board.
        __addressByte = _btn_BrdArray[__brdCurrentIndexInt].AddressByte;
        __addressByteArray[__brdCurrentIndexInt] = __addressByte;
        return __addressByte;
      } // get
    } // AddressByte

    private byte[] __addressByteArray;
    public byte[] AddressByteArray {
      get {
        return __addressByteArray;
      } // get
    } // AddressByteArray

    private int __addressInt;
    public int AddressInt {
      get {
        // Works the same way as AddressByte, refreshing AddressIntArray only at the current index.
        __addressInt = _btn_BrdArray[__brdCurrentIndexInt].AddressInt;
        __addressIntArray[__brdCurrentIndexInt] = __addressInt;
        return __addressInt;
      } // get
    } // AddressInt

    private int[] __addressIntArray;
    public int[] AddressIntArray {
      get {
        return __addressIntArray;
      } // get
    } // AddressIntArray

    private void brdArray_L0e_Create()
    {
      _btn_BrdArray    = new Btn_L0e_BrdSelect[_mAXBTNINT];
      __addressByteArray = new byte[_mAXBTNINT];
      __addressIntArray  = new int[_mAXBTNINT];

      _btn_BrdArray[0]  = btn_BrdSelectProto1;
      _btn_BrdArray[1]  = btn_BrdSelectProto2;
      _btn_BrdArray[2]  = btn_BrdSelectProto3;
      _btn_BrdArray[3]  = btn_BrdSelectProto4;
      _btn_BrdArray[4]  = btn_BrdSelectProto5;
      _btn_BrdArray[5]  = btn_BrdSelectProto6;
      _btn_BrdArray[6]  = btn_BrdSelectProto7;
      _btn_BrdArray[7]  = btn_BrdSelectProto8;
      _btn_BrdArray[8]  = btn_BrdSelectProto9;
      _btn_BrdArray[9]  = btn_BrdSelectProto10;

      for (int _i=0; _i < _mAXBTNINT; _i++) {
        _btn_BrdArray[_i].BtnBrdSelectClick += new EventHandler(btnBrdSelect_Click);
        _btn_BrdArray[_i].NumAddrSelectClick += new EventHandler(numAddrSelect_Click);
        _btn_BrdArray[_i].CurrentBrdIndexInt = _i;
        _btn_BrdArray[_i].Visible = false;
        // These values replace the designer's 128 and CurrentBrdIndexInt 0: index 0 gets byte 0x80
        // and int 32768, and index 9 gets byte 0x89 and int 9*2048+32768 = 51200.
        _btn_BrdArray[_i].AddressByte = (byte)(0X80U + _i);
        __addressByteArray[_i] = _btn_BrdArray[_i].AddressByte;
        _btn_BrdArray[_i].AddressInt = _i * 2048 + 32768;
        __addressIntArray[_i] = _btn_BrdArray[_i].AddressInt;
      } // for

      // Only the first button starts visible, which matches the track bar's value of 1.
      _btn_BrdArray[0].Visible = true;

      trk_BrdTotal.Value = 1;

    } // brdArray_L0e_Create

    private void brd_CurrentInt_Get()
    {
      int _newSelectedInt = 0;

      // Clears every button's SelectedBool and ORs together each button's SelectedInt; the result
      // is used as the 1-based board number, so a combined value of 3 gives board 3 at index 2.
      for (int _i=0; _i < _mAXBTNINT; _i++) {
        if (_btn_BrdArray[_i].SelectedBool) {
          _btn_BrdArray[_i].SelectedBool = false;
        } // if
        _newSelectedInt = _newSelectedInt | _btn_BrdArray[_i].SelectedInt;
      } // for

      if (_newSelectedInt == 0){_newSelectedInt = _oldSelectedInt;}
      else {
        _oldSelectedInt = _newSelectedInt;
        __brdCurrentInt = _oldSelectedInt;
        __brdCurrentIndexInt = __brdCurrentInt - 1;
      } // else

      // Reselects the button for the chosen board, or for the previous board when the combined
      // value was 0, and shows its number.
      _btn_BrdArray[__brdCurrentIndexInt].SelectedBool = true;
      lbl_BrdNumber.Text = __brdCurrentInt.ToString();

    } // brd_CurrentInt_Get

    private void batteryMonitorEnum_Set(All_ControlColors.EBatteryMonitor batteryMonitorEnum)
    {
      bool _talteNo = false;
      bool _addressable = false;

      __batteryMonitorEnum = batteryMonitorEnum;
      // Types not listed here leave both flags false; for example, TALTENO_2 sets both to true.
      switch (__batteryMonitorEnum) {
        case All_ControlColors.EBatteryMonitor.OBDEREN6803_2_4: {
          _addressable = true;
          break;
        } // case EBatteryMonitor.OBDEREN_6803
        case All_ControlColors.EBatteryMonitor.OBDEREN6802_2: {
          _addressable = true;
          break;
        } // case EBatteryMonitor.OBDEREN_6802
        case All_ControlColors.EBatteryMonitor.TALTENO_1: {
          _talteNo = true;
          break;
        } // case EBatteryMonitor.OBDEREN_6804
        case All_ControlColors.EBatteryMonitor.TALTENO_2: {
          _talteNo = true;
          _addressable = true;
          break;
        } // case EBatteryMonitor.OBDEREN_6804_Addr
      } // switch

      TALTENOBool = _talteNo;
      // AddressableBool goes through addressableBool_Set, which may move __batteryMonitorEnum to
      // the other variant of its pair; for each listed case the flag chosen here keeps the stored
      // type unchanged.
      AddressableBool = _addressable;
    } //batteryMonitorEnum_Set

    /// <summary>
    /// Pushes the flag to all ten buttons, then moves the chip type to the matching variant of its
    /// pair. For example, OBDEREN6803_1_3 with true becomes OBDEREN6803_2_4. Types outside the
    /// three pairs keep their value.
    /// </summary>
    private void addressableBool_Set(bool addressableBool)
    {
      __addressableBool = addressableBool;

      for (int _i=0; _i < _mAXBTNINT; _i++) {
        _btn_BrdArray[_i].AddressableBool = addressableBool;
      } // for

      switch (__batteryMonitorEnum) {
        case All_ControlColors.EBatteryMonitor.OBDEREN6802_1: {
          if (addressableBool) {__batteryMonitorEnum = All_ControlColors.EBatteryMonitor.OBDEREN6802_2;}
          break;
        } // toAddr
        case All_ControlColors.EBatteryMonitor.OBDEREN6802_2: {
          if (!addressableBool) {__batteryMonitorEnum = All_ControlColors.EBatteryMonitor.OBDEREN6802_1;}
          break;
        } // fromAddr
        case All_ControlColors.EBatteryMonitor.OBDEREN6803_1_3: {
          if (addressableBool) {__batteryMonitorEnum = All_ControlColors.EBatteryMonitor.OBDEREN6803_2_4;}
          break;
        } // toAddr
        case All_ControlColors.EBatteryMonitor.OBDEREN6803_2_4: {
          if (!addressableBool) {__batteryMonitorEnum = All_ControlColors.EBatteryMonitor.OBDEREN6803_1_3;}
          break;
        } // fromAddr
        case All_ControlColors.EBatteryMonitor.TALTENO_1: {
          if (addressableBool) {__batteryMonitorEnum = All_ControlColors.EBatteryMonitor.TALTENO_2;}
          break;
        } // toAddr
        case All_ControlColors.EBatteryMonitor.TALTENO_2: {
          if (!addressableBool) {__batteryMonitorEnum = All_ControlColors.EBatteryMonitor.TALTENO_1;}
          break;
        } // fromAddr
      } // switch

    } // addressableBool_Set

    private void createBubbleEvents()
    {
      // Scroll fires only on user movement of the track bar, so setting trk_BrdTotal.Value in code
      // does not run the handler.
      this.trk_BrdTotal.Scroll += new EventHandler(this.trk_BrdTotal_Scroll);
    } // createBubbleEvent

    protected void btnBrdSelect_Click(object sender, EventArgs e)
    {
      // The selection is recomputed before subscribers are raised, so their handlers read the new
      // BrdCurrentInt.
      brd_CurrentInt_Get();
      BtnBrdClick(sender, e);
    } // btnBrdSelect_Click

    protected void numAddrSelect_Click(object sender, EventArgs e)
    {
      NumAddrClick(sender, e);
    }  // numAddrSelect_Click

    protected void trk_BrdTotal_Scroll(object sender, EventArgs e)
    {
      int _brdCurrentIndexInt;
      _brdTotalNewInt = trk_BrdTotal.Value;
      // Shows the first N buttons and hides the rest; for example, a value of 4 shows indices 0–3
      // and hides 4–9.
      for (int _i=0; _i < _brdTotalNewInt; _i++) {
        if (!_btn_BrdArray[_i].Visible) {
          _btn_BrdArray[_i].Visible = true;
        } // if
      } // for

      for (int _i = _brdTotalNewInt; _i < _mAXBTNINT ; _i++) {
        if (_btn_BrdArray[_i].Visible) {
          _btn_BrdArray[_i].Visible = false;
        } // if
      } // for

      __brdTotalInt = _brdTotalNewInt;

      // When the current board is beyond the new total, the selection moves to the last visible
      // board; for example, board 7 with the slider at 5 becomes board 5, index 4, and the label
      // shows "5".
      if (__brdCurrentInt > __brdTotalInt){
        for (int _i=0; _i < _mAXBTNINT; _i++) {
          if (_btn_BrdArray[_i].SelectedBool) {
            _btn_BrdArray[_i].SelectedBool = false;
          } // if
        } // for
        __brdCurrentInt = __brdTotalInt;
        __brdCurrentIndexInt = __brdTotalInt - 1;
        _brdCurrentIndexInt = __brdCurrentIndexInt;
        _btn_BrdArray[_brdCurrentIndexInt].SelectedBool = true;
        lbl_BrdNumber.Text = __brdTotalInt.ToString();
      } // if

      _brdTotalOldInt = __brdTotalInt;

      // Raised after the visibility, the total and the selection have been updated.
      TrkBrdTotalScroll(sender, e);
    } // trk_BrdTotal_Scroll

    /// Clean up any resources being used.
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    private void InitializeComponent()
    {
      this.lbl_Brd = new System.Windows.Forms.Label();
      this.lbl_BrdNumber = new System.Windows.Forms.Label();
      this.trk_BrdTotal = new System.Windows.Forms.TrackBar();
      this.btn_BrdSelectProto10 = new Btn_L0e_BrdSelect();
      this.btn_BrdSelectProto9 = new Btn_L0e_BrdSelect();
      this.btn_BrdSelectProto8 = new Btn_L0e_BrdSelect();
      this.btn_BrdSelectProto7 = new Btn_L0e_BrdSelect();
      this.btn_BrdSelectProto6 = new Btn_L0e_BrdSelect();
      this.btn_BrdSelectProto5 = new Btn_L0e_BrdSelect();
      this.btn_BrdSelectProto4 = new Btn_L0e_BrdSelect();
      this.btn_BrdSelectProto3 = new Btn_L0e_BrdSelect();
      this.btn_BrdSelectProto2 = new Btn_L0e_BrdSelect();
      this.btn_BrdSelectProto1 = new Btn_L0e_BrdSelect();
      ((System.ComponentModel.ISupportInitialize)(this.trk_BrdTotal)).BeginInit();
      this.SuspendLayout();
      // 
      // lbl_Brd
      // 
      this.lbl_Brd.AutoSize = true;
      this.lbl_Brd.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbl_Brd.ForeColor = System.Drawing.Color.Maroon;
      this.lbl_Brd.Location = new System.Drawing.Point(4, 0);
      this.lbl_Brd.Margin = new System.Windows.Forms.Padding(0);
      this.lbl_Brd.Name = "lbl_Brd";
      this.lbl_Brd.Size = new System.Drawing.Size(30, 110);
      this.lbl_Brd.TabIndex = 305;
      this.lbl_Brd.Text = "B \r\nO \r\nA \r\nR \r\nD\r\n";
      // 
      // lbl_BrdNumber
      // 
      this.lbl_BrdNumber.BackColor = System.Drawing.Color.Maroon;
      this.lbl_BrdNumber.Font = new System.Drawing.Font("Arial", 28F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbl_BrdNumber.ForeColor = System.Drawing.Color.White;
      this.lbl_BrdNumber.Location = new System.Drawing.Point(-4, 110);
      this.lbl_BrdNumber.Margin = new System.Windows.Forms.Padding(0);
      this.lbl_BrdNumber.MaximumSize = new System.Drawing.Size(62, 44);
      this.lbl_BrdNumber.MinimumSize = new System.Drawing.Size(62, 44);
      this.lbl_BrdNumber.Name = "lbl_BrdNumber";
      this.lbl_BrdNumber.Size = new System.Drawing.Size(62, 44);
      this.lbl_BrdNumber.TabIndex = 304;
      this.lbl_BrdNumber.Text = "1";
      this.lbl_BrdNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // trk_BrdTotal
      // 
      this.trk_BrdTotal.Location = new System.Drawing.Point(0, 155);
      this.trk_BrdTotal.Margin = new System.Windows.Forms.Padding(0);
      this.trk_BrdTotal.Minimum = 1;
      this.trk_BrdTotal.Name = "trk_BrdTotal";
      this.trk_BrdTotal.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.trk_BrdTotal.Size = new System.Drawing.Size(42, 385);
      this.trk_BrdTotal.TabIndex = 294;
      this.trk_BrdTotal.Value = 1;
      // 
      // btn_BrdSelectProto10
      // 
      this.btn_BrdSelectProto10.AddressableBool = false;
      this.btn_BrdSelectProto10.AddressByte = ((byte)(128));
      this.btn_BrdSelectProto10.CurrentBrdIndexInt = 0;
      this.btn_BrdSelectProto10.Location = new System.Drawing.Point(0, 174);
      this.btn_BrdSelectProto10.Margin = new System.Windows.Forms.Padding(0);
      this.btn_BrdSelectProto10.MaximumSize = new System.Drawing.Size(54, 40);
      this.btn_BrdSelectProto10.MinimumSize = new System.Drawing.Size(54, 40);
      this.btn_BrdSelectProto10.Name = "btn_BrdSelectProto10";
      this.btn_BrdSelectProto10.SelectedBool = false;
      this.btn_BrdSelectProto10.SelectedIndexInt = 0;
      this.btn_BrdSelectProto10.SelectedInt = 0;
      this.btn_BrdSelectProto10.Size = new System.Drawing.Size(54, 40);
      this.btn_BrdSelectProto10.TabIndex = 315;
      // 
      // btn_BrdSelectProto9
      // 
      this.btn_BrdSelectProto9.AddressableBool = false;
      this.btn_BrdSelectProto9.AddressByte = ((byte)(128));
      this.btn_BrdSelectProto9.CurrentBrdIndexInt = 0;
      this.btn_BrdSelectProto9.Location = new System.Drawing.Point(0, 214);
      this.btn_BrdSelectProto9.Margin = new System.Windows.Forms.Padding(0);
      this.btn_BrdSelectProto9.MaximumSize = new System.Drawing.Size(54, 40);
      this.btn_BrdSelectProto9.MinimumSize = new System.Drawing.Size(54, 40);
      this.btn_BrdSelectProto9.Name = "btn_BrdSelectProto9";
      this.btn_BrdSelectProto9.SelectedBool = false;
      this.btn_BrdSelectProto9.SelectedIndexInt = 0;
      this.btn_BrdSelectProto9.SelectedInt = 0;
      this.btn_BrdSelectProto9.Size = new System.Drawing.Size(54, 40);
      this.btn_BrdSelectProto9.TabIndex = 314;
      // 
      // btn_BrdSelectProto8
      // 
      this.btn_BrdSelectProto8.AddressableBool = false;
      this.btn_BrdSelectProto8.AddressByte = ((byte)(128));
      this.btn_BrdSelectProto8.CurrentBrdIndexInt = 0;
      this.btn_BrdSelectProto8.Location = new System.Drawing.Point(0, 254);
      this.btn_BrdSelectProto8.Margin = new System.Windows.Forms.Padding(0);
      this.btn_BrdSelectProto8.MaximumSize = new System.Drawing.Size(54, 40);
      this.btn_BrdSelectProto8.MinimumSize = new System.Drawing.Size(54, 40);
      this.btn_BrdSelectProto8.Name = "btn_BrdSelectProto8";
      this.btn_BrdSelectProto8.SelectedBool = false;
      this.btn_BrdSelectProto8.SelectedIndexInt = 0;
      this.btn_BrdSelectProto8.SelectedInt = 0;
      this.btn_BrdSelectProto8.Size = new System.Drawing.Size(54, 40);
      this.btn_BrdSelectProto8.TabIndex = 313;
      // 
      // btn_BrdSelectProto7
      // 
      this.btn_BrdSelectProto7.AddressableBool = false;
      this.btn_BrdSelectProto7.AddressByte = ((byte)(128));
      this.btn_BrdSelectProto7.CurrentBrdIndexInt = 0;
      this.btn_BrdSelectProto7.Location = new System.Drawing.Point(0, 294);
      this.btn_BrdSelectProto7.Margin = new System.Windows.Forms.Padding(0);
      this.btn_BrdSelectProto7.MaximumSize = new System.Drawing.Size(54, 40);
      this.btn_BrdSelectProto7.MinimumSize = new System.Drawing.Size(54, 40);
      this.btn_BrdSelectProto7.Name = "btn_BrdSelectProto7";
      this.btn_BrdSelectProto7.SelectedBool = false;
      this.btn_BrdSelectProto7.SelectedIndexInt = 0;
      this.btn_BrdSelectProto7.SelectedInt = 0;
      this.btn_BrdSelectProto7.Size = new System.Drawing.Size(54, 40);
      this.btn_BrdSelectProto7.TabIndex = 312;
      // 
      // btn_BrdSelectProto6
      // 
      this.btn_BrdSelectProto6.AddressableBool = false;
      this.btn_BrdSelectProto6.AddressByte = ((byte)(128));
      this.btn_BrdSelectProto6.CurrentBrdIndexInt = 0;
      this.btn_BrdSelectProto6.Location = new System.Drawing.Point(0, 334);
      this.btn_BrdSelectProto6.Margin = new System.Windows.Forms.Padding(0);
      this.btn_BrdSelectProto6.MaximumSize = new System.Drawing.Size(54, 40);
      this.btn_BrdSelectProto6.MinimumSize = new System.Drawing.Size(54, 40);
      this.btn_BrdSelectProto6.Name = "btn_BrdSelectProto6";
      this.btn_BrdSelectProto6.SelectedBool = false;
      this.btn_BrdSelectProto6.SelectedIndexInt = 0;
      this.btn_BrdSelectProto6.SelectedInt = 0;
      this.btn_BrdSelectProto6.Size = new System.Drawing.Size(54, 40);
      this.btn_BrdSelectProto6.TabIndex = 311;
      // 
      // btn_BrdSelectProto5
      // 
      this.btn_BrdSelectProto5.AddressableBool = false;
      this.btn_BrdSelectProto5.AddressByte = ((byte)(128));
      this.btn_BrdSelectProto5.CurrentBrdIndexInt = 0;
      this.btn_BrdSelectProto5.Location = new System.Drawing.Point(0, 374);
      this.btn_BrdSelectProto5.Margin = new System.Windows.Forms.Padding(0);
      this.btn_BrdSelectProto5.MaximumSize = new System.Drawing.Size(54, 40);
      this.btn_BrdSelectProto5.MinimumSize = new System.Drawing.Size(54, 40);
      this.btn_BrdSelectProto5.Name = "btn_BrdSelectProto5";
      this.btn_BrdSelectProto5.SelectedBool = false;
      this.btn_BrdSelectProto5.SelectedIndexInt = 0;
      this.btn_BrdSelectProto5.SelectedInt = 0;
      this.btn_BrdSelectProto5.Size = new System.Drawing.Size(54, 40);
      this.btn_BrdSelectProto5.TabIndex = 310;
      // 
      // btn_BrdSelectProto4
      // 
      this.btn_BrdSelectProto4.AddressableBool = false;
      this.btn_BrdSelectProto4.AddressByte = ((byte)(128));
      this.btn_BrdSelectProto4.CurrentBrdIndexInt = 0;
      this.btn_BrdSelectProto4.Location = new System.Drawing.Point(0, 414);
      this.btn_BrdSelectProto4.Margin = new System.Windows.Forms.Padding(0);
      this.btn_BrdSelectProto4.MaximumSize = new System.Drawing.Size(54, 40);
      this.btn_BrdSelectProto4.MinimumSize = new System.Drawing.Size(54, 40);
      this.btn_BrdSelectProto4.Name = "btn_BrdSelectProto4";
      this.btn_BrdSelectProto4.SelectedBool = false;
      this.btn_BrdSelectProto4.SelectedIndexInt = 0;
      this.btn_BrdSelectProto4.SelectedInt = 0;
      this.btn_BrdSelectProto4.Size = new System.Drawing.Size(54, 40);
      this.btn_BrdSelectProto4.TabIndex = 309;
      // 
      // btn_BrdSelectProto3
      // 
      this.btn_BrdSelectProto3.AddressableBool = false;
      this.btn_BrdSelectProto3.AddressByte = ((byte)(128));
      this.btn_BrdSelectProto3.CurrentBrdIndexInt = 0;
      this.btn_BrdSelectProto3.Location = new System.Drawing.Point(0, 454);
      this.btn_BrdSelectProto3.Margin = new System.Windows.Forms.Padding(0);
      this.btn_BrdSelectProto3.MaximumSize = new System.Drawing.Size(54, 40);
      this.btn_BrdSelectProto3.MinimumSize = new System.Drawing.Size(54, 40);
      this.btn_BrdSelectProto3.Name = "btn_BrdSelectProto3";
      this.btn_BrdSelectProto3.SelectedBool = false;
      this.btn_BrdSelectProto3.SelectedIndexInt = 0;
      this.btn_BrdSelectProto3.SelectedInt = 0;
      this.btn_BrdSelectProto3.Size = new System.Drawing.Size(54, 40);
      this.btn_BrdSelectProto3.TabIndex = 308;
      // 
      // btn_BrdSelectProto2
      // 
      this.btn_BrdSelectProto2.AddressableBool = false;
      this.btn_BrdSelectProto2.AddressByte = ((byte)(128));
      this.btn_BrdSelectProto2.CurrentBrdIndexInt = 0;
      this.btn_BrdSelectProto2.Location = new System.Drawing.Point(0, 494);
      this.btn_BrdSelectProto2.Margin = new System.Windows.Forms.Padding(0);
      this.btn_BrdSelectProto2.MaximumSize = new System.Drawing.Size(54, 40);
      this.btn_BrdSelectProto2.MinimumSize = new System.Drawing.Size(54, 40);
      this.btn_BrdSelectProto2.Name = "btn_BrdSelectProto2";
      this.btn_BrdSelectProto2.SelectedBool = false;
      this.btn_BrdSelectProto2.SelectedIndexInt = 0;
      this.btn_BrdSelectProto2.SelectedInt = 0;
      this.btn_BrdSelectProto2.Size = new System.Drawing.Size(54, 40);
      this.btn_BrdSelectProto2.TabIndex = 307;
      // 
      // btn_BrdSelectProto1
      // 
      this.btn_BrdSelectProto1.AddressableBool = false;
      this.btn_BrdSelectProto1.AddressByte = ((byte)(128));
      this.btn_BrdSelectProto1.CurrentBrdIndexInt = 0;
      this.btn_BrdSelectProto1.Location = new System.Drawing.Point(0, 534);
      this.btn_BrdSelectProto1.Margin = new System.Windows.Forms.Padding(0);
      this.btn_BrdSelectProto1.MaximumSize = new System.Drawing.Size(54, 40);
      this.btn_BrdSelectProto1.MinimumSize = new System.Drawing.Size(54, 40);
      this.btn_BrdSelectProto1.Name = "btn_BrdSelectProto1";
      this.btn_BrdSelectProto1.SelectedBool = true;
      this.btn_BrdSelectProto1.SelectedIndexInt = 0;
      this.btn_BrdSelectProto1.SelectedInt = 1;
      this.btn_BrdSelectProto1.Size = new System.Drawing.Size(54, 40);
      this.btn_BrdSelectProto1.TabIndex = 306;
      // 
      // Pnl_BrdSelectProto7
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.btn_BrdSelectProto10);
      this.Controls.Add(this.btn_BrdSelectProto9);
      this.Controls.Add(this.btn_BrdSelectProto8);
      this.Controls.Add(this.btn_BrdSelectProto7);
      this.Controls.Add(this.btn_BrdSelectProto6);
      this.Controls.Add(this.btn_BrdSelectProto5);
      this.Controls.Add(this.btn_BrdSelectProto4);
      this.Controls.Add(this.btn_BrdSelectProto3);
      this.Controls.Add(this.btn_BrdSelectProto2);
      this.Controls.Add(this.btn_BrdSelectProto1);
      this.Controls.Add(this.lbl_Brd);
      this.Controls.Add(this.lbl_BrdNumber);
      this.Controls.Add(this.trk_BrdTotal);
      this.Margin = new System.Windows.Forms.Padding(0);
      this.MaximumSize = new System.Drawing.Size(54, 574);
      this.MinimumSize = new System.Drawing.Size(54, 574);
      this.Name = "Pnl_BrdSelectProto7";
      this.Size = new System.Drawing.Size(54, 574);
      ((System.ComponentModel.ISupportInitialize)(this.trk_BrdTotal)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    } // InitializeComponent

    /// <summary>
    /// Created in InitializeComponent; brdArray_L0e_Create copies the ten buttons into
    /// _btn_BrdArray in order 1 to 10.
    /// </summary>
    private Label lbl_Brd;
    private Label lbl_BrdNumber;
    private TrackBar trk_BrdTotal;
    private Btn_L0e_BrdSelect btn_BrdSelectProto1;
    private Btn_L0e_BrdSelect btn_BrdSelectProto2;
    private Btn_L0e_BrdSelect btn_BrdSelectProto3;
    private Btn_L0e_BrdSelect btn_BrdSelectProto4;
    private Btn_L0e_BrdSelect btn_BrdSelectProto5;
    private Btn_L0e_BrdSelect btn_BrdSelectProto6;
    private Btn_L0e_BrdSelect btn_BrdSelectProto7;
    private Btn_L0e_BrdSelect btn_BrdSelectProto8;
    private Btn_L0e_BrdSelect btn_BrdSelectProto9;
    private Btn_L0e_BrdSelect btn_BrdSelectProto10;

    /// Required designer variable.
    private IContainer components = null;
  } // Pnl_L0e_BrdSelect
} // CyveLin
