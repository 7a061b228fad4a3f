/*
 * State and setup for the elliptical indicator control. Status, selected and visible state sit in
 * fields whose property setters always repaint through elp_Lv0_Update. The addressable flag and
 * the address byte only drive the label text. initializeControl fixes the order of setup: designer
 * child first, then pens and geometry, then the ellipse rectangle, then initial property values.
 * The order matters because those setters draw with the pens and rectangle and write to the label.
 */
namespace CyveLin
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    partial class Elp_L0e_PEC : System.Windows.Forms.UserControl
    {
        #region Type Definitions
        Lbl_L0e_Transparent lbl_Transparent;
        #endregion

        #region Field Definitions
        /// <summary>
        /// Backing state read by every repaint; the Paint handler passes these three fields to
        /// elp_Lv0_Update.
        /// </summary>
        All_ControlColors.EPECStatus __pECStatusEnum;
        bool __selectedBool;
        bool __visibleBool;
        bool __addressableBool;
        byte __addressByte;

        // Constants
        private const int _BOXLT = 0;
        private const int _BOXTP = 0;
        /// <summary>
        /// The ellipse box is 22 by 16 at the origin, inside the 24 by 16 control.
        /// </summary>
        private const int _BOXWD = 22;
        private const int _BOXHT = 16;

        // Readonly
        Rectangle _cellV01Overall;
        Point _BOXPt;
        Size _BOXSz;

        // Border Pens
        Pen _pen_SELECTEDBlack;
        Pen _pen_NOTSELECTEDGray;
        Pen _pen_NOTVISIBLEGray;
        Pen _pen_Current;

        #endregion

        #region Auto Properties
        /// <summary>
        /// The setter repaints even when the value is unchanged, so assigning the current status
        /// forces a redraw; SelectedBool and VisibleBool behave the same way.
        /// </summary>
        public All_ControlColors.EPECStatus PECStatusEnum
        {
            get { return __pECStatusEnum; }
            set
            {
                if (__pECStatusEnum != value)
                {
                    __pECStatusEnum = value;
                }
                // 背景
                elp_Lv0_Update(__visibleBool, __selectedBool, __pECStatusEnum);
            }
        }

        public bool SelectedBool
        {
            get { return __selectedBool; }
            set
            {
                if (__selectedBool != value)
                {
                    __selectedBool = value;
                }
                // 背景
                elp_Lv0_Update(__visibleBool, __selectedBool, __pECStatusEnum);
            }
        }

        /// <summary>
        /// Hides the indicator only by painting it in the system Control color; the control's own
        /// Visible property is left alone.
        /// </summary>
        public bool VisibleBool
        {
            get { return __visibleBool; }
            set
            {
                if (__visibleBool != value)
                {
                    __visibleBool = value;
                }
                // 背景
                elp_Lv0_Update(__visibleBool, __selectedBool, __pECStatusEnum);
            }
        }

        /// <summary>
        /// Only refreshes the label. When true, it shows AddressByte as two uppercase hex digits,
        /// so 0x80 gives "80"; when false, it empties the label. AddressByte's setter does not
        /// touch the label, so to show a new address, set AddressableBool after AddressByte.
        /// </summary>
        public bool AddressableBool
        {
            get { return __addressableBool; }
            set
            {
                if (__addressableBool != value)
                {
                    __addressableBool = value;
                }
                string addressS = "";
                if (__addressableBool)
                {
                    addressS = __addressByte.ToString("X2");
                }
                lbl_Transparent.Text = addressS;
            }
        }

        /// <summary>
        /// Stores the address only; the label changes on the next AddressableBool assignment.
        /// </summary>
        public byte AddressByte
        {
            get { return __addressByte; }
            set
            {
                if (__addressByte != value)
                {
                    __addressByte = value;
                }
            }
        }
        #endregion

        #region Initializations
        private void initializeProperties()
        {
            // Sets the field directly, skipping a repaint; the SelectedBool and PECStatusEnum
            // setters below then draw with it already true.
            __visibleBool = true;
            this.SelectedBool = false;
            // The address is set before AddressableBool, whose setter reads it; with the flag
            // false, the designer's label text is cleared to empty.
            this.AddressByte = 0x80;
            this.AddressableBool = false;
            this.PECStatusEnum = All_ControlColors.EPECStatus.StandBy;
        }

        private void initializeObjects()
        {
            _cellV01Overall = new Rectangle();
            // 地基及邊界
            _BOXPt = new Point(_BOXLT, _BOXTP);
            _BOXSz = new Size(_BOXWD, _BOXHT);

            _pen_SELECTEDBlack = new System.Drawing.Pen(Color.Black, 2);
            _pen_NOTSELECTEDGray = new System.Drawing.Pen(Color.FromArgb(224, 224, 224), 2);
            _pen_NOTVISIBLEGray = new System.Drawing.Pen(SystemColors.Control, 2);
            _pen_Current = _pen_NOTVISIBLEGray;
            // Hooking Paint here lets each system repaint replay the stored state through
            // elp_Lv0_Update.
            this.Paint += new PaintEventHandler(Elp_PEC_Paint);
        }
        #endregion

        #region Elp_L0e_Initialize
        /// <summary>
        /// Rectangle is a struct, so Location and Size are written on the field itself, giving (0,
        /// 0, 22, 16).
        /// </summary>
        private void elp_L0e_Initialize()
        {
            // overall
            _cellV01Overall.Location = _BOXPt;
            _cellV01Overall.Size = _BOXSz;
        }
        #endregion

        #region Initialize Control
        /// <summary>
        /// InitializeComponent must run first because initializeProperties writes to the label it
        /// creates, and the drawing setters need the pens and rectangle made by the two steps
        /// before it.
        /// </summary>
        private void initializeControl()
        {
            this.InitializeComponent();
            this.initializeObjects();
            this.elp_L0e_Initialize();
            this.initializeProperties();
        }
        #endregion
    }
}
