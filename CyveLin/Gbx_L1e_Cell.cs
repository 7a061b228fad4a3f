/*
 * Draws a cell indicator inside the inherited group box gbx_CellBase: an anode tab, a body, a fill
 * bar whose height follows the cell status, and a half-width overlay whose fill follows a second
 * status. Construction builds the child controls, computes the fixed rectangles once, wires the
 * handlers, then sets default properties. The status setters and the group box Paint event run the
 * Update chains, which resize a fill rectangle first and then paint it with colours from
 * All_ControlColors. A cell number of 1 to 12 sets the box title and gives each checkbox one
 * single-bit value, which the value getters return only while that box is checked.
 */
#region NAMESPACES

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DaltaZa;

#endregion // NAMESPACES

namespace CyveLin
{
#region PROTOTYPE 2.4

    public class Gbx_L1e_Cell : Gbx_Lv0_CellBase
    {
    #region DATAMEMBERS

    #region CONSTS

    /// <summary>
    /// With these constants the anode tab ends at 16 + 8 = 24, exactly where the body starts, so
    /// the tab sits directly on the body.
    /// </summary>
    private const int       _cELLANODEHEIGHT    = 8;    // anode height    
    private const int       _cELLANODEMARGIN    = 8;    // distance from top of cell body to top of anode
    private const int       _cELLANODETOP       = 16;   // distance from top of frame to top of anode
    private const int       _cELLBODYHEIGHT     = 32;   // cell body height
    private const int       _cELLBODYLEFT       = 4;    // distance from left of frame to left of body
    private const int       _cELLBODYTOP        = 24;   // distance from top of frame to top of body
    private const int       _cELLBODYWIDTH      = 32;   // cell body width

    /// <summary>
    /// The overlay is half as wide as the cell body (16 against 32) and shares its height, so it
    /// covers the left half of the body.
    /// </summary>
    private const int       _dCCMASKBODYHEIGHT  = 32;   // DCC mask body height
    private const int       _dCCMASKBODYLEFT    = 4;    // distance from left of frame to left of DCC mask body
    private const int       _dCCMASKBODYTOP     = 24;   // distance from top of frame to top of DCC mask body
    private const int       _dCCMASKBODYWIDTH   = 16;   // DCC mask body width

    /// <summary>
    /// Divisors applied to the 32-pixel body height to size the fill bar: 32/3.56 truncates to 8,
    /// 32/2 gives 16, 32/1.39 truncates to 23, and 32/1 fills the whole body.
    /// </summary>
    private const float     _sCALELOW           = 3.56f;
    private const float     _sCALEMID           = 2f;
    private const float     _sCALEHIGH          = 1.39f;
    private const float     _sCALEALL           = 1f;

    #endregion // CONSTS    
    
    #region PRIVATE

    /// <summary>
    /// Disposed in Dispose only when it is non-null.
    /// </summary>
    private System.ComponentModel.IContainer components;
    
    private CheckBox chk_Mask;
    private CheckBox chk_DCC;
    private Button btn_Charge;

    private Label lbl_Mask;
    private Label lbl_DCC;

    /// <summary>
    /// These rectangles are mutated in place through .Location and .Size, which works only because
    /// they are fields of struct type; turned into properties, those assignments would not compile.
    /// </summary>
    private Rectangle _cellV07AnodeRectangle;
    private Rectangle _cellV07BodyRectangle;
    private Rectangle _cellV07FillRectangle;
    private Rectangle _dCCMaskV01BodyRectangle;
    private Rectangle _dCCMaskV01FillRectangle;

    /// <summary>
    /// Copies of the locations and sizes last written into the rectangles above.
    /// </summary>
    private Point _cellAnodePoint;
    private Size _cellAnodeSize;
    private Point _cellBodyPoint;
    private Size _cellBodySize;
    private Point _cellFillPoint;
    private Size _cellFillSize;
    private Point _dCCMaskBodyPoint;
    private Size _dCCMaskBodySize;
    private Point _dCCMaskFillPoint;
    private Size _dCCMaskFillSize;

    /// <summary>
    /// Scalar pieces of the fill geometry; the DCC overlay initialisation and resizing read the
    /// cell fill's left, top, height and width from here.
    /// </summary>
    private int _cellAnodeLeft;
    private int _cellAnodeWidth;
    private int _cellFillHeight;
    private int _cellFillLeft;
    private int _cellFillTop;
    private int _cellFillWidth;
    private int _dCCMaskFillHeight;
    private int _dCCMaskFillLeft;
    private int _dCCMaskFillTop;
    private int _dCCMaskFillWidth;

    /// <summary>
    /// Backing fields for the public properties; the two status bytes hold flag bits 1 (DCC) and 2
    /// (mask), which DCCMaskStatusByte combines.
    /// </summary>
    private All_ControlColors.ECellStatus __cellStatusEnum;
    private bool __dCCCheckedBool;
    private byte __dCCMaskStatusByte;
    private All_ControlColors.EDCCMaskStatus __dCCMaskStatusEnum;
    private byte __dCCStatusByte;
    private int __dCCValueInt;
    private bool __maskCheckedBool;
    private byte __maskStatusByte;
    private int __maskValueInt;
    private bool __maskVisibleBool;
        
    #endregion // PRIVATE
    #endregion // DATAMEMBERS


    #region METHODS


    #region AUTOGEN. - OVERRIDE METHOD - dispose method

    /// <summary>
    /// Releases the components container when it exists, then lets the base class dispose the rest.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion // dispose method




