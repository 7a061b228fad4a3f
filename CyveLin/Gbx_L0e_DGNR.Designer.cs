namespace CyveLin
{
    partial class Gbx_L0e_DGNR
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl_DiagnosticVref = new System.Windows.Forms.Label();
            this.txt_RevCode = new CyveLin.Txt_L0e_HexByte2Title();
            this.txt_MuxCheck = new CyveLin.Txt_L0e_HexByte2Title();
            this.txt_DGNRread1 = new CyveLin.Txt_L0e_HexByte();
            this.txt_DGNRread0 = new CyveLin.Txt_L0e_HexByte();
            this.txt_VoltHexProto1 = new CyveLin.Txt_L0e_VoltsHex();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_VoltHexProto1);
            this.groupBox1.Controls.Add(this.lbl_DiagnosticVref);
            this.groupBox1.Controls.Add(this.txt_RevCode);
            this.groupBox1.Controls.Add(this.txt_MuxCheck);
            this.groupBox1.Controls.Add(this.txt_DGNRread1);
            this.groupBox1.Controls.Add(this.txt_DGNRread0);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.MaximumSize = new System.Drawing.Size(200, 98);
            this.groupBox1.MinimumSize = new System.Drawing.Size(200, 98);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 98);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "DIAGNOSTIC REGISTER";
            // 
            // lbl_DiagnosticVref
            // 
            this.lbl_DiagnosticVref.AutoSize = true;
            this.lbl_DiagnosticVref.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DiagnosticVref.Location = new System.Drawing.Point(5, 52);
            this.lbl_DiagnosticVref.Name = "lbl_DiagnosticVref";
            this.lbl_DiagnosticVref.Size = new System.Drawing.Size(99, 14);
            this.lbl_DiagnosticVref.TabIndex = 5;
            this.lbl_DiagnosticVref.Text = "DIAGNOSTIC VREF";
            // 
            // txt_RevCode
            // 
            this.txt_RevCode.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txt_RevCode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_RevCode.Location = new System.Drawing.Point(106, 40);
            this.txt_RevCode.Margin = new System.Windows.Forms.Padding(0);
            this.txt_RevCode.MaximumSize = new System.Drawing.Size(42, 54);
            this.txt_RevCode.MinimumSize = new System.Drawing.Size(42, 54);
            this.txt_RevCode.Name = "txt_RevCode";
            this.txt_RevCode.Size = new System.Drawing.Size(42, 54);
            this.txt_RevCode.TabIndex = 3;
            this.txt_RevCode.TextBackColor = System.Drawing.Color.White;
            this.txt_RevCode.TextByte = "00";
            this.txt_RevCode.TextByteAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_RevCode.TextForeColor = System.Drawing.Color.Black;
            this.txt_RevCode.TitleBottom = "|CODE";
            this.txt_RevCode.TitleTop = "|REV";
            // 
            // txt_MuxCheck
            // 
            this.txt_MuxCheck.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txt_MuxCheck.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_MuxCheck.Location = new System.Drawing.Point(148, 40);
            this.txt_MuxCheck.Margin = new System.Windows.Forms.Padding(0);
            this.txt_MuxCheck.MaximumSize = new System.Drawing.Size(42, 54);
            this.txt_MuxCheck.MinimumSize = new System.Drawing.Size(42, 54);
            this.txt_MuxCheck.Name = "txt_MuxCheck";
            this.txt_MuxCheck.Size = new System.Drawing.Size(42, 54);
            this.txt_MuxCheck.TabIndex = 4;
            this.txt_MuxCheck.TextBackColor = System.Drawing.Color.White;
            this.txt_MuxCheck.TextByte = "00";
            this.txt_MuxCheck.TextByteAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_MuxCheck.TextForeColor = System.Drawing.Color.Black;
            this.txt_MuxCheck.TitleBottom = "| CHECK |";
            this.txt_MuxCheck.TitleTop = "|  MUX  |";
            // 
            // txt_DGNRread1
            // 
            this.txt_DGNRread1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DGNRread1.Location = new System.Drawing.Point(50, 16);
            this.txt_DGNRread1.Margin = new System.Windows.Forms.Padding(0);
            this.txt_DGNRread1.MaximumSize = new System.Drawing.Size(42, 40);
            this.txt_DGNRread1.MinimumSize = new System.Drawing.Size(42, 40);
            this.txt_DGNRread1.Name = "txt_DGNRread1";
            this.txt_DGNRread1.Size = new System.Drawing.Size(42, 40);
            this.txt_DGNRread1.TabIndex = 1;
            this.txt_DGNRread1.TextBackColor = System.Drawing.Color.White;
            this.txt_DGNRread1.TextByte = "00";
            this.txt_DGNRread1.TextForeColor = System.Drawing.Color.Black;
            this.txt_DGNRread1.TitleBottom = "|DGNR1 |";
            // 
            // txt_DGNRread0
            // 
            this.txt_DGNRread0.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DGNRread0.Location = new System.Drawing.Point(8, 16);
            this.txt_DGNRread0.Margin = new System.Windows.Forms.Padding(0);
            this.txt_DGNRread0.MaximumSize = new System.Drawing.Size(42, 40);
            this.txt_DGNRread0.MinimumSize = new System.Drawing.Size(42, 40);
            this.txt_DGNRread0.Name = "txt_DGNRread0";
            this.txt_DGNRread0.Size = new System.Drawing.Size(42, 40);
            this.txt_DGNRread0.TabIndex = 0;
            this.txt_DGNRread0.TextBackColor = System.Drawing.Color.White;
            this.txt_DGNRread0.TextByte = "00";
            this.txt_DGNRread0.TextForeColor = System.Drawing.Color.Black;
            this.txt_DGNRread0.TitleBottom = "| DGNR0 |";
            // 
            // txt_VoltHexProto1
            // 
            this.txt_VoltHexProto1.CellHexUshort = ((ushort)(0));
            this.txt_VoltHexProto1.CellVoltsFloat = 0F;
            this.txt_VoltHexProto1.Location = new System.Drawing.Point(9, 68);
            this.txt_VoltHexProto1.Margin = new System.Windows.Forms.Padding(0);
            this.txt_VoltHexProto1.MaximumSize = new System.Drawing.Size(84, 22);
            this.txt_VoltHexProto1.MinimumSize = new System.Drawing.Size(84, 22);
            this.txt_VoltHexProto1.Name = "txt_VoltHexProto1";
            this.txt_VoltHexProto1.SelfTestModeInt = 0;
            this.txt_VoltHexProto1.ShowHexBool = false;
            this.txt_VoltHexProto1.Size = new System.Drawing.Size(84, 22);
            this.txt_VoltHexProto1.TabIndex = 6;
            this.txt_VoltHexProto1.TextModeEnum = CyveLin.All_ControlColors.ETextStatus.NormalMatch;
            // 
            // Gbx_DGNRProto8
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(202, 100);
            this.MinimumSize = new System.Drawing.Size(202, 100);
            this.Name = "Gbx_DGNRProto8";
            this.Size = new System.Drawing.Size(202, 100);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private Txt_L0e_HexByte txt_DGNRread0;
        private Txt_L0e_HexByte txt_DGNRread1;
        private Txt_L0e_HexByte2Title txt_RevCode;
        private Txt_L0e_HexByte2Title txt_MuxCheck;
        private System.Windows.Forms.Label lbl_DiagnosticVref;
        private Txt_L0e_VoltsHex txt_VoltHexProto1;
    }
}
