namespace CyveLin
{
    partial class Gbx_L0e_PEC6804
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
            this.lbl_CmdType = new System.Windows.Forms.Label();
            this.lbl_WRRD = new System.Windows.Forms.Label();
            this.txt_GuiCalc16Bit = new CyveLin.Txt_L2e_ByteDual2Title();
            this.txt_SentDataRecd16Bit = new CyveLin.Txt_L2e_ByteDual2Title();
            this.txt_SentCmd16Bit = new CyveLin.Txt_L2e_ByteDual2Title();
            this.lbl_CmdName = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.lbl_CmdType);
            this.groupBox1.Controls.Add(this.lbl_WRRD);
            this.groupBox1.Controls.Add(this.txt_GuiCalc16Bit);
            this.groupBox1.Controls.Add(this.txt_SentDataRecd16Bit);
            this.groupBox1.Controls.Add(this.txt_SentCmd16Bit);
            this.groupBox1.Controls.Add(this.lbl_CmdName);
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
            this.groupBox1.Text = "PACKET ERROR CODE 15-BIT";
            // 
            // lbl_CmdType
            // 
            this.lbl_CmdType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl_CmdType.AutoSize = true;
            this.lbl_CmdType.BackColor = System.Drawing.Color.Transparent;
            this.lbl_CmdType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CmdType.Location = new System.Drawing.Point(15, 90);
            this.lbl_CmdType.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_CmdType.MaximumSize = new System.Drawing.Size(170, 14);
            this.lbl_CmdType.MinimumSize = new System.Drawing.Size(170, 14);
            this.lbl_CmdType.Name = "lbl_CmdType";
            this.lbl_CmdType.Size = new System.Drawing.Size(170, 14);
            this.lbl_CmdType.TabIndex = 5;
            // 
            // lbl_WRRD
            // 
            this.lbl_WRRD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_WRRD.AutoSize = true;
            this.lbl_WRRD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lbl_WRRD.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_WRRD.Location = new System.Drawing.Point(5, 66);
            this.lbl_WRRD.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_WRRD.MaximumSize = new System.Drawing.Size(40, 22);
            this.lbl_WRRD.MinimumSize = new System.Drawing.Size(40, 22);
            this.lbl_WRRD.Name = "lbl_WRRD";
            this.lbl_WRRD.Size = new System.Drawing.Size(40, 22);
            this.lbl_WRRD.TabIndex = 4;
            this.lbl_WRRD.Text = "WR";
            // 
            // txt_GuiCalc16Bit
            // 
            this.txt_GuiCalc16Bit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txt_GuiCalc16Bit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_GuiCalc16Bit.Location = new System.Drawing.Point(125, 16);
            this.txt_GuiCalc16Bit.Margin = new System.Windows.Forms.Padding(0);
            this.txt_GuiCalc16Bit.MaximumSize = new System.Drawing.Size(60, 54);
            this.txt_GuiCalc16Bit.MinimumSize = new System.Drawing.Size(60, 54);
            this.txt_GuiCalc16Bit.Name = "txt_GuiCalc16Bit";
            this.txt_GuiCalc16Bit.Size = new System.Drawing.Size(60, 54);
            this.txt_GuiCalc16Bit.TabIndex = 9;
            this.txt_GuiCalc16Bit.TextByteLeftAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_GuiCalc16Bit.TextByteLeftStatusEnum = All_ControlColors.ETextStatus.Clear;
            this.txt_GuiCalc16Bit.TextByteLeftString = "";
            this.txt_GuiCalc16Bit.TextByteRightAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_GuiCalc16Bit.TextByteRightStatusEnum = All_ControlColors.ETextStatus.Clear;
            this.txt_GuiCalc16Bit.TextByteRightString = "";
            this.txt_GuiCalc16Bit.TitleBottomString = "|byte0|byte1|";
            this.txt_GuiCalc16Bit.TitleBottomVisibleBool = true;
            this.txt_GuiCalc16Bit.TitleTopString = "| CALC GUI |";
            this.txt_GuiCalc16Bit.TitleTopVisibleBool = true;
            // 
            // txt_SentDataRecd16Bit
            // 
            this.txt_SentDataRecd16Bit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txt_SentDataRecd16Bit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_SentDataRecd16Bit.Location = new System.Drawing.Point(65, 16);
            this.txt_SentDataRecd16Bit.Margin = new System.Windows.Forms.Padding(0);
            this.txt_SentDataRecd16Bit.MaximumSize = new System.Drawing.Size(60, 54);
            this.txt_SentDataRecd16Bit.MinimumSize = new System.Drawing.Size(60, 54);
            this.txt_SentDataRecd16Bit.Name = "txt_SentDataRecd16Bit";
            this.txt_SentDataRecd16Bit.Size = new System.Drawing.Size(60, 54);
            this.txt_SentDataRecd16Bit.TabIndex = 8;
            this.txt_SentDataRecd16Bit.TextByteLeftAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_SentDataRecd16Bit.TextByteLeftStatusEnum = All_ControlColors.ETextStatus.Clear;
            this.txt_SentDataRecd16Bit.TextByteLeftString = "";
            this.txt_SentDataRecd16Bit.TextByteRightAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_SentDataRecd16Bit.TextByteRightStatusEnum = All_ControlColors.ETextStatus.Clear;
            this.txt_SentDataRecd16Bit.TextByteRightString = "";
            this.txt_SentDataRecd16Bit.TitleBottomString = "|byte0|byte1|";
            this.txt_SentDataRecd16Bit.TitleBottomVisibleBool = true;
            this.txt_SentDataRecd16Bit.TitleTopString = "|REC\'D 6804 |";
            this.txt_SentDataRecd16Bit.TitleTopVisibleBool = true;
            // 
            // txt_SentCmd16Bit
            // 
            this.txt_SentCmd16Bit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txt_SentCmd16Bit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_SentCmd16Bit.Location = new System.Drawing.Point(5, 16);
            this.txt_SentCmd16Bit.Margin = new System.Windows.Forms.Padding(0);
            this.txt_SentCmd16Bit.MaximumSize = new System.Drawing.Size(60, 54);
            this.txt_SentCmd16Bit.MinimumSize = new System.Drawing.Size(60, 54);
            this.txt_SentCmd16Bit.Name = "txt_SentCmd16Bit";
            this.txt_SentCmd16Bit.Size = new System.Drawing.Size(60, 54);
            this.txt_SentCmd16Bit.TabIndex = 7;
            this.txt_SentCmd16Bit.TextByteLeftAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_SentCmd16Bit.TextByteLeftStatusEnum = All_ControlColors.ETextStatus.Clear;
            this.txt_SentCmd16Bit.TextByteLeftString = "";
            this.txt_SentCmd16Bit.TextByteRightAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_SentCmd16Bit.TextByteRightStatusEnum = All_ControlColors.ETextStatus.Clear;
            this.txt_SentCmd16Bit.TextByteRightString = "";
            this.txt_SentCmd16Bit.TitleBottomString = "|byte0|byte1|";
            this.txt_SentCmd16Bit.TitleBottomVisibleBool = true;
            this.txt_SentCmd16Bit.TitleTopString = "| SENT CMD |";
            this.txt_SentCmd16Bit.TitleTopVisibleBool = true;
            // 
            // lbl_CmdName
            // 
            this.lbl_CmdName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl_CmdName.AutoSize = true;
            this.lbl_CmdName.BackColor = System.Drawing.Color.Transparent;
            this.lbl_CmdName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CmdName.Location = new System.Drawing.Point(15, 105);
            this.lbl_CmdName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_CmdName.MaximumSize = new System.Drawing.Size(170, 14);
            this.lbl_CmdName.MinimumSize = new System.Drawing.Size(170, 14);
            this.lbl_CmdName.Name = "lbl_CmdName";
            this.lbl_CmdName.Size = new System.Drawing.Size(170, 14);
            this.lbl_CmdName.TabIndex = 6;
            // 
            // Gbx_L0e_PEC6804
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(192, 130);
            this.MinimumSize = new System.Drawing.Size(192, 130);
            this.Name = "Gbx_L0e_PEC6804";
            this.Size = new System.Drawing.Size(192, 130);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbl_WRRD;
        private System.Windows.Forms.Label lbl_CmdType;
        private System.Windows.Forms.Label lbl_CmdName;
        private Txt_L2e_ByteDual2Title txt_GuiCalc16Bit;
        private Txt_L2e_ByteDual2Title txt_SentDataRecd16Bit;
        private Txt_L2e_ByteDual2Title txt_SentCmd16Bit;

    }
}