    #region AUTOGEN. - CONTROL GENERATED METHODS

    #region initialize component method

    /// <summary>
    /// Adds the Mask and DCC labels and checkboxes and a hidden CHARGE button to gbx_CellBase, and
    /// disables the inherited read-only controls. Each SetChildIndex(..., 0) pushes its control to
    /// the front, so the last call leaves chk_DCC front-most. The checkboxes are anchored
    /// top-right, and the labels have matching minimum and maximum sizes so they cannot resize.
    /// Label and checkbox pairs sit side by side at y = 48: Mask spans x 38 to 83 and DCC spans x
    /// 84 to 125.
    /// </summary>
    private void InitializeComponent()
    {
        this.chk_Mask = new System.Windows.Forms.CheckBox();
        this.chk_DCC = new System.Windows.Forms.CheckBox();
        this.btn_Charge = new System.Windows.Forms.Button();
        this.lbl_Mask = new System.Windows.Forms.Label();
        this.lbl_DCC = new System.Windows.Forms.Label();
        this.gbx_CellBase.SuspendLayout();
        this.SuspendLayout();
        // 
        // gbx_CellBase
        // 
        this.gbx_CellBase.Controls.Add(this.chk_DCC);
        this.gbx_CellBase.Controls.Add(this.lbl_DCC);
        this.gbx_CellBase.Controls.Add(this.lbl_Mask);
        this.gbx_CellBase.Controls.Add(this.btn_Charge);
        this.gbx_CellBase.Controls.Add(this.chk_Mask);
        this.gbx_CellBase.Margin = new System.Windows.Forms.Padding(0);
        this.gbx_CellBase.Padding = new System.Windows.Forms.Padding(0);
        this.gbx_CellBase.Controls.SetChildIndex(this.lbl_ReadOnly, 0);
        this.gbx_CellBase.Controls.SetChildIndex(this.chk_ReadOnly, 0);
        this.gbx_CellBase.Controls.SetChildIndex(this.chk_Mask, 0);
        this.gbx_CellBase.Controls.SetChildIndex(this.btn_Charge, 0);
        this.gbx_CellBase.Controls.SetChildIndex(this.lbl_Mask, 0);
        this.gbx_CellBase.Controls.SetChildIndex(this.lbl_DCC, 0);
        this.gbx_CellBase.Controls.SetChildIndex(this.chk_DCC, 0);
        // 
        // chk_ReadOnly
        // 
        this.chk_ReadOnly.Enabled = false;
        // 
        // lbl_ReadOnly
        // 
        this.lbl_ReadOnly.Enabled = false;
        // 
        // chk_Mask
        // 
        this.chk_Mask.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.chk_Mask.AutoSize = true;
        this.chk_Mask.BackColor = System.Drawing.Color.Transparent;
        this.chk_Mask.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chk_Mask.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.chk_Mask.Location = new System.Drawing.Point(68, 48);
        this.chk_Mask.Margin = new System.Windows.Forms.Padding(0);
        this.chk_Mask.Name = "chk_Mask";
        this.chk_Mask.Size = new System.Drawing.Size(15, 14);
        this.chk_Mask.TabIndex = 3;
        this.chk_Mask.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chk_Mask.UseVisualStyleBackColor = false;
        // 
        // chk_DCC
        // 
        this.chk_DCC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.chk_DCC.AutoSize = true;
        this.chk_DCC.BackColor = System.Drawing.Color.Transparent;
        this.chk_DCC.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chk_DCC.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.chk_DCC.Location = new System.Drawing.Point(110, 48);
        this.chk_DCC.Margin = new System.Windows.Forms.Padding(0);
        this.chk_DCC.Name = "chk_DCC";
        this.chk_DCC.Size = new System.Drawing.Size(15, 14);
        this.chk_DCC.TabIndex = 2;
        this.chk_DCC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.chk_DCC.UseVisualStyleBackColor = false;
        // 
        // btn_Charge
        // 
        this.btn_Charge.BackColor = System.Drawing.SystemColors.Control;
        this.btn_Charge.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btn_Charge.Location = new System.Drawing.Point(55, 6);
        this.btn_Charge.Name = "btn_Charge";
        this.btn_Charge.Size = new System.Drawing.Size(71, 20);
        this.btn_Charge.TabIndex = 4;
        this.btn_Charge.Text = "CHARGE";
        this.btn_Charge.UseVisualStyleBackColor = false;
        this.btn_Charge.Visible = false;
        // 
        // lbl_Mask
        // 
        this.lbl_Mask.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbl_Mask.Location = new System.Drawing.Point(38, 48);
        this.lbl_Mask.Margin = new System.Windows.Forms.Padding(0);
        this.lbl_Mask.MaximumSize = new System.Drawing.Size(32, 14);
        this.lbl_Mask.MinimumSize = new System.Drawing.Size(32, 14);
        this.lbl_Mask.Name = "lbl_Mask";
        this.lbl_Mask.Size = new System.Drawing.Size(32, 14);
        this.lbl_Mask.TabIndex = 7;
        this.lbl_Mask.Text = "Mask";
        // 
        // lbl_DCC
        // 
        this.lbl_DCC.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbl_DCC.Location = new System.Drawing.Point(84, 48);
        this.lbl_DCC.Margin = new System.Windows.Forms.Padding(0);
        this.lbl_DCC.MaximumSize = new System.Drawing.Size(28, 14);
        this.lbl_DCC.MinimumSize = new System.Drawing.Size(28, 14);
        this.lbl_DCC.Name = "lbl_DCC";
        this.lbl_DCC.Size = new System.Drawing.Size(28, 14);
        this.lbl_DCC.TabIndex = 8;
        this.lbl_DCC.Text = "DCC";
        // 
        // Gbx_CellProto18
        // 
        this.Name = "Gbx_CellProto18";
        this.gbx_CellBase.ResumeLayout(false);
        this.gbx_CellBase.PerformLayout();
        this.ResumeLayout(false);

    }

