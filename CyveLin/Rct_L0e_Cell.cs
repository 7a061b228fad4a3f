/*
 * Draws one small cell tile: a revision-code label whose background follows the cell status,
 * framed by the control's own background, plus an optional mask strip and divider. Each property
 * setter stores its value and redraws just the parts it affects, using color lookups from
 * All_ControlColors, and the Paint handler reapplies all of them from the stored fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CyveLin {
	public partial class Rct_L0e_Cell : UserControl {

		#region "Enums"
		All_ControlColors.ECellStatus __cellStatusEnum;
		All_ControlColors.EDCCMaskStatus __dCCMaskStatusEnum;
		#endregion Enums

		#region "Private Variables"
		bool __notSingleCellBool;
		bool __selectedBool;
		bool __visibleBool;
		String __revCodeString = "";
		/// <summary>
		/// The control's back color shows as a 2-pixel frame around the 20x12 revision label inside
		/// the 24x16 tile: black when selected, light gray when not, system control gray when
		/// hidden.
		/// </summary>
		Color _col_SELECTEDBlack = Color.Black;
		Color _col_NOTSELECTEDGray = Color.FromArgb(224, 224, 224);
		Color _col_NOTVISIBLEGray = SystemColors.Control;
		#endregion Private Variables

		#region "Public Get-Set"
		public All_ControlColors.ECellStatus CellStatusEnum {
			get { return __cellStatusEnum; }
			set {
				__cellStatusEnum = value;
				rct_L1e_Color(__notSingleCellBool, __cellStatusEnum);
			}
		}

		public All_ControlColors.EDCCMaskStatus DCCMaskStatusEnum {
			get { return __dCCMaskStatusEnum; }
			set {
				__dCCMaskStatusEnum = value;
				rct_L1e_DCCMask_Color(__notSingleCellBool, __dCCMaskStatusEnum);
			}
		}

		public bool NotSingleCellBool {
			get { return __notSingleCellBool; }
			set {
				__notSingleCellBool = value;
				rct_L1e_Color(__notSingleCellBool, __cellStatusEnum);
			}
		}

		public bool SelectedBool {
			get { return __selectedBool; }
			set {
				__selectedBool = value;
				bkc_L1e_Color(__visibleBool, __selectedBool);
			}
		}

		public bool VisibleBool {
			get { return __visibleBool; }
			set {
				__visibleBool = value;
				bkc_L1e_Color(__visibleBool, __selectedBool);
			}
		}

		public String RevCodeString {
			get { return __revCodeString; }
			set {
				__revCodeString = value;
				lbl_Rev.Text = __revCodeString;
			}
		}
		#endregion "Public Get-Set"

		#region "Private Methods"
		private void initializeObjects() {
			this.Paint += new PaintEventHandler(Rct_Cell_Paint);
		}

		private void initializeProperties() {
			// Set through the field first so the SelectedBool setter below works out its
			// background as visible; likewise the single-cell flag is set before CellStatusEnum
			// uses it.
			__visibleBool = true;
			SelectedBool = true;
			__notSingleCellBool = false;
			CellStatusEnum = All_ControlColors.ECellStatus.StandBy;
			RevCodeString = "";
		}

		private void initializeControl() {
			InitializeComponent();
			initializeObjects();
			initializeProperties();
		}
		#endregion Private Methods

		#region "Constructor"
		public Rct_L0e_Cell() {
			initializeControl();
		}
		#endregion Constructor

		#region "Event Methods"
		/// <summary>
		/// Reapplies every color from the stored fields on each paint.
		/// </summary>
		private void Rct_Cell_Paint(object sender, PaintEventArgs e) {
			rct_Lv0_Update(__visibleBool, __selectedBool, __notSingleCellBool, __cellStatusEnum, __dCCMaskStatusEnum);
		}
		#endregion Event Methods

		#region "Private Methods"
		/// <summary>
		/// Each assignment happens only when the value differs, so a paint that finds nothing
		/// changed leaves these controls untouched.
		/// </summary>
		private void bkc_L1e_Color(bool visibleBool, bool selectedBool) {
			if (visibleBool) {
				if (!lbl_Rev.Visible) {
					lbl_Rev.Visible = true;
				}
			} else if (lbl_Rev.Visible) {
				lbl_Rev.Visible = false;
			}
			// Hidden takes precedence over selection, so a hidden, selected cell still gets the
			// system control gray.
			if (!visibleBool) {
				if (this.BackColor != _col_NOTVISIBLEGray) {
					this.BackColor = _col_NOTVISIBLEGray;
				}
			} else if (selectedBool) {
				if (this.BackColor != _col_SELECTEDBlack) {
					this.BackColor = _col_SELECTEDBlack;
				}
			} else if (this.BackColor != _col_NOTSELECTEDGray) {
				this.BackColor = _col_NOTSELECTEDGray;
			}
		}

		private void rct_L1e_Color(bool notSingleCellBool, All_ControlColors.ECellStatus eCellStatus) {
			Color borderColor = Color.White;
			Color foreColor = Color.White;
			Color backColor = SystemColors.Control;
			// Only the returned background is applied, to the revision label; the fore and border
			// colors are not used here.
			All_ControlColors.CellColors_Out(notSingleCellBool, eCellStatus, out foreColor, out borderColor, out backColor);
			lbl_Rev.BackColor = backColor;
		}

		private void rct_Lv0_Update(bool visibleBool, bool selectedBool, bool notSingleCellBool, All_ControlColors.ECellStatus eCellStatus, All_ControlColors.EDCCMaskStatus eDCCMaskStatus) {
			bkc_L1e_Color(visibleBool, selectedBool);
			rct_L1e_Color(notSingleCellBool, eCellStatus);
			rct_L1e_DCCMask_Color(notSingleCellBool, eDCCMaskStatus);
		}

		private void rct_L1e_DCCMask_Color(bool notSingleCellBool, All_ControlColors.EDCCMaskStatus eDCCMaskStatus) {
			// None hides both the mask strip and the divider and skips the color lookup.
			if (eDCCMaskStatus == All_ControlColors.EDCCMaskStatus.None) {
				lbl_DCCMask.Visible = false;
				lbl_Split.Visible = false;
				return;
			}
			Color foreColor = Color.White;
			Color backColor = SystemColors.Control;
			All_ControlColors.DCCMaskColors_Out(notSingleCellBool, eDCCMaskStatus, out foreColor, out backColor);
			lbl_DCCMask.BackColor = backColor;
			lbl_DCCMask.Visible = true;
			lbl_Split.Visible = true;
			// The 2-pixel divider at x 11 overlaps the right edge of the 10-pixel mask strip that
			// starts at x 2, and is raised so it draws above both labels.
			lbl_Split.BringToFront();
		}
		#endregion Private Methods
	}
}
