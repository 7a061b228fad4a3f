namespace CyveLin
{
    partial class Txt_L0e_HexByte2Title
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
            this.lbl_ByteTop = new System.Windows.Forms.Label();
            this.lbl_ByteBottom = new System.Windows.Forms.Label();
            this.txt_Byte = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lbl_ByteTop
            // 
            this.lbl_ByteTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_ByteTop.AutoSize = true;
            this.lbl_ByteTop.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ByteTop.Location = new System.Drawing.Point(-2, 0);
            this.lbl_ByteTop.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ByteTop.MaximumSize = new System.Drawing.Size(56, 14);
            this.lbl_ByteTop.MinimumSize = new System.Drawing.Size(56, 14);
            this.lbl_ByteTop.Name = "lbl_ByteTop";
            this.lbl_ByteTop.Size = new System.Drawing.Size(56, 14);
            this.lbl_ByteTop.TabIndex = 1;
            this.lbl_ByteTop.Text = "|BYTEt|";
            // 
            // lbl_ByteBottom
            // 
            this.lbl_ByteBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_ByteBottom.AutoSize = true;
            this.lbl_ByteBottom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ByteBottom.Location = new System.Drawing.Point(-2, 14);
            this.lbl_ByteBottom.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ByteBottom.MaximumSize = new System.Drawing.Size(56, 14);
            this.lbl_ByteBottom.MinimumSize = new System.Drawing.Size(56, 14);
            this.lbl_ByteBottom.Name = "lbl_ByteBottom";
            this.lbl_ByteBottom.Size = new System.Drawing.Size(56, 14);
            this.lbl_ByteBottom.TabIndex = 2;
            this.lbl_ByteBottom.Text = "|BYTEb|";
            // 
            // txt_Byte
            // 
            this.txt_Byte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Byte.BackColor = System.Drawing.SystemColors.Window;
            this.txt_Byte.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Byte.Location = new System.Drawing.Point(0, 28);
            this.txt_Byte.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Byte.MaximumSize = new System.Drawing.Size(42, 22);
            this.txt_Byte.MinimumSize = new System.Drawing.Size(42, 22);
            this.txt_Byte.Name = "txt_Byte";
            this.txt_Byte.ReadOnly = true;
            this.txt_Byte.Size = new System.Drawing.Size(42, 22);
            this.txt_Byte.TabIndex = 3;
            this.txt_Byte.Text = "00";
            this.txt_Byte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Txt_L0e_HexByte2Title
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.txt_Byte);
            this.Controls.Add(this.lbl_ByteBottom);
            this.Controls.Add(this.lbl_ByteTop);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(42, 54);
            this.MinimumSize = new System.Drawing.Size(42, 54);
            this.Name = "Txt_HexByte2TitleProto7";
            this.Size = new System.Drawing.Size(42, 54);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_ByteTop;
        private System.Windows.Forms.Label lbl_ByteBottom;
        private System.Windows.Forms.TextBox txt_Byte;
    }
}
