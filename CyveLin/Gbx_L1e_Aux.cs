/*
 * Displays one auxiliary measurement cell as a group box that shows either up to three stacked
 * caption labels or, in ITMP mode, a thermometer drawn from a tube, a fill rectangle and a bulb
 * ellipse. Setting AuxModeEnum picks the title, CellNumberInt, the label texts and which labels
 * are visible. The status and flag setters then route through auxTempIconDrawMode_Set, which
 * recolours the labels or redraws the thermometer. The thermometer geometry lives in shared
 * rectangle fields that the size step rewrites before the colour step paints them, and the group
 * box's Paint event repeats that drawing while the mode is ITMP. Constructor order matters because
 * the setters index the label array.
 */
namespace CyveLin
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Uses gbx_CellBase, chk_ReadOnly, lbl_ReadOnly, CellNumberInt, the two pens and the
    /// __notSingleCellBool and __notConvertedAuxBool flags from Gbx_Lv0_CellBase. The overridden
    /// flag properties below make any change to those flags refresh the icon.
    /// </summary>
    public class Gbx_L1e_Aux : Gbx_Lv0_CellBase
    {
        #region  // Declarations -----------------------------------------------
        /// <summary>
        /// These values are the switch cases in auxModeEnum_Set, and through ToString they also
        /// form the start of the group box title.
        /// </summary>
        public enum EAuxMode
        {
            GPIO, VREF2, SOC, ITMP,
            VregA, VregD,
        }

        /// <summary>
        /// Indexes into _lbl_IconArray and _textStringArray: Bottom is 0, Middle 1 and Top 2.
        /// MaxLength (3) is the count that sizes both arrays and bounds their loops; it is not a
        /// position.
        /// </summary>
        private enum _ePosition
        {
            Bottom, Middle, Top,
            MaxLength = 3
        }

        // This form's private variables are below.
        //  Declare the class-scope (local) constant array. 
        private const int _bOTTOMINT  = (int)_ePosition.Bottom;
        private const int _mIDDLEINT  = (int)_ePosition.Middle;
        private const int _tOPINT     = (int)_ePosition.Top;
        private const int _tOTALINT   = (int)_ePosition.MaxLength;

        /// <summary>
        /// A constant copy of EAuxMode.ITMP, so that it can serve as a case label in
        /// auxModeEnum_Set.
        /// </summary>
        private const EAuxMode _iTMPMODEENUM = EAuxMode.ITMP;
        /// <summary>
        /// Thermometer geometry in pixels inside gbx_CellBase. The tube runs from y 16 to 44 and
        /// the 24-pixel bulb at (8, 32) spans y 32 to 56, so the bulb overlaps the tube's lower
        /// end. Both centre on x 20 (8 + 24/2 and 13 + 14/2).
        /// </summary>
        private const int _tEMPBULBHEIGHT = 24;
        private const int _tEMPBULBLEFT   =  8;
        private const int _tEMPBULBTOP    = 32;
        private const int _tEMPBULBWIDTH  = 24;
        private const int _tEMPTUBEHEIGHT = 28;
        private const int _tEMPTUBEMARGIN =  5;
        private const int _tEMPTUBETOP    = 16;

        // Designer controls.
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lbl_IconMiddle;
        private System.Windows.Forms.Label lbl_IconTop;
        private System.Windows.Forms.Label lbl_IconBottom;

        // Declare the class-scope array objects.
        private System.Windows.Forms.Label[] _lbl_IconArray;
        /// <summary>
        /// Text each label shows when the status is not StandBy. auxModeEnum_Set overwrites only
        /// the entries its mode uses, so older entries remain, but they belong to labels that mode
        /// hides.
        /// </summary>
        private string[] _textStringArray;

        // Declare some temporary objects.
        private Rectangle _tempV01BulbEllipse;
        private Rectangle _tempV01FillRectangle;
        private Rectangle _tempV01TubeRectangle;
        private Point _tempBulbPoint;
        private Size _tempBulbSize;
        private Point _tempTubePoint;
        private Size _tempTubeSize;
        private Point _tempFillPoint;
        private Size _tempFillSize;

        // Declare the class-scope (local) variables.
        private bool _initializedLabelsBool;
        /// <summary>
        /// Current fill geometry. tmp_L2e_tubeFill_Size rewrites the height and top on every
        /// thermometer redraw.
        /// </summary>
        private int _tempFillHeight;
        private int _tempFillLeft;
        private int _tempFillTop;
        private int _tempFillWidth;
        private int _tempTubeLeft;
        private int _tempTubeWidth;

        /// <summary>
        /// Backing fields for the public properties. The mode field is assigned inside
        /// auxModeEnum_Set rather than in the AuxModeEnum setter.
        /// </summary>
        private All_ControlColors.ETempStatus __auxStatusEnum;
        private string __auxTitleString;
        private EAuxMode __auxModeEnum;
        #endregion  // Declarations -----------------------------------------------

        #region  // Looks -----------------------------------------------
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three 16-pixel-high labels at y 14, 30 and 46 so they stack without gaps, and
        /// fixes their size by making the minimum and maximum sizes equal. Each SetChildIndex(…, 0)
        /// moves that control to the front, so after the sequence lbl_IconTop is frontmost and
        /// lbl_IconBottom sits behind the read-only controls, which are disabled here.
        /// </summary>
        private void InitializeComponent()
        {
            lbl_IconMiddle = new System.Windows.Forms.Label();
            lbl_IconTop = new System.Windows.Forms.Label();
            lbl_IconBottom = new System.Windows.Forms.Label();
            gbx_CellBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_CellBase
            // 
            this.gbx_CellBase.Controls.Add(this.lbl_IconTop);
            this.gbx_CellBase.Controls.Add(this.lbl_IconMiddle);
            this.gbx_CellBase.Controls.Add(this.lbl_IconBottom);
            gbx_CellBase.Margin = new System.Windows.Forms.Padding(0);
            gbx_CellBase.Padding = new System.Windows.Forms.Padding(0);
            gbx_CellBase.Controls.SetChildIndex(lbl_IconBottom, 0);
            gbx_CellBase.Controls.SetChildIndex(lbl_IconMiddle, 0);
            gbx_CellBase.Controls.SetChildIndex(lbl_ReadOnly, 0);
            gbx_CellBase.Controls.SetChildIndex(chk_ReadOnly, 0);
            gbx_CellBase.Controls.SetChildIndex(lbl_IconTop, 0);
            chk_ReadOnly.Enabled = false;
            lbl_ReadOnly.Enabled = false;
            // 
            // lbl_IconMiddle
            // 
            lbl_IconMiddle.BackColor = System.Drawing.Color.White;
            lbl_IconMiddle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_IconMiddle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_IconMiddle.Location = new System.Drawing.Point(3, 30);
            lbl_IconMiddle.Margin = new System.Windows.Forms.Padding(0);
            lbl_IconMiddle.MaximumSize = new System.Drawing.Size(38, 16);
            lbl_IconMiddle.MinimumSize = new System.Drawing.Size(38, 16);
            lbl_IconMiddle.Name = "lbl_IconMiddle";
            lbl_IconMiddle.Size = new System.Drawing.Size(38, 16);
            lbl_IconMiddle.TabIndex = 7;
            lbl_IconMiddle.Text = "AUX";
            lbl_IconMiddle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbl_IconTop
            // 
            lbl_IconTop.BackColor = System.Drawing.Color.White;
            lbl_IconTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_IconTop.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_IconTop.Location = new System.Drawing.Point(3, 14);
            lbl_IconTop.Margin = new System.Windows.Forms.Padding(0);
            lbl_IconTop.MaximumSize = new System.Drawing.Size(38, 16);
            lbl_IconTop.MinimumSize = new System.Drawing.Size(38, 16);
            lbl_IconTop.Name = "lbl_IconTop";
            lbl_IconTop.Size = new System.Drawing.Size(38, 16);
            lbl_IconTop.TabIndex = 8;
            lbl_IconTop.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbl_IconBottom
            // 
            lbl_IconBottom.BackColor = System.Drawing.Color.White;
            lbl_IconBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_IconBottom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_IconBottom.Location = new System.Drawing.Point(3, 46); ;
            lbl_IconBottom.Margin = new System.Windows.Forms.Padding(0);
            lbl_IconBottom.MaximumSize = new System.Drawing.Size(42, 16);
            lbl_IconBottom.MinimumSize = new System.Drawing.Size(42, 16);
            lbl_IconBottom.Name = "lbl_IconBottom";
            lbl_IconBottom.Size = new System.Drawing.Size(42, 16);
            lbl_IconBottom.TabIndex = 9;
            lbl_IconBottom.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Gbx_L1e_Aux
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Gbx_L1e_Aux";
            gbx_CellBase.ResumeLayout(false);
            gbx_CellBase.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion  // Looks -----------------------------------------------

        #region  // Utility Methods, Functions -----------------------------------------------
        /// <summary>
        /// Allocates the three-slot label and text arrays and raises _initializedLabelsBool. This
        /// must run before any property setter, since the refresh path indexes these arrays.
        /// </summary>
        private void initializeObjectsSub() 
        {
            // Before we can initialize anything else.
            _lbl_IconArray = new System.Windows.Forms.Label[((int)_ePosition.MaxLength)];
            _textStringArray = new string[((int)_ePosition.MaxLength)] { "", "", "" };
            _initializedLabelsBool = true;
        }

        /// <summary>
        /// Resets the geometry structs to empty values; tmp_L0e_Initialize gives them their real
        /// positions after InitializeComponent.
        /// </summary>
        private void initializeTempObjectsSub() 
        {
            // This method initializes the local variables.
            _tempV01BulbEllipse = new Rectangle();
            _tempV01FillRectangle = new Rectangle();
            _tempV01TubeRectangle = new Rectangle();

            _tempBulbPoint = new Point();
            _tempBulbSize = new Size();
            _tempFillPoint = new Point();
            _tempFillSize = new Size();
            _tempTubePoint = new Point();
            _tempTubeSize = new Size();
        }

        /// <summary>
        /// Lays out an empty thermometer. The tube is at (13, 16) sized 14 x 28. The fill has
        /// height 0, so its top is 16 + (28 - 0) = 44, the tube bottom. The bulb is at (8, 32)
        /// sized 24 x 24.
        /// </summary>
        private void tmp_L0e_Initialize() 
        {
            _tempTubeLeft = 13;
            _tempTubeWidth = 14;

            _tempFillLeft = _tempTubeLeft;
            _tempFillHeight = 0;
            _tempFillTop = _tEMPTUBETOP + (_tEMPTUBEHEIGHT - _tempFillHeight);
            _tempFillWidth = _tempTubeWidth;

            Point tubePnt = new Point(_tempTubeLeft, _tEMPTUBETOP);
            Size tubeSze = new Size(_tempTubeWidth, _tEMPTUBEHEIGHT);
            Point fillPnt = new Point(_tempFillLeft, _tempFillTop);
            Size fillSze = new Size(_tempFillWidth, _tempFillHeight);
            Point bulbPnt = new Point(_tEMPBULBLEFT, _tEMPBULBTOP);
            Size bulbSze = new Size(_tEMPBULBWIDTH, _tEMPBULBHEIGHT);

            _tempTubePoint = tubePnt;
            _tempTubeSize = tubeSze;
            _tempFillPoint = fillPnt;
            _tempFillSize = fillSze;
            _tempBulbPoint = bulbPnt;
            _tempBulbSize = bulbSze;

            _tempV01TubeRectangle.Location = _tempTubePoint;
            _tempV01TubeRectangle.Size = _tempTubeSize;
            _tempV01FillRectangle.Location = _tempFillPoint;
            _tempV01FillRectangle.Size = _tempFillSize;
            _tempV01BulbEllipse.Location = _tempBulbPoint;
            _tempV01BulbEllipse.Size = _tempBulbSize;
        }

        /// <summary>
        /// Must run after InitializeComponent, because before it the three label fields are still
        /// null.
        /// </summary>
        private void lblArray_L0e_Create() 
        {
            _lbl_IconArray[_bOTTOMINT] = lbl_IconBottom;
            _lbl_IconArray[_mIDDLEINT] = lbl_IconMiddle;
            _lbl_IconArray[_tOPINT]    = lbl_IconTop;
        }

        private void create_BubbleEventsSub() 
        {
            // Hooks the group box's repaint so the thermometer is drawn again whenever the box
            // paints; a single draw through CreateGraphics would be lost on the next repaint.
            gbx_CellBase.Paint += new System.Windows.Forms.PaintEventHandler(this.Gbx_Temp_Paint);
        }    

        /// <summary>
        /// Runs last in the constructor sequence. Setting the status while the mode field still
        /// holds its default GPIO blanks and recolours the labels for StandBy. Setting AuxModeEnum
        /// to GPIO then replaces the placeholder title with GPIO0.
        /// </summary>
        private void initializePropertiesSub()
        {
            AuxStatusEnum = All_ControlColors.ETempStatus.StandBy;
            AuxTitleString = "XTMPX";
            AuxModeEnum = EAuxMode.GPIO;
        }
        #endregion  // Utility Methods, Functions --------------------------------

        #region  // Constructors -----------------------------------------------
        public Gbx_L1e_Aux()
        {
            initializeControlSub();
        }
        
        public Gbx_L1e_Aux(int cellNumberInt) : base(cellNumberInt)
        {
		    initializeControlSub();
	    }   // End of constructor -------------------------------------------
        /// <summary>
        /// Order matters: first the arrays and flag, then the designer controls, then the
        /// thermometer geometry and the label array, then the Paint hook. Only then come the
        /// property defaults, whose setters need everything before them.
        /// </summary>
        private void initializeControlSub() 
        {
            initializeObjectsSub();
            initializeTempObjectsSub();

            InitializeComponent();

            tmp_L0e_Initialize();
            lblArray_L0e_Create();

            create_BubbleEventsSub();
            initializePropertiesSub();
        }

        #endregion  // Constructors -----------------------------------------------

        #region  // Properties -----------------------------------------------
        /// <summary>
        /// Each assignment recolours the labels or redraws the thermometer, even when the value is
        /// unchanged.
        /// </summary>
        public All_ControlColors.ETempStatus AuxStatusEnum
        {
            get { return __auxStatusEnum; }
            set 
            { 
                __auxStatusEnum = value; 
                auxTempIconDrawMode_Set(); 
            }
        }

        /// <summary>
        /// The value is also shown as the group box caption.
        /// </summary>
        public string AuxTitleString
        {
            get { return __auxTitleString; }
            set 
            { 
                __auxTitleString = value;
                gbx_CellBase.Text = __auxTitleString;
            }
        }

        public EAuxMode AuxModeEnum
        {
            get { return __auxModeEnum; }
            // auxModeEnum_Set stores the value and reconfigures the title, labels and drawing.
            set { auxModeEnum_Set(value); }
        }

        /// <summary>
        /// Forwards to the base class, then refreshes the icon so the new flag takes effect at
        /// once.
        /// </summary>
        public override bool NotSingleCellBool
        {
            get { return base.NotSingleCellBool; }
            set 
            { 
                base.NotSingleCellBool = value;
                auxTempIconDrawMode_Set(); 
            }
        }

        /// <summary>
        /// Only the label colouring reads this flag. In ITMP mode the refresh redraws the
        /// thermometer, which does not use it.
        /// </summary>
        public override bool NotConvertedAuxBool
        {
            get { return base.NotConvertedAuxBool; }
            set 
            { 
                base.NotConvertedAuxBool = value;
                auxTempIconDrawMode_Set(); 
            }
        }
        #endregion  // Properties -----------------------------------------------

        #region  // Main Methods, Functions,  Events -----------------------------------------------
        /// <summary>
        /// The labels are child controls that repaint themselves, so only the hand-drawn
        /// thermometer needs redoing here, and only in ITMP mode.
        /// </summary>
        protected void Gbx_Temp_Paint(object sender, PaintEventArgs e)
        {
	        if (__auxModeEnum == EAuxMode.ITMP)
            {
                tmp_Lv0_Update(__notSingleCellBool, __auxStatusEnum);
            }
        }  // End of Gbx_Temp_Paint Sub -----------------------

        // These are methods to redraw the temperature graphics.
        // Method: Create a progressive stack of private methods, where each one updates 
        //  a new object type or setting.
        private void aux_L2e_Labels_Color(bool notConvertedAuxBool, bool notSingleCellBool, All_ControlColors.ETempStatus eAuxStatus) 
        {

            // This method updates the 3 labels of the box.
            Color tagColor = new Color();

            // Picks one colour from both flags and the status; all three labels receive it.
            All_ControlColors.AuxColors_Out(notConvertedAuxBool, notSingleCellBool, eAuxStatus, out tagColor);

            for (int aa = 0; aa < (int)_ePosition.MaxLength; aa++)
            {
                // StandBy blanks every label's text, but the label is still coloured below.
                if (eAuxStatus == All_ControlColors.ETempStatus.StandBy)
                {
                    // This is when you need the labels to be blank.
                    _lbl_IconArray[aa].Text = "";
                }
                else
                {
                    // This is when you need the labels to show their text.
                    _lbl_IconArray[aa].Text = _textStringArray[aa];
                }
                // The next line is always active.
                _lbl_IconArray[aa].BackColor = tagColor;
            }
        }

        private void aux_Lv1_Color(bool notConvertedAuxBool, bool notSingleCellBool, All_ControlColors.ETempStatus eAuxStatus) {
            aux_L2e_Labels_Color(notConvertedAuxBool, notSingleCellBool, eAuxStatus);
        }

        /// <summary>
        /// Entry point of the label branch: aux_Lv0_Update calls aux_Lv1_Color, which calls
        /// aux_L2e_Labels_Color with the same arguments.
        /// </summary>
        private void aux_Lv0_Update(bool notConvertedAuxBool, bool notSingleCellBool, All_ControlColors.ETempStatus eAuxStatus) {
            aux_Lv1_Color(notConvertedAuxBool, notSingleCellBool, eAuxStatus);
        }

        /// <summary>
        /// Only GPIO appends the cell number to the title, so GPIO gives GPIO0 while VREF2 gives
        /// just VREF2. All labels start hidden, and each case shows the ones it fills: the middle
        /// label for most modes, all three for SOC, and none for ITMP.
        /// </summary>
        private void auxModeEnum_Set(EAuxMode auxModeEnum)
        {
            bool[] visibleInLblsBoolArray = new bool[] { false, false, false };
            string auxTitleString = "";

            __auxModeEnum = auxModeEnum;
            auxTitleString = auxModeEnum.ToString();
            switch (auxModeEnum)
            {
                // ---------------------------
                case EAuxMode.GPIO:
                    // The value is read back straight after being set, to build the title suffix.
                    CellNumberInt = 0;
                    auxTitleString += CellNumberInt.ToString();
                    visibleInLblsBoolArray[_mIDDLEINT] = true;
                    _textStringArray[_mIDDLEINT] = "AUX";
                    break;

                case EAuxMode.VREF2:
                    CellNumberInt = 6;
                    visibleInLblsBoolArray[_mIDDLEINT] = true;
                    _textStringArray[_mIDDLEINT] = "VREF";
                    break;

                case EAuxMode.SOC:
                    CellNumberInt = 1;
                    visibleInLblsBoolArray[_tOPINT] = true;
                    _textStringArray[_tOPINT] = "SUM";
                    visibleInLblsBoolArray[_mIDDLEINT] = true;
                    _textStringArray[_mIDDLEINT] = "OF";
                    visibleInLblsBoolArray[_bOTTOMINT] = true;
                    _textStringArray[_bOTTOMINT] = "CELLS";
                    break;

                // ITMP shows no labels; the thermometer drawn by the paint path takes their place.
                case _iTMPMODEENUM:
                    CellNumberInt = 2;
                    break;
                // ---------------------------
                case EAuxMode.VregA:
                    CellNumberInt = 3;
                    visibleInLblsBoolArray[_mIDDLEINT] = true;
                    _textStringArray[_mIDDLEINT] = "VREG";
                    break;

                case EAuxMode.VregD:
                    CellNumberInt = 4;
                    visibleInLblsBoolArray[_mIDDLEINT] = true;
                    _textStringArray[_mIDDLEINT] = "VREG";
                    break;
            }

            // Goes through the property so that the group box caption updates too.
            AuxTitleString = auxTitleString;
            for (int bb = 0; bb < (int)_ePosition.MaxLength; bb++)
            {
                _lbl_IconArray[bb].Visible = visibleInLblsBoolArray[bb];
            }
            // Recolours or redraws for the new mode, then invalidates so the box repaints. In ITMP
            // mode that repaint runs Gbx_Temp_Paint and draws the thermometer again.
            auxTempIconDrawMode_Set();
            gbx_CellBase.Invalidate();
        }

        /// <summary>
        /// Maps the status to a fill height: StandBy and ThermalSD fill the whole 28-pixel tube,
        /// ClearNew and NormalMatch fill 20, and any other status leaves 0. The top is 16 + (28 -
        /// height), so the fill grows upward from y 44: height 20 gives top 24, and height 28 gives
        /// top 16.
        /// </summary>
        private void tmp_L2e_tubeFill_Size(bool notSingleCellBool, All_ControlColors.ETempStatus eTempStatus) 
        {
            Point fillPnt;
            Size fillSze;
            int fillBottomInt = 0;
            int fillHeightInt = 0;
            int fillTopInt = 0;

            switch (eTempStatus)
            {
                case All_ControlColors.ETempStatus.StandBy:
                    fillHeightInt = _tEMPTUBEHEIGHT;
                    break;

                case All_ControlColors.ETempStatus.ThermalSD:
                    fillHeightInt = _tEMPTUBEHEIGHT;
                    break;

                case All_ControlColors.ETempStatus.ClearNew:
                    fillHeightInt = 20;
                    break;

                case All_ControlColors.ETempStatus.NormalMatch:
                    fillHeightInt = 20;
                    break;
                default:
                    break;
            }

            fillBottomInt = fillHeightInt;
            fillTopInt = _tEMPTUBETOP + (_tEMPTUBEHEIGHT - fillBottomInt); 
            _tempFillHeight = fillHeightInt;
            _tempFillTop = fillTopInt;

            // --------------------------
            fillPnt = new Point(_tempFillLeft, _tempFillTop);
            fillSze = new Size(_tempFillWidth, _tempFillHeight);

            _tempFillPoint = fillPnt;
            _tempFillSize = fillSze;

            _tempV01FillRectangle.Location = _tempFillPoint;
            _tempV01FillRectangle.Size = _tempFillSize;
        }

        private void tmp_Lv1_Size(bool notSingleCellBool, All_ControlColors.ETempStatus eTempStatus)
        {
            tmp_L2e_tubeFill_Size(notSingleCellBool, eTempStatus);
        }

        private void tmp_L2e_tempTubeFillBulb_Color(bool notSingleCellBool, All_ControlColors.ETempStatus eTempStatus) 
        {
            Graphics graphicsPaper  = gbx_CellBase.CreateGraphics();
            SolidBrush brushTube;
            SolidBrush brushFill;
            SolidBrush brushBulb;
            Color tubeBackColor = Color.White;
            Color fillBackColor = Color.White;
            Color bulbBackColor = Color.White;
            Pen shapePen = _pen_NORMALblack;

            // Note the argument order: the out colours arrive as tube, bulb, fill.
            All_ControlColors.TempColors_Out(notSingleCellBool, eTempStatus, out tubeBackColor, out bulbBackColor, out fillBackColor);

            // Create a brush colour.
            brushTube = new SolidBrush(tubeBackColor);
            brushFill = new SolidBrush(fillBackColor);
            brushBulb = new SolidBrush(bulbBackColor);

            // A gray outline marks the not-single-cell state; otherwise the black pen is used.
            if (notSingleCellBool) {
                shapePen = _pen_NOTSGLgray;
            }

            // Draw order matters: the fill is painted over the tube, and the bulb goes last so it
            // covers the tube's lower end where the two overlap.
            graphicsPaper.FillRectangle(brushTube, _tempV01TubeRectangle);
            graphicsPaper.DrawRectangle(shapePen, _tempV01TubeRectangle);

            graphicsPaper.FillRectangle(brushFill, _tempV01FillRectangle);
            graphicsPaper.DrawRectangle(shapePen, _tempV01FillRectangle);

            graphicsPaper.FillEllipse(brushBulb, _tempV01BulbEllipse);
            graphicsPaper.DrawEllipse(shapePen, _tempV01BulbEllipse);

            brushTube.Dispose();
            brushFill.Dispose();
            brushBulb.Dispose();
            // The brushes and the Graphics from CreateGraphics are created on every call and
            // released here.
            graphicsPaper.Dispose();
        }

        private void tmp_Lv1_Color(bool notSingleCellBool, All_ControlColors.ETempStatus eTempStatus)
        {
            tmp_L2e_tempTubeFillBulb_Color(notSingleCellBool, eTempStatus);

        } // End of tmp_Lv1_Color Sub -------------------------
        // This level of visibility updates the top-level subs.
        private void tmp_Lv0_Update(bool notSingleCellBool, All_ControlColors.ETempStatus eTempStatus) 
        {
            // Size must come first, because the colour step paints whatever _tempV01FillRectangle
            // currently holds.
            tmp_Lv1_Size(notSingleCellBool, eTempStatus);
            tmp_Lv1_Color(notSingleCellBool, eTempStatus);
        }

        /// <summary>
        /// Single refresh point for all setters: ITMP redraws the thermometer, and every other mode
        /// recolours the labels. Nothing happens until initializeObjectsSub has raised the guard.
        /// </summary>
        private void auxTempIconDrawMode_Set() {
            if (_initializedLabelsBool) {
                if (__auxModeEnum == EAuxMode.ITMP) {
                    tmp_Lv0_Update(__notSingleCellBool, __auxStatusEnum); 
                }
                else {
                    aux_Lv0_Update(__notConvertedAuxBool, __notSingleCellBool, __auxStatusEnum); 
                }
            }
        }
        #endregion  // Main Methods, Functions, Events -----------------------------------------------
    }
}  // End of Namespace.
