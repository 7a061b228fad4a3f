using System.Windows.Forms;

namespace CyveLin {
	partial class Pnl_L0e_Datalog {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.lbl_RefreshRate = new System.Windows.Forms.Label();
            this.lbl_TotalDataPoints = new System.Windows.Forms.Label();
            this.lbl_DataPointsCount = new System.Windows.Forms.Label();
            this.lbl_ElapsedTime = new System.Windows.Forms.Label();
            this.lbl_ElapsedDisplay = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_RefreshRate
            // 
            this.lbl_RefreshRate.ForeColor = System.Drawing.Color.White;
            this.lbl_RefreshRate.Location = new System.Drawing.Point(0, 56);
            this.lbl_RefreshRate.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_RefreshRate.MaximumSize = new System.Drawing.Size(98, 13);
            this.lbl_RefreshRate.MinimumSize = new System.Drawing.Size(98, 13);
            this.lbl_RefreshRate.Name = "lbl_RefreshRate";
            this.lbl_RefreshRate.Size = new System.Drawing.Size(98, 13);
            this.lbl_RefreshRate.TabIndex = 366;
            this.lbl_RefreshRate.Text = "Refresh=           S";
            // 
            // lbl_TotalDataPoints
            // 
            this.lbl_TotalDataPoints.ForeColor = System.Drawing.Color.White;
            this.lbl_TotalDataPoints.Location = new System.Drawing.Point(0, 28);
            this.lbl_TotalDataPoints.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_TotalDataPoints.MaximumSize = new System.Drawing.Size(90, 13);
            this.lbl_TotalDataPoints.MinimumSize = new System.Drawing.Size(90, 13);
            this.lbl_TotalDataPoints.Name = "lbl_TotalDataPoints";
            this.lbl_TotalDataPoints.Size = new System.Drawing.Size(90, 13);
            this.lbl_TotalDataPoints.TabIndex = 364;
            this.lbl_TotalDataPoints.Text = "Total Data Points";
            // 
            // lbl_DataPointsCount
            // 
            this.lbl_DataPointsCount.ForeColor = System.Drawing.Color.White;
            this.lbl_DataPointsCount.Location = new System.Drawing.Point(0, 42);
            this.lbl_DataPointsCount.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_DataPointsCount.MaximumSize = new System.Drawing.Size(90, 13);
            this.lbl_DataPointsCount.MinimumSize = new System.Drawing.Size(90, 13);
            this.lbl_DataPointsCount.Name = "lbl_DataPointsCount";
            this.lbl_DataPointsCount.Size = new System.Drawing.Size(90, 13);
            this.lbl_DataPointsCount.TabIndex = 365;
            this.lbl_DataPointsCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl_ElapsedTime
            // 
            this.lbl_ElapsedTime.ForeColor = System.Drawing.Color.White;
            this.lbl_ElapsedTime.Location = new System.Drawing.Point(0, 0);
            this.lbl_ElapsedTime.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ElapsedTime.MaximumSize = new System.Drawing.Size(90, 13);
            this.lbl_ElapsedTime.MinimumSize = new System.Drawing.Size(90, 13);
            this.lbl_ElapsedTime.Name = "lbl_ElapsedTime";
            this.lbl_ElapsedTime.Size = new System.Drawing.Size(90, 13);
            this.lbl_ElapsedTime.TabIndex = 362;
            this.lbl_ElapsedTime.Text = "Elapsed Time";
            // 
            // lbl_ElapsedDisplay
            // 
            this.lbl_ElapsedDisplay.ForeColor = System.Drawing.Color.White;
            this.lbl_ElapsedDisplay.Location = new System.Drawing.Point(0, 14);
            this.lbl_ElapsedDisplay.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ElapsedDisplay.MaximumSize = new System.Drawing.Size(90, 13);
            this.lbl_ElapsedDisplay.MinimumSize = new System.Drawing.Size(90, 13);
            this.lbl_ElapsedDisplay.Name = "lbl_ElapsedDisplay";
            this.lbl_ElapsedDisplay.Size = new System.Drawing.Size(90, 13);
            this.lbl_ElapsedDisplay.TabIndex = 363;
            this.lbl_ElapsedDisplay.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Maroon;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lbl_ElapsedTime);
            this.panel1.Controls.Add(this.lbl_RefreshRate);
            this.panel1.Controls.Add(this.lbl_ElapsedDisplay);
            this.panel1.Controls.Add(this.lbl_TotalDataPoints);
            this.panel1.Controls.Add(this.lbl_DataPointsCount);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.MaximumSize = new System.Drawing.Size(100, 72);
            this.panel1.MinimumSize = new System.Drawing.Size(100, 72);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(100, 72);
            this.panel1.TabIndex = 367;
            // 
            // Pnl_Datalog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(100, 72);
            this.MinimumSize = new System.Drawing.Size(100, 72);
            this.Name = "Pnl_L0e_Datalog";
            this.Size = new System.Drawing.Size(100, 72);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		private System.Windows.Forms.Label lbl_RefreshRate;
		private System.Windows.Forms.Label lbl_TotalDataPoints;
		private System.Windows.Forms.Label lbl_DataPointsCount;
		private System.Windows.Forms.Label lbl_ElapsedTime;
		private System.Windows.Forms.Label lbl_ElapsedDisplay;
        private System.Windows.Forms.Panel panel1;
    }
}
