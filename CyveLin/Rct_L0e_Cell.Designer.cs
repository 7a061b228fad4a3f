using System.Windows.Forms;

namespace CyveLin {
	partial class Rct_L0e_Cell {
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

		private void InitializeComponent() {
            this.lbl_Rev = new System.Windows.Forms.Label();
            this.lbl_DCCMask = new System.Windows.Forms.Label();
            this.lbl_Split = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_Rev
            // 
            this.lbl_Rev.BackColor = System.Drawing.Color.White;
            this.lbl_Rev.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Rev.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbl_Rev.Location = new System.Drawing.Point(2, 2);
            this.lbl_Rev.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Rev.MaximumSize = new System.Drawing.Size(20, 12);
            this.lbl_Rev.MinimumSize = new System.Drawing.Size(20, 12);
            this.lbl_Rev.Name = "lbl_Rev";
            this.lbl_Rev.Size = new System.Drawing.Size(20, 12);
            this.lbl_Rev.TabIndex = 0;
            this.lbl_Rev.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl_DCCMask
            // 
            this.lbl_DCCMask.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.lbl_DCCMask.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DCCMask.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbl_DCCMask.Location = new System.Drawing.Point(2, 2);
            this.lbl_DCCMask.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_DCCMask.MaximumSize = new System.Drawing.Size(10, 12);
            this.lbl_DCCMask.MinimumSize = new System.Drawing.Size(10, 12);
            this.lbl_DCCMask.Name = "lbl_DCCMask";
            this.lbl_DCCMask.Size = new System.Drawing.Size(10, 12);
            this.lbl_DCCMask.TabIndex = 1;
            this.lbl_DCCMask.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbl_DCCMask.Visible = false;
            // 
            // lbl_Split
            // 
            this.lbl_Split.Location = new System.Drawing.Point(11, 0);
            this.lbl_Split.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Split.MaximumSize = new System.Drawing.Size(2, 16);
            this.lbl_Split.MinimumSize = new System.Drawing.Size(2, 16);
            this.lbl_Split.Name = "lbl_Split";
            this.lbl_Split.Size = new System.Drawing.Size(2, 16);
            this.lbl_Split.TabIndex = 2;
            this.lbl_Split.Visible = false;
            // 
            // Rct_Cell
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.lbl_Split);
            this.Controls.Add(this.lbl_DCCMask);
            this.Controls.Add(this.lbl_Rev);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(24, 16);
            this.MinimumSize = new System.Drawing.Size(24, 16);
            this.Name = "Rct_CellProto7";
            this.Size = new System.Drawing.Size(24, 16);
            this.ResumeLayout(false);
        }

		private Label lbl_Rev;
        private Label lbl_DCCMask;
		private System.Windows.Forms.Label lbl_Split;
	}
}
