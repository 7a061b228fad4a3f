/*
 * A fixed-width status tile made of a black banner, a small colour square, a caption and an anode
 * marker. Setting CellStatusEnum stores the status, picks the banner and caption text, and applies
 * the text colour from All_ControlColors.CellColors_Out to the banner text and the square's fill.
 * Setting MinHeightBool switches between a 26-pixel and a 36-pixel tall layout by resizing the
 * control and the square and moving the square and caption. The two setters change different label
 * properties, so they can be called in either order.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CyveLin
{
    public partial class Pnl_L0e_StatusColorLabels : UserControl
    {
        /// <summary>
        /// This offset is added to the top of both the square and the caption in the full-height
        /// layout. The other four constants are the compact-layout positions.
        /// </summary>
        private const int _mOVEDOWNINT = 5;
        private const int _lEFTCOLORORIGININT = 0;
        private const int _tOPCOLORORIGININT = 14;
        private const int _lEFTCAPTIONORIGININT = 20;
        private const int _tOPCAPTIONORIGININT = 13;

        #region _____________ PROPERTIES ___________ 

        /// <summary>
        /// The backing fields start as ClearFlags and false. The designer layout already matches
        /// the full-height state, but its " CLEAR"/"NoVoltageRead" texts match StandBy, not the
        /// ClearFlags the getter reports until a status is set.
        /// </summary>
        private All_ControlColors.ECellStatus __cellStatusEnum;
        private bool __minHeightBool;

        public All_ControlColors.ECellStatus CellStatusEnum
        {
            get { return __cellStatusEnum; }
            // Routed through cellStatusEnum_Set so that assigning the property refreshes the
            // labels at once.
            set { cellStatusEnum_Set(value); }
        }

        /// <summary>
        /// True setting  means short control. false setting yields full control.
        /// </summary>
        public bool MinHeightBool
        {
            get { return __minHeightBool; }
            set { minHeightBool_Set(value); }
        }

        #endregion

        #region _____________ CONSTRUCTOR ___________

        public Pnl_L0e_StatusColorLabels()
        {
            InitializeComponent();
        }

        #endregion

        #region ________ INITIALIZE _______

        private void cellStatusEnum_Set(All_ControlColors.ECellStatus cellStatusEnum)
        {
            // The empty defaults mean ClearFlags and InUse, which have no case below, blank out
            // both the banner and the caption.
            string blkStatusStr = "";
            string captionStatusStr = "";

            Color anodeColor = Color.White;
            Color backColor = Color.White;
            Color textColor = Color.White;

            __cellStatusEnum = cellStatusEnum;

            switch (cellStatusEnum)
            {
                case All_ControlColors.ECellStatus.StandBy:

                    blkStatusStr = " CLEAR";
                    captionStatusStr = "NoVoltageRead";

                    break;

                case All_ControlColors.ECellStatus.ThermalSD:


                    blkStatusStr = " THERMAL SD ";
                    captionStatusStr = "Thermal SHDN";

                    break;

                case All_ControlColors.ECellStatus.Charge:

                    blkStatusStr = " CHARGE";
                    captionStatusStr = "Charge Cell";

                    break;

                case All_ControlColors.ECellStatus.MaskDCC:

                    blkStatusStr = " MASKDCC";
                    captionStatusStr = "MaskedDCC";

                    break;

                case All_ControlColors.ECellStatus.Masked:

                    blkStatusStr = " MASKED";
                    captionStatusStr = "MaskedInterrupt";

                    break;

                case All_ControlColors.ECellStatus.DisCharge:
                    blkStatusStr = " DISCHARGE";
                    captionStatusStr = "DisChargeCell";

                    break;

                // ClearNew shows the same texts as StandBy. SWGood and HWGood also share the
                // caption "VoltageInRange" and differ only in the banner.
                case All_ControlColors.ECellStatus.ClearNew:
                    blkStatusStr = " CLEAR";
                    captionStatusStr = "NoVoltageRead";

                    break;

                case All_ControlColors.ECellStatus.HWDangerVOV:

                    blkStatusStr = " DANGER!";
                    captionStatusStr = "FlagOverVoltage";

                    break;

                case All_ControlColors.ECellStatus.HWCautionVUV:

                    blkStatusStr = " CAUTION";
                    captionStatusStr = "FlagUnderVoltage";

                    break;

                case All_ControlColors.ECellStatus.HWGood:

                    blkStatusStr = " GOOD";
                    captionStatusStr = "VoltageInRange";

                    break;

                case All_ControlColors.ECellStatus.SWDangerVOV:

                    blkStatusStr = " Soft DANGER";
                    captionStatusStr = "SoftOverVoltage";

                    break;

                case All_ControlColors.ECellStatus.SWCautionVUV:

                    blkStatusStr = " Soft CAUTION";
                    captionStatusStr = "SoftUnderVoltage";

                    break;

                case All_ControlColors.ECellStatus.SWGood:

                    blkStatusStr = " Soft GOOD";
                    captionStatusStr = "VoltageInRange";

                    break;
            }

            // The first argument is passed as false, and only the returned text colour is used. It
            // drives both labels; for example, HWDangerVOV gives an orange " DANGER!" banner and
            // an orange square.
            All_ControlColors.CellColors_Out(false, cellStatusEnum, out anodeColor, out backColor, out textColor);

            lbl_BlkStatus.Text = blkStatusStr;
            lbl_BlkStatus.ForeColor = textColor;

            lbl_ColorStatus.BackColor = textColor;

            lbl_CaptionStatus.Text = captionStatusStr;
        }
        #endregion

        /// <summary>
        /// Set Min Height
        /// State of minHeightBool - true means min false means = max.
        /// </summary>
        /// <param name="minHeightBool"></param>
        private void minHeightBool_Set(bool minHeightBool)
        {
            // Both branches take the designer's MinimumSize and MaximumSize values. Compact gives
            // a 112x26 control, a hidden anode, a 20x12 square at (0, 14) and the caption at (20,
            // 13). Full gives 112x36, a 20x17 square at (0, 19) and the caption at (20, 18), which
            // are the designer's starting positions.
            int iTOP = 0;
            int iLEFT = 0;
            __minHeightBool = minHeightBool;

            if (minHeightBool)
            {
                this.Size = this.MinimumSize;
                lbl_Anode.Visible = false;
                lbl_ColorStatus.Size = lbl_ColorStatus.MinimumSize;

                iTOP = _tOPCOLORORIGININT;
                lbl_ColorStatus.Location = new Point(_lEFTCOLORORIGININT, iTOP);
                iLEFT = _lEFTCAPTIONORIGININT;
                iTOP = _tOPCAPTIONORIGININT;
                lbl_CaptionStatus.Location = new Point(iLEFT, iTOP);
            }
            else
            {
                this.Size = this.MaximumSize;
                // The anode marker is never moved in either branch: it keeps its designer position
                // at (4, 14) and is only shown or hidden.
                lbl_Anode.Visible = true;
                lbl_ColorStatus.Size = lbl_ColorStatus.MaximumSize;
                iTOP = _mOVEDOWNINT + _tOPCOLORORIGININT;
                lbl_ColorStatus.Location = new Point(_lEFTCOLORORIGININT, iTOP);

                iLEFT = _lEFTCAPTIONORIGININT;
                iTOP = _mOVEDOWNINT + _tOPCAPTIONORIGININT;
                lbl_CaptionStatus.Location = new Point(iLEFT, iTOP);
            }
        }

    }
}