    #endregion // initialize component method
    #endregion // AUTOGEN CONTROL GENERATED METHODS


    #region CONFIGURE_LEVEL_X

    #region CONFIGURE_LEVEL_0


    #region INITIALIZE

    // L0 INITIALIZE LE_lEVEL SUB-METHODS
    private void initializeObjectsSub()
    {
        // Resets every rectangle, point and size to empty before the designer code and the
        // geometry setup run.
        _cellV07AnodeRectangle = new Rectangle();
        _cellV07BodyRectangle = new Rectangle();
        _cellV07FillRectangle = new Rectangle();

        _cellAnodePoint = new Point();
        _cellAnodeSize = new Size();
        _cellBodyPoint = new Point();
        _cellBodySize = new Size();
        _cellFillPoint = new Point();
        _cellFillSize = new Size();

        _dCCMaskV01BodyRectangle = new Rectangle();
        _dCCMaskV01FillRectangle = new Rectangle();

        _dCCMaskBodyPoint = new Point();
        _dCCMaskBodySize = new Size();
        _dCCMaskFillPoint = new Point();
        _dCCMaskFillSize = new Size();

    }
    /// <summary>
    /// Computes the fixed anode and body rectangles and the starting fill rectangle from the
    /// constants.
    /// </summary>
    private void cel_L0e_Initialize()
    {
        Point cellAnodePoint;
        Size cellAnodeSize;
        Point cellBodyPoint;
        Size cellBodySize;
        Point cellFillPoint;
        Size cellFillSize;

        // Centres the anode over the body: (4 + 16) - 8 = 12 with width 16, so it spans x 12 to 28
        // over a body spanning x 4 to 36.
        _cellAnodeLeft = (_cELLBODYLEFT + (_cELLBODYWIDTH / 2)) - (_cELLBODYWIDTH / 4);
        _cellAnodeWidth = _cELLBODYWIDTH / 2;

        // The starting fill covers the lower half of the body: left 4, height 16, top 24 + 16 =
        // 40, width 32, giving the rectangle (4, 40, 32, 16).
        _cellFillLeft = _cELLBODYLEFT;
        _cellFillHeight = _cELLBODYHEIGHT / 2;
        _cellFillTop = _cELLBODYTOP + _cellFillHeight;
        _cellFillWidth = _cELLBODYWIDTH;

        cellAnodePoint = new Point(_cellAnodeLeft, _cELLANODETOP);
        cellAnodeSize = new Size(_cellAnodeWidth, _cELLANODEHEIGHT);
        cellBodyPoint = new Point(_cELLBODYLEFT, _cELLBODYTOP);
        cellBodySize = new Size(_cELLBODYWIDTH, _cELLBODYHEIGHT);
        cellFillPoint = new Point(_cellFillLeft, _cellFillTop);
        cellFillSize = new Size(_cellFillWidth, _cellFillHeight);

        _cellAnodePoint = cellAnodePoint;
        _cellAnodeSize = cellAnodeSize;
        _cellBodyPoint = cellBodyPoint;
        _cellBodySize = cellBodySize;
        _cellFillPoint = cellFillPoint;
        _cellFillSize = cellFillSize;

        _cellV07AnodeRectangle.Location = _cellAnodePoint;
        _cellV07AnodeRectangle.Size = _cellAnodeSize;
        _cellV07BodyRectangle.Location = _cellBodyPoint;
        _cellV07BodyRectangle.Size = _cellBodySize;
        _cellV07FillRectangle.Location = _cellFillPoint;
        _cellV07FillRectangle.Size = _cellFillSize;
    }
    /// <summary>
    /// Must run after cel_L0e_Initialize, because it copies the cell fill's left, top and height
    /// and halves its width.
    /// </summary>
    private void dcc_L0e_Initialize()
    {
        Point dCCMaskBodyPoint;
        Size dCCMaskBodySize;
        Point dCCMaskFillPoint;
        Size dCCMaskFillSize;


        _dCCMaskFillLeft = _cellFillLeft;
        _dCCMaskFillHeight = _cellFillHeight;
        _dCCMaskFillTop = _cellFillTop;
        // Half of 32 gives 16, so the starting overlay fill is (4, 40, 16, 16), the lower-left
        // quarter of the body.
        _dCCMaskFillWidth = _cellFillWidth / 2;
          

        // Positioned with the cell body's left and top constants, which have the same values (4
        // and 24) as the overlay constants, so the overlay body is (4, 24, 16, 32).
        dCCMaskBodyPoint = new Point((_cELLBODYLEFT), (_cELLBODYTOP));
        dCCMaskBodySize = new Size((_dCCMASKBODYWIDTH), (_dCCMASKBODYHEIGHT));
        dCCMaskFillPoint = new Point(_dCCMaskFillLeft, _dCCMaskFillTop);
        dCCMaskFillSize = new Size(_dCCMaskFillWidth, _dCCMaskFillHeight);

        _dCCMaskBodyPoint = dCCMaskBodyPoint;
        _dCCMaskBodySize = dCCMaskBodySize;

        _dCCMaskFillPoint = dCCMaskFillPoint;
        _dCCMaskFillSize = dCCMaskFillSize;

        _dCCMaskV01BodyRectangle.Location = _dCCMaskBodyPoint;
        _dCCMaskV01BodyRectangle.Size = _dCCMaskBodySize;
        _dCCMaskV01FillRectangle.Location = _dCCMaskFillPoint;
        _dCCMaskV01FillRectangle.Size = _dCCMaskFillSize;
    }
    private void create_BubbleEventsSub()
    {
        // CheckedChanged keeps the cached checked flags in step with the boxes, while Click is
        // passed on to this control's own DCC_Click and Mask_Click events.
        this.chk_DCC.CheckedChanged += new EventHandler(this.chk_DCC_CheckedChanged);
        this.chk_Mask.CheckedChanged += new EventHandler(this.chk_Mask_CheckedChanged);

        this.chk_DCC.Click+= new System.EventHandler(chk_DCC_Click);     
        this.chk_Mask.Click += new System.EventHandler(chk_Mask_Click); 
        


        // Painting hangs off the inner group box's Paint event, so every repaint of that box
        // redraws both the cell and the overlay.
        gbx_CellBase.Paint += new PaintEventHandler(this.Gbx_Cell_Paint);
    }
    /// <summary>
    /// Each status setter redraws at once, so the defaults are applied only after the geometry is
    /// computed and the handlers are wired. StandBy gives a full-height fill, and an overlay status
    /// of None draws no overlay.
    /// </summary>
    private void initializePropertiesSub()
    {
        CellStatusEnum = All_ControlColors.ECellStatus.StandBy;
        DCCCheckedBool = false;
        DCCMaskStatusByte = 0;
        MaskCheckedBool = false;
        MaskVisibleBool = false;
        DCCMaskStatusEnum = All_ControlColors.EDCCMaskStatus.None;

   }     
    /// <summary>
    /// The order matters: the rectangle fields are reset before the designer code, the cell
    /// geometry comes before the overlay geometry that copies it, and the properties are set last
    /// because their setters draw.
    /// </summary>
    private void initializeControlSub()
    {        
        initializeObjectsSub();
        InitializeComponent();
        cel_L0e_Initialize();
        dcc_L0e_Initialize();
        create_BubbleEventsSub();
        initializePropertiesSub();
    }

    
    #endregion // INITIALIZE

