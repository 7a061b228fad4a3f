namespace CyveLin
{
    partial class Btn_Lv1_CmdDual1Title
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
            this.btn_CmdRight = new System.Windows.Forms.Button();
            this.btn_CmdLeft = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btn_CmdRight
            // 
            this.btn_CmdRight.BackColor = System.Drawing.SystemColors.Control;
            this.btn_CmdRight.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_CmdRight.Location = new System.Drawing.Point(51, 18);
            this.btn_CmdRight.Margin = new System.Windows.Forms.Padding(0);
            this.btn_CmdRight.MaximumSize = new System.Drawing.Size(49, 22);
            this.btn_CmdRight.MinimumSize = new System.Drawing.Size(49, 22);
            this.btn_CmdRight.Name = "btn_CmdRight";
            this.btn_CmdRight.Size = new System.Drawing.Size(49, 22);
            this.btn_CmdRight.TabIndex = 8;
            this.btn_CmdRight.Text = "RIGHT";
            this.btn_CmdRight.UseVisualStyleBackColor = false;
            // 
            // btn_CmdLeft
            // 
            this.btn_CmdLeft.BackColor = System.Drawing.SystemColors.Control;
            this.btn_CmdLeft.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_CmdLeft.Location = new System.Drawing.Point(0, 18);
            this.btn_CmdLeft.Margin = new System.Windows.Forms.Padding(0);
            this.btn_CmdLeft.MaximumSize = new System.Drawing.Size(49, 22);
            this.btn_CmdLeft.MinimumSize = new System.Drawing.Size(49, 22);
            this.btn_CmdLeft.Name = "btn_CmdLeft";
            this.btn_CmdLeft.Size = new System.Drawing.Size(49, 22);
            this.btn_CmdLeft.TabIndex = 7;
            this.btn_CmdLeft.Text = "LEFT";
            this.btn_CmdLeft.UseVisualStyleBackColor = false;
            // 
            // Btn_Lv1_CmdDual1Title
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.btn_CmdRight);
            this.Controls.Add(this.btn_CmdLeft);
            this.Name = "Btn_Lv1_CmdDual1Title";
            this.Controls.SetChildIndex(this.chk_Broadcast, 0);
            this.Controls.SetChildIndex(this.lbl_TitleTop, 0);
            this.Controls.SetChildIndex(this.rdo_Hex, 0);
            this.Controls.SetChildIndex(this.rdo_Volts, 0);
            this.Controls.SetChildIndex(this.lbl_Volts, 0);
            this.Controls.SetChildIndex(this.lbl_Hex, 0);
            this.Controls.SetChildIndex(this.btn_CmdLeft, 0);
            this.Controls.SetChildIndex(this.btn_CmdRight, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        protected System.Windows.Forms.Button btn_CmdRight;
        protected System.Windows.Forms.Button btn_CmdLeft;
    }
}
