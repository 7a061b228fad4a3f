/*
 * Drawing for the thermometer cell. tmp_Lv0_Update first greys or restores the base cell's
 * controls, then sizes the fill bar from the temperature status, then paints tube, fill and bulb
 * onto the inner group box. It runs from the group box's Paint event and from the TempStatusEnum
 * and NotSingleCellBool setters. Drawing goes through CreateGraphics, so nothing persists between
 * repaints.
 */
namespace CyveLin
{
    using System.Drawing;
    using System.Windows.Forms;

    using CyveLin;

    partial class Gbx_L1e_Temp : Gbx_Lv0_CellBase
    {
        #region Constructors
        /// <summary>
        /// The base default constructor runs first and builds the group box, so
        /// initializeControlSub can hook its Paint event and set its caption.
        /// </summary>
        public Gbx_L1e_Temp()
        {
            this.initializeControlSub();
        }

        /// <summary>
        /// The base constructor sets up the controls and then stores the cell number before the
        /// subclass setup runs.
        /// </summary>
        public Gbx_L1e_Temp(int cellNumberInt) : base(cellNumberInt)
        {
            this.initializeControlSub();
        }
        #endregion

        #region Bubbled Event Handlers
        protected void Gbx_Temp_Paint(object sender, PaintEventArgs e)
        {
            this.tmp_Lv0_Update(__notSingleCellBool, __tempStatusEnum);
        }
        #endregion

        #region Drawing and Redrawing
        /// <summary>
        /// Maps the status to a fill height. StandBy and ThermalSD fill the whole 28-pixel tube,
        /// ClearNew and NormalMatch fill 20, and any other status keeps height 0, an empty bar. The
        /// top is pushed down by the unfilled part, so the bar grows up from the tube's bottom:
        /// height 20 gives a top of 16 + (28 - 20) = 24, ending at 44 like the tube.
        /// </summary>
        private void tmp_L2e_tubeFill_Size(bool notSingleCellBool, All_ControlColors.ETempStatus eTempStatus)
        {
            int fillHeightTemp = 0;
            int fillTopTemp = 0;
            switch (eTempStatus)
            {
                case All_ControlColors.ETempStatus.StandBy:
                    fillHeightTemp = _tEMPTUBEHEIGHT;
                    break;
                case All_ControlColors.ETempStatus.ThermalSD:
                    fillHeightTemp = _tEMPTUBEHEIGHT;
                    break;
                case All_ControlColors.ETempStatus.ClearNew:
                    fillHeightTemp = 20;
                    break;
                case All_ControlColors.ETempStatus.NormalMatch:
                    fillHeightTemp = 20;
                    break;
            }
            fillTopTemp = _tEMPTUBETOP + (_tEMPTUBEHEIGHT - fillHeightTemp);

            this._tempFillHeight = fillHeightTemp;
            this._tempFillTop = fillTopTemp;
            Point fillPoint = new Point(this._tempFillLeft, this._tempFillTop);
            Size fillSize = new Size(this._tempFillWidth, this._tempFillHeight);
            this._tempFillPoint = fillPoint;
            this._tempFillSize = fillSize;

            // tubeRectangle, fillRectangle, BulbEllipse
            this._tempV01FillRectangle.Location = this._tempFillPoint;
            this._tempV01FillRectangle.Size = this._tempFillSize;
        }
        private void tmp_Lv1_Size(bool notSingleCellBool, All_ControlColors.ETempStatus eTempStatus)
        {
            this.tmp_L2e_tubeFill_Size(notSingleCellBool, eTempStatus);
        }

        /// <summary>
        /// Colors come from TempColors_Out for the status and the single-cell mode. The outline is
        /// black, or gray when not a single cell. Drawing in the order tube, fill, bulb puts the
        /// fill over the tube's lower part and the bulb (x 8 to 32, y 32 to 56) over the tube
        /// bottom between y 32 and 44.
        /// </summary>
        private void tmp_L2e_tempTubeFillBulb_Color(bool notSingleCellBool, All_ControlColors.ETempStatus eTempStatus)
        {
            // Draws on the group box rather than on this control, since the child group box would
            // paint over anything drawn beneath it.
            Graphics gController = this.gbx_CellBase.CreateGraphics();
            SolidBrush TubeBrush, FillBrush, BulbBrush;
            Color tubeColor = Color.White, 
                fillColor = Color.White,
                bulbColor = Color.White;
            Pen pen = this._pen_NORMALblack;

            All_ControlColors.TempColors_Out(notSingleCellBool, eTempStatus, out tubeColor, out bulbColor, out fillColor);

            // brushes
            TubeBrush = new System.Drawing.SolidBrush(tubeColor);
            FillBrush = new System.Drawing.SolidBrush(fillColor);
            BulbBrush = new System.Drawing.SolidBrush(bulbColor);

            // pen
            if (notSingleCellBool)
            {
                pen = this._pen_NOTSGLgray;
            }
            gController.FillRectangle(TubeBrush, this._tempV01TubeRectangle);
            gController.DrawRectangle(pen, this._tempV01TubeRectangle);
            gController.FillRectangle(FillBrush, this._tempV01FillRectangle);
            gController.DrawRectangle(pen, this._tempV01FillRectangle);
            gController.FillEllipse(BulbBrush, this._tempV01BulbEllipse);
            gController.DrawEllipse(pen, this._tempV01BulbEllipse);

            TubeBrush.Dispose();
            FillBrush.Dispose();
            BulbBrush.Dispose();
            gController.Dispose();
        }

        private void tmp_Lv1_Color(bool notSingleCellBool, All_ControlColors.ETempStatus eTempStatus)
        {
            this.tmp_L2e_tempTubeFillBulb_Color(notSingleCellBool, eTempStatus);
        }

        // redraw Lv7 -Lv0
        private void tmp_Lv0_Update(bool notSingleCellBool, All_ControlColors.ETempStatus eTempStatus)
        {
            // Uses the field rather than the argument to set the read-only check box's enabled
            // state and the text color.
            base.gbx_CellBase_L0e_NotSingleCell_Color(this.__notSingleCellBool);
            // redraw Lv1 GDIs
            this.tmp_Lv1_Size(notSingleCellBool, eTempStatus);
            this.tmp_Lv1_Color(notSingleCellBool, eTempStatus);
        } 
        #endregion
    }
}