    #region CONSTRUCTOR

    /// <summary>
    /// No cell number is configured here, so the title stays unset and both bit values stay 0 until
    /// CellNumberInt is assigned.
    /// </summary>
    public Gbx_L1e_Cell()
    {
        initializeControlSub();
    }
    /// <summary>
    /// The base constructor receives the number first, and the title and bit values are set only
    /// after the full initialisation has run.
    /// </summary>
    public Gbx_L1e_Cell(int cellNumberInt)
        : base(cellNumberInt)
    {
        initializeControlSub();
        gbx_cell_Lv0_Configure(cellNumberInt);
    }

    #endregion // CONSTRUCTOR

    #region EVENT

    /// <summary>
    /// Raised from the matching checkbox's Click with the checkbox as sender; nothing is raised
    /// when no handler is attached.
    /// </summary>
    public event EventHandler DCC_Click;
    public event EventHandler Mask_Click;

    #endregion // EVENTS

    #region LOCAL VARIABLES & PROPERTIES

    #region LOCAL VARIABLES & PROPERTIES - CELL STATUS

    /// <summary>
    /// The setter stores the status and immediately resizes and repaints the cell; the Paint
    /// handler repaints later from the stored value.
    /// </summary>
    public All_ControlColors.ECellStatus CellStatusEnum
    {
        get { return __cellStatusEnum; }
        set
        {
            __cellStatusEnum = value;

            cel_Lv0_Update (__notSingleCellBool, __cellStatusEnum);
        }
    }

    #endregion // CELL STATUS
    #region LOCAL VARIABLES & PROPERTIES - DCC MASK

    /// <summary>
    /// The getter reads the checkbox live and refreshes the cache, so it stays correct even when
    /// the box was changed by the user.
    /// </summary>
    public bool DCCCheckedBool 
    { 
        get
        {
            __dCCCheckedBool = chk_DCC.Checked;
            return __dCCCheckedBool;
        }
        set
        {
            __dCCCheckedBool = value;
            chk_DCC.Checked = __dCCCheckedBool;
        }
    }
    /// <summary>
    /// The getter ORs the two flag bytes; the setter splits a value by bits, so setting 3 stores 1
    /// and 2 and reading it back gives 3, while bits above 2 are dropped.
    /// </summary>
    public byte DCCMaskStatusByte 
    { 
        get
        {
            __dCCMaskStatusByte = (byte)(__dCCStatusByte | __maskStatusByte);
            return __dCCMaskStatusByte;
        }
        set
        {
            __dCCMaskStatusByte = value;
            __dCCStatusByte = (byte)(__dCCMaskStatusByte & 1); 
            __maskStatusByte = (byte)(__dCCMaskStatusByte & 2);
        }
    }
    /// <summary>
    /// Stores the overlay status and redraws the overlay only; a value of None leaves the area as
    /// the cell drawing left it.
    /// </summary>
    public All_ControlColors.EDCCMaskStatus DCCMaskStatusEnum 
    { 
        get { return __dCCMaskStatusEnum; }
        set
        {
            __dCCMaskStatusEnum = value;

            dcc_Lv0_Update(__notSingleCellBool, __dCCMaskStatusEnum);
        }
    }
    /// <summary>
    /// Reading this has a side effect: it records DCC flag 1 or 0 for DCCMaskStatusByte. It returns
    /// the cell's DCC bit when the cached checked flag is set, and 0 otherwise.
    /// </summary>
    public int DCCValueInt 
    {
        get { 
        
            int returnValue;
            if (__dCCCheckedBool)
            {
                returnValue = __dCCValueInt;
                __dCCStatusByte = 1;
            }
            else
            {
                returnValue = 0;
                __dCCStatusByte = 0;
            }
            return returnValue; 
                }
    }

 
    #endregion // DCC MASK

