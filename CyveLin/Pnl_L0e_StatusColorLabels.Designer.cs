namespace CyveLin
{
    partial class Pnl_L0e_StatusColorLabels
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lbl_ColorStatus = new System.Windows.Forms.Label();
            this.lbl_BlkStatus = new System.Windows.Forms.Label();
            this.lbl_CaptionStatus = new System.Windows.Forms.Label();
            this.lbl_Anode = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_ColorStatus
            // 
            this.lbl_ColorStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_ColorStatus.BackColor = System.Drawing.Color.White;
            this.lbl_ColorStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ColorStatus.Font = new System.Drawing.Font("Arial", 16F);
            this.lbl_ColorStatus.ForeColor = System.Drawing.Color.Black;
            this.lbl_ColorStatus.Location = new System.Drawing.Point(0, 19);
            this.lbl_ColorStatus.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ColorStatus.MaximumSize = new System.Drawing.Size(20, 17);
            this.lbl_ColorStatus.MinimumSize = new System.Drawing.Size(20, 12);
            this.lbl_ColorStatus.Name = "lbl_ColorStatus";
            this.lbl_ColorStatus.Size = new System.Drawing.Size(20, 17);
            this.lbl_ColorStatus.TabIndex = 26;
            // 
            // lbl_BlkStatus
            // 
            this.lbl_BlkStatus.BackColor = System.Drawing.Color.Black;
            this.lbl_BlkStatus.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_BlkStatus.ForeColor = System.Drawing.Color.White;
            this.lbl_BlkStatus.Location = new System.Drawing.Point(0, 0);
            this.lbl_BlkStatus.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_BlkStatus.MaximumSize = new System.Drawing.Size(112, 14);
            this.lbl_BlkStatus.MinimumSize = new System.Drawing.Size(112, 14);
            this.lbl_BlkStatus.Name = "lbl_BlkStatus";
            this.lbl_BlkStatus.Size = new System.Drawing.Size(112, 14);
            this.lbl_BlkStatus.TabIndex = 27;
            this.lbl_BlkStatus.Text = " CLEAR";
            // 
            // lbl_CaptionStatus
            // 
            this.lbl_CaptionStatus.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CaptionStatus.Location = new System.Drawing.Point(20, 18);
            this.lbl_CaptionStatus.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_CaptionStatus.Name = "lbl_CaptionStatus";
            this.lbl_CaptionStatus.Size = new System.Drawing.Size(93, 14);
            this.lbl_CaptionStatus.TabIndex = 28;
            this.lbl_CaptionStatus.Text = "NoVoltageRead";
            // 
            // lbl_Anode
            // 
            this.lbl_Anode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Anode.BackColor = System.Drawing.Color.Silver;
            this.lbl_Anode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Anode.Font = new System.Drawing.Font("Arial", 16F);
            this.lbl_Anode.ForeColor = System.Drawing.Color.Black;
            this.lbl_Anode.Location = new System.Drawing.Point(4, 14);
            this.lbl_Anode.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Anode.Name = "lbl_Anode";
            this.lbl_Anode.Size = new System.Drawing.Size(12, 6);
            this.lbl_Anode.TabIndex = 29;
            // 
            // Pnl_L0e_StatusColorLabels
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl_BlkStatus);
            this.Controls.Add(this.lbl_ColorStatus);
            this.Controls.Add(this.lbl_Anode);
            this.Controls.Add(this.lbl_CaptionStatus);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(112, 36);
            this.MinimumSize = new System.Drawing.Size(112, 26);
            this.Name = "Pnl_L0e_StatusColorLabels";
            this.Size = new System.Drawing.Size(112, 36);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lbl_ColorStatus;
        private System.Windows.Forms.Label lbl_BlkStatus;
        private System.Windows.Forms.Label lbl_CaptionStatus;
        private System.Windows.Forms.Label lbl_Anode;
    }
}
