/*
 * Builds a vertical legend of Pnl_L0e_StatusColorLabels rows inside a fixed 118×238 group box, one
 * row per ECellStatus chosen by three settings. Each property setter stores its value and rebuilds
 * every row, so setting all three in turn rebuilds three times. The constructor builds once from
 * the defaults: both flags false and the monitor enum at its default value. Rows are placed by
 * list index, not by status, so a hidden row moves every row below it up.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CyveLin
{
    /// <summary>
    /// The legend beside the cell display: one colour block and its words per cell status that the
    /// battery monitor shows. Charge rows appear with ChargeCellsDisplayBool, hardware-flag rows
    /// with HWFlagsDisplayBool, and the 6802/6803 monitors add the masked row.
    /// </summary>
    public class Gbx_L0e_StatusLegend : UserControl
    {
        /// <summary>
        /// Top of the first row and the vertical spacing between rows, in pixels.
        /// </summary>
        private const int _tOPROWINT = 14;
        private const int _rOWPITCHINT = 24;

        private All_ControlColors.EBatteryMonitor __batteryMonitorEnum;
        private bool __chargeCellsDisplayBool;
        private bool __hWFlagsDisplayBool;

        public All_ControlColors.EBatteryMonitor BatteryMonitorEnum
        {
            get { return __batteryMonitorEnum; }
            // Any change rebuilds all rows at once, even when the value is unchanged.
            set { __batteryMonitorEnum = value; rows_Update(); }
        }
        public bool ChargeCellsDisplayBool
        {
            get { return __chargeCellsDisplayBool; }
            set { __chargeCellsDisplayBool = value; rows_Update(); }
        }
        public bool HWFlagsDisplayBool
        {
            get { return __hWFlagsDisplayBool; }
            set { __hWFlagsDisplayBool = value; rows_Update(); }
        }

        public Gbx_L0e_StatusLegend()
        {
            InitializeComponent();
            rows_Update();
        }

        /// <summary>
        /// Rebuilds the rows, top to bottom, for the statuses shown now.
        /// </summary>
        private void rows_Update()
        {
            // The order of Add calls is the top-to-bottom order on screen. DisCharge and the last
            // four statuses are added every time.
            List<All_ControlColors.ECellStatus> statusList = new List<All_ControlColors.ECellStatus>();

            if (__chargeCellsDisplayBool)
                statusList.Add(All_ControlColors.ECellStatus.Charge);
            statusList.Add(All_ControlColors.ECellStatus.DisCharge);
            // A numeric comparison on the declared values of EBatteryMonitor: every member below
            // TALTENO_1 gets the masked row.
            if (__batteryMonitorEnum < All_ControlColors.EBatteryMonitor.TALTENO_1)
                statusList.Add(All_ControlColors.ECellStatus.Masked);
            if (__hWFlagsDisplayBool)
            {
                statusList.Add(All_ControlColors.ECellStatus.HWDangerVOV);
                statusList.Add(All_ControlColors.ECellStatus.HWCautionVUV);
                statusList.Add(All_ControlColors.ECellStatus.HWGood);
            }
            statusList.Add(All_ControlColors.ECellStatus.SWDangerVOV);
            statusList.Add(All_ControlColors.ECellStatus.SWCautionVUV);
            statusList.Add(All_ControlColors.ECellStatus.SWGood);
            statusList.Add(All_ControlColors.ECellStatus.ClearNew);

            groupBox.SuspendLayout();
            // Removes the previous rows, so each rebuild starts from an empty box.
            groupBox.Controls.Clear();
            for (int i = 0; i < statusList.Count; i++)
            {
                Pnl_L0e_StatusColorLabels row = new Pnl_L0e_StatusColorLabels();
                row.MinHeightBool = true;
                row.CellStatusEnum = statusList[i];
                // Row i starts at y = 14 + 24·i. With every option on there are 10 rows, and the
                // last starts at y = 230.
                row.Location = new Point(3, _tOPROWINT + i * _rOWPITCHINT);
                groupBox.Controls.Add(row);
            }
            groupBox.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox;

        private void InitializeComponent()
        {
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Location = new System.Drawing.Point(0, 0);
            this.groupBox.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox.Name = "groupBox";
            this.groupBox.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox.Size = new System.Drawing.Size(118, 238);
            this.groupBox.TabStop = false;
            this.groupBox.Text = "CELL STATUS";
            // 
            // Gbx_L0e_StatusLegend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(118, 238);
            this.MinimumSize = new System.Drawing.Size(118, 238);
            this.Name = "Gbx_L0e_StatusLegend";
            this.Size = new System.Drawing.Size(118, 238);
            this.ResumeLayout(false);
        }
    }
}