    #region LOCAL VARIABLES & PROPERTIES - MASK

    /// <summary>
    /// Same live-read caching as DCCCheckedBool, but for the mask checkbox.
    /// </summary>
    public bool MaskCheckedBool 
    { 
        get 
        {
            __maskCheckedBool = chk_Mask.Checked;
            return __maskCheckedBool; 
        }
        set
        {
            __maskCheckedBool = value;
            chk_Mask.Checked = __maskCheckedBool;
        }
    }
    /// <summary>
    /// Like DCCValueInt but records mask flag 2 or 0. Reading both value properties before
    /// DCCMaskStatusByte makes that byte reflect both boxes, for example 3 when both are checked.
    /// </summary>
    public int MaskValueInt 
    {
        get
        {
            int returnValue;
            if (__maskCheckedBool)
            {
                returnValue = __maskValueInt;
                __maskStatusByte = 2;
            }
            else
            {
                returnValue = 0;
                __maskStatusByte = 0;
            }
            return returnValue;
        }

    }
    /// <summary>
    /// The getter ends up reporting the label's visibility, and the setter shows or hides the label
    /// and the checkbox together.
    /// </summary>
    public bool MaskVisibleBool 
    {
        get
        {
            __maskVisibleBool = chk_Mask.Visible;
            __maskVisibleBool = lbl_Mask.Visible;
            return __maskVisibleBool;
        }
        set
        {
            __maskVisibleBool = value;
            
            chk_Mask.Visible = __maskVisibleBool;
            lbl_Mask.Visible = __maskVisibleBool;
        }
    }


    #endregion // MASK

    #region LOCAL VARIABLES & PROPERTIES - CELL#

    /// <summary>
    /// After the base setter runs, the title and both bit values are rebuilt from the
    /// __cellNumberInt field.
    /// </summary>
    public override int CellNumberInt
    {
        get
        {
            return base.CellNumberInt;
        }
        set
        {
            base.CellNumberInt = value;

            // Update CELL#             
            gbx_cell_Lv0_Configure(__cellNumberInt);
        }
    }

   #endregion // CELL#
    
    #region LOCAL VARIABLES & PROPERTIES - SINGLE CELL MODE

    /// <summary>
    /// Changing this mode redraws the cell so its colours and outline pen match the new mode at
    /// once.
    /// </summary>
    public override bool NotSingleCellBool
    {
        get
        {
            return base.NotSingleCellBool;
        }
        set
        {
            base.NotSingleCellBool = value;


            cel_Lv0_Update (__notSingleCellBool, __cellStatusEnum);
        }
    }

    #endregion // SINGLE CELL MODE

    #endregion // LOCAL VARIABLES & PROPERTIES

    #endregion // CONFIGURE_LEVEL_0

