namespace CyveLin
{
    partial class Gbx_L0e_PEC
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl_CmdName = new System.Windows.Forms.Label();
            this.lbl_CmdType = new System.Windows.Forms.Label();
            this.lbl_WRRD = new System.Windows.Forms.Label();
            this.txt_SentAddr = new CyveLin.Txt_L0e_HexByte2Title();
            this.txt_GuiCalc = new CyveLin.Txt_L0e_HexByte2Title();
            this.txt_SentDataRecd = new CyveLin.Txt_L0e_HexByte2Title();
            this.txt_SentCmd = new CyveLin.Txt_L0e_HexByte2Title();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbl_CmdName);
            this.groupBox1.Controls.Add(this.txt_SentAddr);
            this.groupBox1.Controls.Add(this.lbl_CmdType);
            this.groupBox1.Controls.Add(this.lbl_WRRD);
            this.groupBox1.Controls.Add(this.txt_GuiCalc);
            this.groupBox1.Controls.Add(this.txt_SentDataRecd);
            this.groupBox1.Controls.Add(this.txt_SentCmd);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.MaximumSize = new System.Drawing.Size(190, 128);
            this.groupBox1.MinimumSize = new System.Drawing.Size(190, 128);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox1.Size = new System.Drawing.Size(190, 128);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "PACKET ERROR CODE";
            // 
            // lbl_CmdName
            // 
            this.lbl_CmdName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl_CmdName.AutoSize = true;
            this.lbl_CmdName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CmdName.Location = new System.Drawing.Point(44, 96);
            this.lbl_CmdName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_CmdName.MaximumSize = new System.Drawing.Size(142, 14);
            this.lbl_CmdName.MinimumSize = new System.Drawing.Size(142, 14);
            this.lbl_CmdName.Name = "lbl_CmdName";
            this.lbl_CmdName.Size = new System.Drawing.Size(142, 14);
            this.lbl_CmdName.TabIndex = 6;
            // 
            // lbl_CmdType
            // 
            this.lbl_CmdType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl_CmdType.AutoSize = true;
            this.lbl_CmdType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CmdType.Location = new System.Drawing.Point(44, 81);
            this.lbl_CmdType.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_CmdType.MaximumSize = new System.Drawing.Size(144, 14);
            this.lbl_CmdType.MinimumSize = new System.Drawing.Size(142, 14);
            this.lbl_CmdType.Name = "lbl_CmdType";
            this.lbl_CmdType.Size = new System.Drawing.Size(142, 14);
            this.lbl_CmdType.TabIndex = 5;
            // 
            // lbl_WRRD
            // 
            this.lbl_WRRD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_WRRD.AutoSize = true;
            this.lbl_WRRD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lbl_WRRD.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_WRRD.Location = new System.Drawing.Point(2, 68);
            this.lbl_WRRD.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_WRRD.MaximumSize = new System.Drawing.Size(40, 22);
            this.lbl_WRRD.MinimumSize = new System.Drawing.Size(40, 22);
            this.lbl_WRRD.Name = "lbl_WRRD";
            this.lbl_WRRD.Size = new System.Drawing.Size(40, 22);
            this.lbl_WRRD.TabIndex = 4;
            this.lbl_WRRD.Text = "WR";
            // 
            // txt_SentAddr
            // 
            this.txt_SentAddr.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txt_SentAddr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_SentAddr.Location = new System.Drawing.Point(8, 16);
            this.txt_SentAddr.Margin = new System.Windows.Forms.Padding(0);
            this.txt_SentAddr.MaximumSize = new System.Drawing.Size(42, 54);
            this.txt_SentAddr.MinimumSize = new System.Drawing.Size(42, 54);
            this.txt_SentAddr.Name = "txt_SentAddr";
            this.txt_SentAddr.Size = new System.Drawing.Size(42, 54);
            this.txt_SentAddr.TabIndex = 0;
            this.txt_SentAddr.TextBackColor = System.Drawing.Color.White;
            this.txt_SentAddr.TextByte = "00";
            this.txt_SentAddr.TextByteAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_SentAddr.TextForeColor = System.Drawing.Color.Black;
            this.txt_SentAddr.TitleBottom = "| ADDR";
            this.txt_SentAddr.TitleTop = "| SENT";
            // 
            // txt_GuiCalc
            // 
            this.txt_GuiCalc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txt_GuiCalc.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_GuiCalc.Location = new System.Drawing.Point(140, 16);
            this.txt_GuiCalc.Margin = new System.Windows.Forms.Padding(0);
            this.txt_GuiCalc.MaximumSize = new System.Drawing.Size(42, 54);
            this.txt_GuiCalc.MinimumSize = new System.Drawing.Size(42, 54);
            this.txt_GuiCalc.Name = "txt_GuiCalc";
            this.txt_GuiCalc.Size = new System.Drawing.Size(42, 54);
            this.txt_GuiCalc.TabIndex = 3;
            this.txt_GuiCalc.TextBackColor = System.Drawing.Color.White;
            this.txt_GuiCalc.TextByte = "=FF";
            this.txt_GuiCalc.TextByteAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_GuiCalc.TextForeColor = System.Drawing.Color.Black;
            this.txt_GuiCalc.TitleBottom = "| CALC  |";
            this.txt_GuiCalc.TitleTop = "| GUI      |";
            // 
            // txt_SentDataRecd
            // 
            this.txt_SentDataRecd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txt_SentDataRecd.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_SentDataRecd.Location = new System.Drawing.Point(96, 16);
            this.txt_SentDataRecd.Margin = new System.Windows.Forms.Padding(0);
            this.txt_SentDataRecd.MaximumSize = new System.Drawing.Size(42, 54);
            this.txt_SentDataRecd.MinimumSize = new System.Drawing.Size(42, 54);
            this.txt_SentDataRecd.Name = "txt_SentDataRecd";
            this.txt_SentDataRecd.Size = new System.Drawing.Size(42, 54);
            this.txt_SentDataRecd.TabIndex = 2;
            this.txt_SentDataRecd.TextBackColor = System.Drawing.Color.White;
            this.txt_SentDataRecd.TextByte = "00!";
            this.txt_SentDataRecd.TextByteAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_SentDataRecd.TextForeColor = System.Drawing.Color.Black;
            this.txt_SentDataRecd.TitleBottom = "| 6803";
            this.txt_SentDataRecd.TitleTop = "| REC'D";
            // 
            // txt_SentCmd
            // 
            this.txt_SentCmd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txt_SentCmd.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_SentCmd.Location = new System.Drawing.Point(52, 16);
            this.txt_SentCmd.Margin = new System.Windows.Forms.Padding(0);
            this.txt_SentCmd.MaximumSize = new System.Drawing.Size(42, 54);
            this.txt_SentCmd.MinimumSize = new System.Drawing.Size(42, 54);
            this.txt_SentCmd.Name = "txt_SentCmd";
            this.txt_SentCmd.Size = new System.Drawing.Size(42, 54);
            this.txt_SentCmd.TabIndex = 1;
            this.txt_SentCmd.TextBackColor = System.Drawing.Color.White;
            this.txt_SentCmd.TextByte = "00";
            this.txt_SentCmd.TextByteAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_SentCmd.TextForeColor = System.Drawing.Color.Black;
            this.txt_SentCmd.TitleBottom = "| CMD     |";
            this.txt_SentCmd.TitleTop = "| SENT    |";
            // 
            // Gbx_L0e_PEC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(192, 130);
            this.MinimumSize = new System.Drawing.Size(192, 130);
            this.Name = "Gbx_PECProto9";
            this.Size = new System.Drawing.Size(192, 130);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private Txt_L0e_HexByte2Title txt_SentCmd;
        private Txt_L0e_HexByte2Title txt_SentAddr;
        private Txt_L0e_HexByte2Title txt_GuiCalc;
        private Txt_L0e_HexByte2Title txt_SentDataRecd;
        private System.Windows.Forms.Label lbl_WRRD;
        private System.Windows.Forms.Label lbl_CmdType;
        private System.Windows.Forms.Label lbl_CmdName;
    }
}
