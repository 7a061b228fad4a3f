/*
 * Construction and painting for the indicator. The Paint event and the PECStatusEnum, SelectedBool
 * and VisibleBool setters all go through elp_Lv0_Update into elp_L1e_Color. That method draws a
 * filled, outlined ellipse straight onto the control using the three stored state values.
 */
namespace CyveLin
{
    using System.Drawing;
    using System.Windows.Forms;
    partial class Elp_L0e_PEC
    {
        #region Public
        #region Constructors
        /// <summary>
        /// All setup runs through initializeControl, whose call order is set in the main partial.
        /// </summary>
        public Elp_L0e_PEC()
        {
            initializeControl();
        }
        #endregion
        #endregion

        #region Private
        private void Elp_PEC_Paint(object sender, PaintEventArgs e)
        {
            elp_Lv0_Update(__visibleBool, __selectedBool, __pECStatusEnum);
        }

        /// <summary>
        /// When the indicator is not visible, both fill and border are SystemColors.Control. When
        /// it is visible, the fill comes from PECColors_Out for the status, and the border is black
        /// if selected or light gray if not.
        /// </summary>
        private void elp_L1e_Color(bool visibleBool, bool selectedBool, All_ControlColors.EPECStatus ePECStatus)
        {
            // Drawing uses CreateGraphics rather than the Paint arguments, so this method disposes
            // the Graphics itself, and nothing drawn is kept; each Paint must draw again.
            Graphics g = this.CreateGraphics();
            SolidBrush brush;
            Color color = System.Drawing.SystemColors.Control;
            Pen pen = _pen_NOTVISIBLEGray;
            if (visibleBool)
            {
                All_ControlColors.PECColors_Out(ePECStatus, out color);
                if (selectedBool)
                {
                    pen = _pen_SELECTEDBlack;
                }
                else
                {
                    pen = _pen_NOTSELECTEDGray;
                }
            }
            brush = new System.Drawing.SolidBrush(color);

            _pen_Current = pen;

            g.FillEllipse(brush, _cellV01Overall);
            g.DrawEllipse(_pen_Current, _cellV01Overall);
            brush.Dispose();
            g.Dispose();
            // Raises the address label in its parent's z-order so the ellipse does not cover it.
            if (__addressableBool)
            {
                this.lbl_Transparent.BringToFront();
            }
        }


        private void elp_Lv0_Update(bool visibleBool, bool selectedBool, All_ControlColors.EPECStatus ePECStatus)
        {
            elp_L1e_Color(visibleBool, selectedBool, ePECStatus);
        }
        #endregion
    }
}