    #region CONFIGURE_LEVEL_1a
    // CELL
    private void cel_L2e_cellFill_Size(bool notSingleCellBool, All_ControlColors.ECellStatus eCellStatus)
    {       

        // Specific to THIS METHOD
        Point cellFillPoint;
        Size cellFillSize;
        // Heights
        const float cALE_LOW = _sCALELOW;
        const float cALE_MID = _sCALEMID;
        const float cALE_HIGH = _sCALEHIGH;
        const float cALE_ALL = _sCALEALL;
        // Heights
        int depthHeight = 0;
        int fillHeight = 0;
        int fillTop = 0;        

        // Chooses the fill height from the status: StandBy, ThermalSD and Masked fill 32; Charge,
        // ClearNew, HWGood and SWGood fill 16; DVOV states fill 23; MaskDCC, DisCharge and the
        // CautionVUV states fill 8. Any status not listed leaves the height at 0.
        switch (eCellStatus)
        {
            

            case All_ControlColors.ECellStatus.StandBy:
                depthHeight = (int)(_cELLBODYHEIGHT / cALE_ALL);                
                break;         


            case All_ControlColors.ECellStatus.ThermalSD:
                depthHeight = (int)(_cELLBODYHEIGHT / cALE_ALL);                
                break;         


            case All_ControlColors.ECellStatus.Charge:
                depthHeight = (int)(_cELLBODYHEIGHT / cALE_MID);                
                break;         


            case All_ControlColors.ECellStatus.MaskDCC:
                depthHeight = (int)(_cELLBODYHEIGHT / cALE_LOW);                
                break;         


            case All_ControlColors.ECellStatus.Masked:
                depthHeight = (int)(_cELLBODYHEIGHT / cALE_ALL);                
                break;         


            case All_ControlColors.ECellStatus.DisCharge:
                depthHeight = (int)(_cELLBODYHEIGHT / cALE_LOW);                
                break;         


            case All_ControlColors.ECellStatus.ClearNew:
                depthHeight = (int)(_cELLBODYHEIGHT / cALE_MID);                
                break;         

                
            case All_ControlColors.ECellStatus.HWDangerVOV:
                depthHeight = (int)(_cELLBODYHEIGHT / cALE_HIGH);                
                break;         


            case All_ControlColors.ECellStatus.HWCautionVUV:
                depthHeight = (int)(_cELLBODYHEIGHT / cALE_LOW);                
                break;         


            case All_ControlColors.ECellStatus.HWGood:
                depthHeight = (int)(_cELLBODYHEIGHT / cALE_MID);                
                break;         


            case All_ControlColors.ECellStatus.SWDangerVOV:
                depthHeight = (int)(_cELLBODYHEIGHT / cALE_HIGH);                
                break;         


            case All_ControlColors.ECellStatus.SWCautionVUV:
                depthHeight = (int)(_cELLBODYHEIGHT / cALE_LOW);                
                break;         


            case All_ControlColors.ECellStatus.SWGood:
                depthHeight = (int)(_cELLBODYHEIGHT / cALE_MID);                
                break;         

        }          

        // The fill is anchored to the body's bottom edge at 56: a height of 8 gives top 24 + (32 -
        // 8) = 48, and a height of 0 gives an empty bar at 56.
        fillHeight = depthHeight;
        fillTop = (_cELLBODYTOP + (_cELLBODYHEIGHT - fillHeight));    
            

        _cellFillHeight = fillHeight;
        _cellFillTop = fillTop;       

        cellFillPoint = new Point(_cellFillLeft, _cellFillTop);
        cellFillSize = new Size(_cellFillWidth, _cellFillHeight);
        

        _cellFillPoint = cellFillPoint;
        _cellFillSize = cellFillSize;

        
        // Only the fill rectangle changes here; the anode and body rectangles keep their fixed
        // geometry.
        _cellV07FillRectangle.Location = _cellFillPoint;
        _cellV07FillRectangle.Size = _cellFillSize;
    }
    private void cel_Lv1_Size(bool notSingleCellBool, All_ControlColors.ECellStatus eCellStatus)
    {
        cel_L2e_cellFill_Size(notSingleCellBool, eCellStatus);
        
    }
    // CELL
    private void cel_L2e_cellAnodeBodyFill_Color(bool notSingleCellBool, All_ControlColors.ECellStatus eCellStatus)
    {
        // Spcific to this METHOD
        Graphics graphics = this.gbx_CellBase.CreateGraphics();
        // Draws directly through a Graphics from gbx_CellBase.CreateGraphics, using one brush per
        // part, and disposes the brushes and the Graphics at the end.
        SolidBrush cellAnodeSolidBrush;
        SolidBrush cellBodySolidBrush;
        SolidBrush cellFillSolidBrush;
        // Colors
        Color cellAnodeColor = Color.White;
        Color cellBodyColor = Color.White;
        Color cellFillColor = Color.White;
        // Color Pens
        Pen colorPen = _pen_NORMALblack;       

        // Assign Colors
        All_ControlColors.CellColors_Out(notSingleCellBool, eCellStatus, 
                                         out cellAnodeColor, out cellBodyColor, out cellFillColor);
        // Assign SolidBrushes
        cellAnodeSolidBrush = new SolidBrush(cellAnodeColor);
        cellBodySolidBrush = new SolidBrush(cellBodyColor);
        cellFillSolidBrush = new SolidBrush(cellFillColor);

        // Outline pen: _pen_NORMALblack by default and _pen_NOTSGLgray when notSingleCellBool is
        // set. The pens are fields and are not disposed here.
        if (notSingleCellBool)
            colorPen = _pen_NOTSGLgray;       
        

        // Fill Cell's Anode, Body and Fill
        graphics.FillRectangle(cellAnodeSolidBrush, _cellV07AnodeRectangle);
        // Each part is filled and then outlined, in the order anode, body, fill, so the fill bar
        // is painted on top of the body.
        graphics.DrawRectangle(colorPen, _cellV07AnodeRectangle);

        graphics.FillRectangle(cellBodySolidBrush, _cellV07BodyRectangle);
        graphics.DrawRectangle(colorPen, _cellV07BodyRectangle);

        graphics.FillRectangle(cellFillSolidBrush, _cellV07FillRectangle);
        graphics.DrawRectangle(colorPen, _cellV07FillRectangle);
        
        // Reset so we don't leak    
        cellAnodeSolidBrush.Dispose();
        cellBodySolidBrush.Dispose();
        cellFillSolidBrush.Dispose();
        graphics.Dispose();
    }    
    /// <summary>
    /// Passes straight through to the colour painting method.
    /// </summary>
    private void cel_Lv1_Color(bool notSingleCellBool, All_ControlColors.ECellStatus eCellStatus)
    {
        cel_L2e_cellAnodeBodyFill_Color(notSingleCellBool, eCellStatus);
    }
    // CELL
    private void cel_Lv0_Update(bool notSingleCellBool, All_ControlColors.ECellStatus eCellStatus)
    {
        // The size step must come first, so the painting uses the fill rectangle just computed for
        // this status.
        cel_Lv1_Size(notSingleCellBool, eCellStatus);
        cel_Lv1_Color(notSingleCellBool, eCellStatus);
    }


    #endregion // CONFIGURE_LEVEL_1a

    #region CONFIGURE_LEVEL_1b

