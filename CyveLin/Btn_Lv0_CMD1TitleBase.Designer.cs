namespace CyveLin
{
    partial class Btn_Lv0_Cmd1TitleBase
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.chk_Broadcast = new System.Windows.Forms.CheckBox();
            this.lbl_TitleBottom = new System.Windows.Forms.Label();
            this.lbl_TitleTop = new System.Windows.Forms.Label();
            this.rdo_Hex = new System.Windows.Forms.RadioButton();
            this.rdo_Volts = new System.Windows.Forms.RadioButton();
            this.lbl_Volts = new System.Windows.Forms.Label();
            this.lbl_Hex = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // chk_Broadcast
            // 
            this.chk_Broadcast.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Broadcast.Location = new System.Drawing.Point(0, 0);
            this.chk_Broadcast.Margin = new System.Windows.Forms.Padding(0);
            this.chk_Broadcast.MaximumSize = new System.Drawing.Size(106, 18);
            this.chk_Broadcast.MinimumSize = new System.Drawing.Size(106, 18);
            this.chk_Broadcast.Name = "chk_Broadcast";
            this.chk_Broadcast.Size = new System.Drawing.Size(106, 18);
            this.chk_Broadcast.TabIndex = 1;
            this.chk_Broadcast.Text = "BROADCAST";
            this.chk_Broadcast.UseVisualStyleBackColor = true;
            // 
            // lbl_TitleBottom
            // 
            this.lbl_TitleBottom.AutoSize = true;
            this.lbl_TitleBottom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_TitleBottom.Location = new System.Drawing.Point(0, 14);
            this.lbl_TitleBottom.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_TitleBottom.Name = "lbl_TitleBottom";
            this.lbl_TitleBottom.Size = new System.Drawing.Size(59, 14);
            this.lbl_TitleBottom.TabIndex = 10;
            this.lbl_TitleBottom.Text = "TitleBottom";
            this.lbl_TitleBottom.Visible = false;
            // 
            // lbl_TitleTop
            // 
            this.lbl_TitleTop.AutoSize = true;
            this.lbl_TitleTop.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_TitleTop.Location = new System.Drawing.Point(0, 0);
            this.lbl_TitleTop.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_TitleTop.Name = "lbl_TitleTop";
            this.lbl_TitleTop.Size = new System.Drawing.Size(0, 14);
            this.lbl_TitleTop.TabIndex = 2;
            // 
            // rdo_Hex
            // 
            this.rdo_Hex.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdo_Hex.Location = new System.Drawing.Point(80, 0);
            this.rdo_Hex.Margin = new System.Windows.Forms.Padding(0);
            this.rdo_Hex.MaximumSize = new System.Drawing.Size(18, 18);
            this.rdo_Hex.MinimumSize = new System.Drawing.Size(18, 18);
            this.rdo_Hex.Name = "rdo_Hex";
            this.rdo_Hex.Size = new System.Drawing.Size(18, 18);
            this.rdo_Hex.TabIndex = 3;
            this.rdo_Hex.TabStop = true;
            this.rdo_Hex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdo_Hex.UseVisualStyleBackColor = true;
            // 
            // rdo_Volts
            // 
            this.rdo_Volts.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdo_Volts.Checked = true;
            this.rdo_Volts.Location = new System.Drawing.Point(38, 0);
            this.rdo_Volts.Margin = new System.Windows.Forms.Padding(0);
            this.rdo_Volts.MaximumSize = new System.Drawing.Size(18, 18);
            this.rdo_Volts.MinimumSize = new System.Drawing.Size(18, 18);
            this.rdo_Volts.Name = "rdo_Volts";
            this.rdo_Volts.Size = new System.Drawing.Size(18, 18);
            this.rdo_Volts.TabIndex = 4;
            this.rdo_Volts.TabStop = true;
            this.rdo_Volts.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdo_Volts.UseVisualStyleBackColor = true;
            // 
            // lbl_Volts
            // 
            this.lbl_Volts.AutoSize = true;
            this.lbl_Volts.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Volts.Location = new System.Drawing.Point(0, 0);
            this.lbl_Volts.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Volts.Name = "lbl_Volts";
            this.lbl_Volts.Size = new System.Drawing.Size(42, 14);
            this.lbl_Volts.TabIndex = 5;
            this.lbl_Volts.Text = "VOLTS";
            // 
            // lbl_Hex
            // 
            this.lbl_Hex.AutoSize = true;
            this.lbl_Hex.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Hex.Location = new System.Drawing.Point(57, 0);
            this.lbl_Hex.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Hex.Name = "lbl_Hex";
            this.lbl_Hex.Size = new System.Drawing.Size(27, 14);
            this.lbl_Hex.TabIndex = 6;
            this.lbl_Hex.Text = "HEX";
            // 
            // Btn_Lv0_Cmd1TitleBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rdo_Volts);
            this.Controls.Add(this.lbl_Volts);
            this.Controls.Add(this.lbl_Hex);
            this.Controls.Add(this.rdo_Hex);
            this.Controls.Add(this.lbl_TitleBottom);
            this.Controls.Add(this.lbl_TitleTop);
            this.Controls.Add(this.chk_Broadcast);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(100, 40);
            this.MinimumSize = new System.Drawing.Size(100, 40);
            this.Name = "Btn_CmdBase1A";
            this.Size = new System.Drawing.Size(100, 40);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.CheckBox chk_Broadcast;
        protected System.Windows.Forms.Label lbl_TitleBottom;
        protected System.Windows.Forms.Label lbl_TitleTop;
        protected System.Windows.Forms.RadioButton rdo_Hex;
        protected System.Windows.Forms.RadioButton rdo_Volts;
        protected System.Windows.Forms.Label lbl_Volts;
        protected System.Windows.Forms.Label lbl_Hex;
    }
}
