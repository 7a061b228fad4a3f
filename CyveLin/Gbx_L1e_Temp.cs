/*
 * State and geometry for the temperature cell built on the shared cell base. Pixel constants and
 * tmp_L0e_Initialize lay out a 14 by 28 tube at (13, 16) and a 24 by 24 bulb at (8, 32). The fill
 * rectangle starts at zero height and is resized later by status. TempStatusEnum and the
 * overridden NotSingleCellBool both trigger a full redraw, while TempTitleString sets the group
 * box caption. initializeControlSub runs only after the base class has finished its own setup.
 */
namespace CyveLin
{
    using System.Drawing;
    using System.Windows.Forms;

    using CyveLin;

    partial class Gbx_L1e_Temp : Gbx_Lv0_CellBase
    {
        #region Constants
        /// <summary>
        /// Bulb and tube sizes are fixed pixel values inside the 128 by 66 group box.
        /// </summary>
        private const int _tEMPBULBHEIGHT = 24;
        private const int _tEMPBULBLEFT = 8;
        private const int _tEMPBULBTOP = 32;
        private const int _tEMPBULBWIDTH = 24;
        private const int _tEMPTUBEHEIGHT = 28;
        private const int _tEMPTUBEMARGIN = 5;
        private const int _tEMPTUBETOP = 16; 
        #endregion

        #region Readonly
        /// <summary>
        /// These are structs stored as fields, so later code changes their Location and Size in
        /// place.
        /// </summary>
        Rectangle _tempV01BulbEllipse;
        Rectangle _tempV01FillRectangle;
        Rectangle _tempV01TubeRectangle;

        Point _tempBulbPoint;
        Size _tempBulbSize;
        Point _tempTubePoint;
        Size _tempTubeSize;
        Point _tempFillPoint;
        Size _tempFillSize;

        int _tempFillHeight;
        int _tempFillLeft;
        int _tempFillTop;
        int _tempFillWidth;

        int _tempTubeLeft;
        int _tempTubeWidth; 
        #endregion

        #region Fields
        All_ControlColors.ETempStatus __tempStatusEnum;
        string __tempTitleString; 
        #endregion

        #region Properties
        /// <summary>
        /// Redraws even when the value is unchanged, so assigning the same status repaints the
        /// cell.
        /// </summary>
        public All_ControlColors.ETempStatus TempStatusEnum
        {
            get { return this.__tempStatusEnum; }
            set
            {
                if (this.__tempStatusEnum != value)
                {
                    this.__tempStatusEnum = value;
                }
                this.tmp_Lv0_Update(__notSingleCellBool, this.__tempStatusEnum);
            }
        }

        /// <summary>
        /// Pushes the text to the group box caption on every assignment.
        /// </summary>
        public string TempTitleString
        {
            get { return this.__tempTitleString; }
            set
            {
                if (this.__tempTitleString != value)
                {
                    this.__tempTitleString = value;
                }
                this.gbx_CellBase.Text = this.__tempTitleString;
            }
        } 
        #endregion

        #region Overrides
        /// <summary>
        /// The base setter runs first so the field and the text cell mode are current before the
        /// redraw reads __notSingleCellBool. The base constructor also assigns this property, so
        /// this override runs once before initializeControlSub, while the geometry fields still
        /// hold zeros.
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
                this.tmp_Lv0_Update(__notSingleCellBool, this.__tempStatusEnum);
            }
        } 
        #endregion

        #region Initialize Control
        /// <summary>
        /// Resets all bulb, tube and fill structs to empty before layout.
        /// </summary>
        private void initializeObjectsSub()
        {
            // readOnlies
            this._tempV01BulbEllipse = new Rectangle();
            this._tempV01FillRectangle = new Rectangle();
            this._tempV01TubeRectangle = new Rectangle();

            this._tempBulbPoint = new Point();
            this._tempBulbSize = new Size();
            this._tempFillPoint = new Point();
            this._tempFillSize = new Size();
            this._tempTubePoint = new Point();
            this._tempTubeSize = new Size();
        }

        /// <summary>
        /// The fill starts at height 0, so its top is 16 + (28 - 0) = 44, the tube's bottom;
        /// tmp_L2e_tubeFill_Size replaces the height and top later.
        /// </summary>
        private void tmp_L0e_Initialize()
        {
            // Tube, Fill     14wd, 28ht
            this._tempTubeLeft = 13;
            this._tempTubeWidth = 14;
            this._tempFillLeft = this._tempTubeLeft;
            this._tempFillHeight = 0;
            this._tempFillTop = _tEMPTUBETOP + (_tEMPTUBEHEIGHT - this._tempFillHeight);
            this._tempFillWidth = this._tempTubeWidth;

            Point tubePoint = new Point(this._tempTubeLeft, _tEMPTUBETOP);
            Size tubeSize = new Size(this._tempTubeWidth, _tEMPTUBEHEIGHT);
            Point fillPoint = new Point(this._tempFillLeft, this._tempFillTop);
            Size fillSize = new Size(this._tempFillWidth, this._tempFillHeight);

            Point bulbPoint = new Point(_tEMPBULBLEFT, _tEMPBULBTOP);
            Size bulbSize = new Size(_tEMPBULBWIDTH, _tEMPBULBHEIGHT);

            this._tempTubePoint = tubePoint;
            this._tempTubeSize = tubeSize;
            this._tempFillPoint = fillPoint;
            this._tempFillSize = fillSize;
            this._tempBulbPoint = bulbPoint;
            this._tempBulbSize = bulbSize;

            // tubeRectangle, fillRectangle, BulbEllipse
            this._tempV01TubeRectangle.Location = this._tempTubePoint;
            this._tempV01TubeRectangle.Size = this._tempTubeSize;
            this._tempV01FillRectangle.Location = this._tempFillPoint;
            this._tempV01FillRectangle.Size = this._tempFillSize;
            this._tempV01BulbEllipse.Location = this._tempBulbPoint;
            this._tempV01BulbEllipse.Size = this._tempBulbSize;
        }

        /// <summary>
        /// Drawing happens on the group box, so its Paint event, not this control's, triggers the
        /// redraw.
        /// </summary>
        private void create_BubbleEventsSub()
        {
            this.gbx_CellBase.Paint += new PaintEventHandler(this.Gbx_Temp_Paint);
        }

        /// <summary>
        /// The status is set first; its setter already paints once with the full StandBy fill.
        /// </summary>
        private void initializePropertiesSub()
        {
            this.TempStatusEnum = All_ControlColors.ETempStatus.StandBy;
            this.TempTitleString = "XTMPX";
        }

        /// <summary>
        /// Geometry structs and the container come first, then layout and the Paint hook, and the
        /// initial values last, because the TempStatusEnum setter draws with the laid-out
        /// rectangles.
        /// </summary>
        private void initializeControlSub()
        {
            this.initializeObjectsSub();
            this.InitializeComponent();
            this.tmp_L0e_Initialize();
            this.create_BubbleEventsSub();
            this.initializePropertiesSub();
        } 
        #endregion
    }
}