    // DCC
    private void dcc_L2e_DCCMaskFill_Size(bool notSingleCellBool, All_ControlColors.EDCCMaskStatus eDCCMaskStatus)
    {
        // With None, nothing is resized or drawn, and the overlay fill rectangle keeps its last
        // geometry.
        if (eDCCMaskStatus == All_ControlColors.EDCCMaskStatus.None)
            return;
        
        else

        {


            Point dCCMaskFillPoint;
            Size dCCMaskFillSize;

            // Heights
            const float cALE_LOW = _sCALELOW;
            const float cALE_MID = _sCALEMID;            
            const float cALE_ALL = _sCALEALL;

            
            int depthHeight = 0;
            int fillHeight = 0;
            int fillTop = 0;
                     

        // Overlay fill heights: Charge 16, MaskDCC 8, Masked 32, DisCharge 8; any other non-None
        // value gives 0. The top follows the same bottom-anchored formula as the cell fill.
        switch(eDCCMaskStatus)
        {                                                  
            case All_ControlColors.EDCCMaskStatus.Charge:                
                depthHeight = (int)(_cELLBODYHEIGHT / cALE_MID);
                break;

            case All_ControlColors.EDCCMaskStatus.MaskDCC:
                depthHeight = (int)(_cELLBODYHEIGHT / cALE_LOW);
                break;

            case All_ControlColors.EDCCMaskStatus.Masked:
                depthHeight = (int)(_cELLBODYHEIGHT / cALE_ALL);
                break;

            case All_ControlColors.EDCCMaskStatus.DisCharge:
                depthHeight = (int)(_cELLBODYHEIGHT / cALE_LOW);
                break;

            case All_ControlColors.EDCCMaskStatus.None:
                break;
        }


        
            fillHeight = depthHeight;
            fillTop = (_cELLBODYTOP + (_cELLBODYHEIGHT - fillHeight));


            _dCCMaskFillHeight = fillHeight;
            _dCCMaskFillTop = fillTop;



            // Uses the cell fill's left edge (4) and the half width (16), so the overlay fill
            // stays on the left half of the body.
            dCCMaskFillPoint = new Point(_cellFillLeft, _dCCMaskFillTop);
            dCCMaskFillSize = new Size(_dCCMaskFillWidth, _dCCMaskFillHeight);

            _dCCMaskFillPoint = dCCMaskFillPoint;
            _dCCMaskFillSize = dCCMaskFillSize;

            _dCCMaskV01FillRectangle.Location = _dCCMaskFillPoint;
            _dCCMaskV01FillRectangle.Size = _dCCMaskFillSize;
            
       
        }
    }    
    /// <summary>
    /// Passes straight through to the overlay resizing method.
    /// </summary>
    private void dcc_Lv1_Size(bool notSingleCellBool, All_ControlColors.EDCCMaskStatus eDCCMaskStatus)
    {
        dcc_L2e_DCCMaskFill_Size(notSingleCellBool, eDCCMaskStatus);

    }
    // DCC
    private void dcc_L2e_DCCMaskBodyFill_Color(bool notSingleCellBool, All_ControlColors.EDCCMaskStatus eDCCMaskStatus)
    {

        // With None, the overlay is not drawn at all, and the full-width cell drawing stays
        // visible.
        if (eDCCMaskStatus == All_ControlColors.EDCCMaskStatus.None)
            return;
        
        else

        {



            // Specific to this METHOD
            Graphics graphics = this.gbx_CellBase.CreateGraphics();
            SolidBrush dCCMaskBodySolidBrush;
            SolidBrush dCCMaskFillSolidBrush;


            // Colors
            Color dCCMaskBodyColor = Color.White;
            Color dCCMaskFillColor = Color.White;
            // Color Pens
            Pen colorPen = _pen_NORMALblack;

            // Assign Colors
            All_ControlColors.DCCMaskColors_Out(notSingleCellBool, eDCCMaskStatus,
                                                out dCCMaskBodyColor, out dCCMaskFillColor);
            // Assign SolidBrushes
            dCCMaskBodySolidBrush = new SolidBrush(dCCMaskBodyColor);
            dCCMaskFillSolidBrush = new SolidBrush(dCCMaskFillColor);

            // Uses the same pen choice as the cell drawing, so the outlines match in both modes.
            if (notSingleCellBool)
                colorPen = _pen_NOTSGLgray;


            // Fill DCC Mask's Body and Fill
            graphics.FillRectangle(dCCMaskBodySolidBrush, _dCCMaskV01BodyRectangle);
            // Drawn after the cell on each paint, so the overlay body and fill cover the left 16
            // pixels of the cell body.
            graphics.DrawRectangle(colorPen, _dCCMaskV01BodyRectangle);
         
            graphics.FillRectangle(dCCMaskFillSolidBrush, _dCCMaskV01FillRectangle);
            graphics.DrawRectangle(colorPen, _dCCMaskV01FillRectangle);
            
            // Reset so we don't leak    
            dCCMaskBodySolidBrush.Dispose();
            dCCMaskFillSolidBrush.Dispose();
            
            graphics.Dispose();
        }
    }
    /// <summary>
    /// Passes straight through to the overlay colour painting method.
    /// </summary>
    private void dcc_Lv1_Color(bool notSingleCellBool, All_ControlColors.EDCCMaskStatus eDCCMaskStatus)
    {
        dcc_L2e_DCCMaskBodyFill_Color(notSingleCellBool, eDCCMaskStatus);
    }  
    // DCC
    private void dcc_Lv0_Update(bool notSingleCellBool, All_ControlColors.EDCCMaskStatus eDCCMaskStatus)
    {
        // The size step runs before the colour step, for the same reason as in cel_Lv0_Update.
        dcc_Lv1_Size(notSingleCellBool, eDCCMaskStatus);
        dcc_Lv1_Color(notSingleCellBool, eDCCMaskStatus);
    }

