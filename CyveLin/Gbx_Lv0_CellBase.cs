/*
 * Shared base for the cell group boxes. It holds a fixed-size group box with a read-only check
 * box, its label and a text cell child, plus pens that derived cells draw with. Most public
 * properties mirror a value of the text cell: setters store into a backing field and push it to
 * the child, and getters refresh the field from the child, so the child's value wins.
 * CellNumberInt also sets SingleCellLnibInt, which ReadOnlyValueInt reports only while the
 * read-only box is checked.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
namespace CyveLin
{
    using CyveLin;

    public partial class Gbx_Lv0_CellBase : System.Windows.Forms.UserControl
    {
        #region Type Definitions
        protected System.Windows.Forms.GroupBox gbx_CellBase;
        protected System.Windows.Forms.CheckBox chk_ReadOnly;
        private Txt_L0e_VoltsHex txt_VoltHexProto1;
        protected System.Windows.Forms.Label lbl_ReadOnly; 
        #endregion

        #region Event Handlers
        public event EventHandler ReadOnly_Click;
        #endregion

        #region Field Definitions
        /// <summary>
        /// Width-2 pens made in initializeObjects before any derived setup, so derived drawing can
        /// use them even during base construction.
        /// </summary>
        protected Pen _pen_NORMALblack;
        protected Pen _pen_NOTSGLgray;
        ushort __cellHexUshort;
        float __cellVoltsFloat;

        int __readOnlyValueInt;

        int __singleCellLnibInt;
        All_ControlColors.ETextStatus __textModeEnum;

        /// <summary>
        /// Kept in step with chk_ReadOnly by the CheckedChanged handler and by the
        /// ReadOnlyCheckedBool getter.
        /// </summary>
        bool __readOnlyCheckedBool;
        int __selfTestModeInt;
        bool __showHexBool;

        // Properties
        protected int __cellNumberInt;
        /// <summary>
        /// Protected so derived cells can read the flag directly while redrawing.
        /// </summary>
        protected bool __notSingleCellBool;

        protected bool __notConvertedAuxBool;

        #endregion

        #region Auto Properties
        public ushort CellHexUshort
        {
            get
            {
                // The getter reloads the cache from the child, so changes made inside the text
                // cell show up here.
                this.__cellHexUshort = this.txt_VoltHexProto1.CellHexUshort;
                return __cellHexUshort;
            }
            set
            {
                if (this.__cellHexUshort != value)
                {
                    this.__cellHexUshort = value;
                }
                this.txt_VoltHexProto1.CellHexUshort = __cellHexUshort;
            }
        }

        public float CellVoltsFloat
        {
            get
            {
                this.__cellVoltsFloat = this.txt_VoltHexProto1.CellVoltsFloat;
                return __cellVoltsFloat;
            }
            set
            {
                if (this.__cellVoltsFloat != value)
                {
                    this.__cellVoltsFloat = value;
                }
                this.txt_VoltHexProto1.CellVoltsFloat = __cellVoltsFloat;
            }
        }

        /// <summary>
        /// Setting Checked raises CheckedChanged once events are wired, and the handler stores the
        /// same value in the cache again.
        /// </summary>
        public bool ReadOnlyCheckedBool
        {
            get
            {
                this.__readOnlyCheckedBool = this.chk_ReadOnly.Checked;
                return this.__readOnlyCheckedBool;
            }
            set
            {
                if (this.__readOnlyCheckedBool != value) { this.__readOnlyCheckedBool = value; }
                this.chk_ReadOnly.Checked = __readOnlyCheckedBool;
            }
        }

        /// <summary>
        /// Reads the cached flag, not the check box. For example, cell number 5 with the box
        /// checked gives 5, and unchecked gives 0.
        /// </summary>
        public int ReadOnlyValueInt
        {
            get
            {
                if (this.__readOnlyCheckedBool)
                {
                    this.__readOnlyValueInt = this. __singleCellLnibInt;
                }
                else
                {
                    this.__readOnlyValueInt = 0;
                }
                return this.__readOnlyValueInt;
            }
        }

        public int SelfTestModeInt
        {
            get
            {
                this.__selfTestModeInt = this.txt_VoltHexProto1.SelfTestModeInt;
                return this.__selfTestModeInt;
            }
            set
            {
                if (this.__selfTestModeInt != value) { this.__selfTestModeInt = value; }
                this.txt_VoltHexProto1.SelfTestModeInt = __selfTestModeInt;
            }
        }

        public bool ShowHexBool
        {
            get
            {
                this.__showHexBool = this.txt_VoltHexProto1.ShowHexBool;
                return this.__showHexBool;
            }
            set
            {
                if (this.__showHexBool != value) { this.__showHexBool = value; }
                this.txt_VoltHexProto1.ShowHexBool = __showHexBool;
            }
        }

        /// <summary>
        /// Has no setter; it changes only through CellNumberInt.
        /// </summary>
        public int SingleCellLnibInt
        {
            get { return this.__singleCellLnibInt; }
        }

        public All_ControlColors.ETextStatus TextModeEnum
        {
            get
            {
                this.__textModeEnum = this.txt_VoltHexProto1.TextModeEnum;
                return this.__textModeEnum;
            }
            set
            {
                if (this.__textModeEnum != value) 
                { 
                    this.__textModeEnum = value;
                }
                this.txt_VoltHexProto1.TextModeEnum = __textModeEnum;
            }
        }

        /// <summary>
        /// Every assignment, changed or not, copies the number into __singleCellLnibInt.
        /// </summary>
        public virtual int CellNumberInt
        {
            get { return this.__cellNumberInt; }
            set 
            {
                if (this.__cellNumberInt != value) 
                {
                    this.__cellNumberInt = value;
                }
                this.__singleCellLnibInt = this.__cellNumberInt;
            }
        }

        /// <summary>
        /// Switches the text cell to NotSingleCell when true or NormalMatch when false, replacing
        /// any TextModeEnum set earlier. Greying the check box is left to
        /// gbx_CellBase_L0e_NotSingleCell_Color, which Gbx_L1e_Temp calls from its redraw.
        /// </summary>
        public virtual bool NotSingleCellBool
        {
            get { return this.__notSingleCellBool; }
            set 
            {
                if (this.__notSingleCellBool != value)
                {
                    this.__notSingleCellBool = value;
                }
                if (this.__notSingleCellBool)
                {
                    this.txt_VoltHexProto1.TextModeEnum = All_ControlColors.ETextStatus.NotSingleCell;
                }
                else
                {
                    this.txt_VoltHexProto1.TextModeEnum = All_ControlColors.ETextStatus.NormalMatch;
                }
            }
        }

        public virtual bool NotConvertedAuxBool
        {
            get
            {
                this.__notConvertedAuxBool = this.txt_VoltHexProto1.NotConvertedAuxBool;
                return __notConvertedAuxBool;

            }
            set
            {
                if (this.__notConvertedAuxBool != value)
                {
                    this.__notConvertedAuxBool = value;
                }
                this.txt_VoltHexProto1.NotConvertedAuxBool = __notConvertedAuxBool;
            } 
        }
        #endregion

        #region Initializations
        private void initializeObjects()
        {
            _pen_NORMALblack = new System.Drawing.Pen(System.Drawing.Color.Black, 2);
            _pen_NOTSGLgray = new System.Drawing.Pen(System.Drawing.Color.Gray, 2);
        }

        /// <summary>
        /// NotSingleCellBool is assigned last, so it settles the text mode after TextModeEnum. In a
        /// derived cell, that assignment goes through the override.
        /// </summary>
        private void initializeProperties()
        {
            this.CellHexUshort = 0;
            this.CellVoltsFloat = 0;
            this.ReadOnlyCheckedBool = false;
            this.SelfTestModeInt = 0;
            this.ShowHexBool = false;
            this.TextModeEnum = All_ControlColors.ETextStatus.NormalMatch;
            this.CellNumberInt = 1;
            this.NotSingleCellBool = false;
        }
        #endregion

        #region Event Method Connections
        private void create_BubbleEvents()
        {
            this.chk_ReadOnly.CheckedChanged += new EventHandler(this.chk_ReadOnly_CheckedChanged);
            this.chk_ReadOnly.Click += new EventHandler(this.chk_ReadOnly_Click);
        }
        #endregion

        #region Initialize Control
        /// <summary>
        /// The pens come first, then the designer controls, then the event hookups, so the initial
        /// ReadOnlyCheckedBool assignment already passes through CheckedChanged.
        /// </summary>
        private void initializeControl()
        {
            this.initializeObjects();
            this.InitializeComponent();
            this.create_BubbleEvents();
            this.initializeProperties();
        }
        #endregion

        #region Common subs
        /// <summary>
        /// Acts only on a change of state, using chk_ReadOnly.Enabled as its memory, so repeated
        /// calls with the same flag do nothing. Entering not-single mode greys the text and
        /// disables the box, and leaving it restores both. ForeColor set here carries to child
        /// controls that have no ForeColor of their own.
        /// </summary>
        protected void gbx_CellBase_L0e_NotSingleCell_Color(bool notSingleCellBool)
        {
            if (notSingleCellBool)
            {
                if (this.chk_ReadOnly.Enabled == true)
                {
                    this.ForeColor = Color.Gray;
                    this.chk_ReadOnly.Enabled = false;
                }
            }
            else
            {
                if (this.chk_ReadOnly.Enabled == false)
                {
                    this.chk_ReadOnly.Enabled = true;
                    this.ForeColor = Color.Black;
                }
            }
        }
        #endregion
    }
}