    #endregion // CONFIGURE_LEVEL_1b
             
    #region CONFIGURE_LEVEL_2a
    /// <summary>
    /// Builds the group box title; numbers below 10 get a space, so 5 gives "CELL 5" and 11 gives
    /// "CELL11". A number above 12 leaves just "CELL".
    /// </summary>
    private void gbx_cell_L1e_Title(int cellNumberInt)
    {

        // Configure TITLE        
        string cellTitle = "CELL";

        if (cellNumberInt < 10)
            cellTitle += (" " + cellNumberInt);
        else if (cellNumberInt > 9 && cellNumberInt <= 12)
            cellTitle += (cellNumberInt);
        // Display
        gbx_CellBase.Text = cellTitle;
    }
    /// <summary>
    /// Maps the cell number to a single-bit value: cells 1 to 8 get bits 16 to 23 and cells 9 to 12
    /// get bits 8 to 11. Any other number gives 0.
    /// </summary>
    private void gbx_cell_L1e_DCC_Define(int cellNumberInt)
    {
        
        // Configure __dCCValueInt 
        int dCCValueInt = 0;
    
  
    
    switch (cellNumberInt)
    {
        case 1:
            dCCValueInt = 65536;
            break;

        case 2:
            dCCValueInt = 131072;
            break;

        case 3:
            dCCValueInt = 262144;
            break;

        case 4:
            dCCValueInt = 524288;
            break;

        case 5:
            dCCValueInt = 1048576;
            break;

        case 6:
            dCCValueInt = 2097152;
            break;

        case 7:
            dCCValueInt = 4194304;
            break;

        case 8:
            dCCValueInt = 8388608;
            break;

        case 9:
            dCCValueInt = 256;
            break;

        case 10:
            dCCValueInt = 512;
            break;

        case 11:
            dCCValueInt = 1024;
            break;

        case 12:
            dCCValueInt = 2048;
            break;
    }
    
    
      
       // Stored for DCCValueInt, which returns it only while the DCC box is checked.
       __dCCValueInt = dCCValueInt;

    }
    /// <summary>
    /// Mask bits for cells 1 to 4 are bits 12 to 15 and for cells 5 to 12 are bits 0 to 7, so
    /// across all 12 cells they never share a bit with the DCC values. Any other number gives 0.
    /// </summary>
    private void gbx_cell_L1e_MCI_Define(int cellNumberInt)
    {
        
        // Configure __maskValueInt 
        int maskValueInt = 0;
        
        
        switch (cellNumberInt)
        {
            case 1:
                maskValueInt = 4096;
                break;

            case 2:
                maskValueInt = 8192;
                break;

            case 3:
                maskValueInt = 16384;
                break;

            case 4:
                maskValueInt = 32768;
                break;

            case 5:
                maskValueInt = 1;
                break;

            case 6:
                maskValueInt = 2;
                break;

            case 7:
                maskValueInt = 4;
                break;

            case 8:
                maskValueInt = 8;
                break;

            case 9:
                maskValueInt = 16;
                break;

            case 10:
                maskValueInt = 32;
                break;

            case 11:
                maskValueInt = 64;
                break;

            case 12:
                maskValueInt = 128;
                break;
        }
       
        // Stored for MaskValueInt, which returns it only while the mask box is checked.
        __maskValueInt= maskValueInt;
    }
    /// <summary>
    /// Sets the title and both bit values together, so a number change never leaves them out of
    /// step.
    /// </summary>
    private void gbx_cell_Lv0_Configure(int cellNumberInt)
    {
        gbx_cell_L1e_Title(cellNumberInt);
        gbx_cell_L1e_DCC_Define(cellNumberInt);
        gbx_cell_L1e_MCI_Define(cellNumberInt);
    }

    #endregion // CONFIGURE_LEVEL_2a


    #region EVENT HANDLER METHODS

    /// <summary>
    /// Redraws the cell first and the overlay second from the stored statuses, so the overlay
    /// always ends on top.
    /// </summary>
    protected void Gbx_Cell_Paint(object sender, PaintEventArgs e)
    {
        cel_Lv0_Update(__notSingleCellBool, __cellStatusEnum);
        dcc_Lv0_Update(__notSingleCellBool, __dCCMaskStatusEnum);
    }
    

    /// <summary>
    /// Keeps the cached flag current, because DCCValueInt reads the field rather than the checkbox.
    /// </summary>
    protected void chk_DCC_CheckedChanged(object sender, EventArgs e)
    {
        __dCCCheckedBool = chk_DCC.Checked;
    }


    /// <summary>
    /// Forwards the checkbox click to the public DCC_Click event.
    /// </summary>
    protected void chk_DCC_Click(object sender, EventArgs e)
    {
        if (DCC_Click != null)
            DCC_Click(sender, e);
    }    


    /// <summary>
    /// Keeps the cached flag current, because MaskValueInt reads the field rather than the
    /// checkbox.
    /// </summary>
    protected void chk_Mask_CheckedChanged(object sender, EventArgs e)
    {
        __maskCheckedBool = chk_Mask.Checked;
    }


    /// <summary>
    /// Forwards the checkbox click to the public Mask_Click event.
    /// </summary>
    protected void chk_Mask_Click(object sender, EventArgs e)
    {
        if (Mask_Click != null)
            Mask_Click(sender, e);
    }

    #endregion // EVENT HANDLER METHODS

        #endregion // CONFIGURE_LEVEL_X


    #endregion // METHODS






    }

#endregion // PROTOTYPE 2.4
}
