namespace CyveLin
{
    partial class Gbx_L0e_CFGR
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBox1;
        private Txt_Lv1_ByteSingle1Title txt_CFGRread0;
        private Txt_Lv1_ByteSingle1Title txt_CFGRread1;
        private System.Windows.Forms.Label lbl_READ;
        private Txt_Lv1_ByteSingle1Title txt_CFGRread4;
        private Txt_Lv1_ByteSingle1Title txt_CFGRread3;
        private Txt_Lv1_ByteSingle1Title txt_CFGRread5;
        private Txt_Lv1_ByteSingle1Title txt_CFGRadjust5;
        private Txt_Lv1_ByteSingle1Title txt_CFGRadjust4;
        private Txt_Lv1_ByteSingle1Title txt_CFGRadjust3;
        private Txt_Lv1_ByteSingle1Title txt_CFGRadjust2;
        private Txt_Lv1_ByteSingle1Title txt_CFGRadjust1;
        private System.Windows.Forms.Label lbl_WRITE;
        private Txt_Lv1_ByteSingle1Title txt_CFGRadjust0;
        private Txt_Lv1_ByteSingle1Title txt_CFGRread2;
    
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
            this.lbl_WRITE = new System.Windows.Forms.Label();
            this.txt_CFGRadjust5 = new CyveLin.Txt_Lv1_ByteSingle1Title();
            this.txt_CFGRadjust4 = new CyveLin.Txt_Lv1_ByteSingle1Title();
            this.txt_CFGRread5 = new CyveLin.Txt_Lv1_ByteSingle1Title();
            this.txt_CFGRread4 = new CyveLin.Txt_Lv1_ByteSingle1Title();
            this.txt_CFGRadjust3 = new CyveLin.Txt_Lv1_ByteSingle1Title();
            this.txt_CFGRadjust2 = new CyveLin.Txt_Lv1_ByteSingle1Title();
            this.txt_CFGRadjust1 = new CyveLin.Txt_Lv1_ByteSingle1Title();
            this.txt_CFGRadjust0 = new CyveLin.Txt_Lv1_ByteSingle1Title();
            this.txt_CFGRread3 = new CyveLin.Txt_Lv1_ByteSingle1Title();
            this.txt_CFGRread2 = new CyveLin.Txt_Lv1_ByteSingle1Title();
            this.txt_CFGRread1 = new CyveLin.Txt_Lv1_ByteSingle1Title();
            this.txt_CFGRread0 = new CyveLin.Txt_Lv1_ByteSingle1Title();
            this.lbl_READ = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_CFGRadjust5);
            this.groupBox1.Controls.Add(this.txt_CFGRadjust4);
            this.groupBox1.Controls.Add(this.txt_CFGRadjust3);
            this.groupBox1.Controls.Add(this.txt_CFGRadjust2);
            this.groupBox1.Controls.Add(this.txt_CFGRadjust1);
            this.groupBox1.Controls.Add(this.txt_CFGRadjust0);
            this.groupBox1.Controls.Add(this.txt_CFGRread5);
            this.groupBox1.Controls.Add(this.txt_CFGRread4);
            this.groupBox1.Controls.Add(this.txt_CFGRread3);
            this.groupBox1.Controls.Add(this.txt_CFGRread2);
            this.groupBox1.Controls.Add(this.txt_CFGRread1);
            this.groupBox1.Controls.Add(this.txt_CFGRread0);
            this.groupBox1.Controls.Add(this.lbl_WRITE);
            this.groupBox1.Controls.Add(this.lbl_READ);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.MaximumSize = new System.Drawing.Size(268, 128);
            this.groupBox1.MinimumSize = new System.Drawing.Size(268, 128);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(268, 128);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "CONFIGURATION REGISTERS";
            // 
            // lbl_WRITE
            // 
            this.lbl_WRITE.AutoSize = true;
            this.lbl_WRITE.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_WRITE.Location = new System.Drawing.Point(5, 68);
            this.lbl_WRITE.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_WRITE.Name = "lbl_WRITE";
            this.lbl_WRITE.Size = new System.Drawing.Size(200, 14);
            this.lbl_WRITE.TabIndex = 10;
            this.lbl_WRITE.Text = "CONFIGURATION WRITTEN TO OBDEREN680x";
            // 
            // txt_CFGRadjust5
            // 
            this.txt_CFGRadjust5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txt_CFGRadjust5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_CFGRadjust5.Location = new System.Drawing.Point(217, 82);
            this.txt_CFGRadjust5.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CFGRadjust5.MaximumSize = new System.Drawing.Size(42, 40);
            this.txt_CFGRadjust5.MinimumSize = new System.Drawing.Size(42, 40);
            this.txt_CFGRadjust5.Name = "txt_CFGRadjust5";
            this.txt_CFGRadjust5.Size = new System.Drawing.Size(42, 40);
            this.txt_CFGRadjust5.TabIndex = 13;
            this.txt_CFGRadjust5.TextByteAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_CFGRadjust5.TextByteStatusEnum = CyveLin.All_ControlColors.ETextStatus.Clear;
            this.txt_CFGRadjust5.TextByteString = "";
            this.txt_CFGRadjust5.TitleBottomString = "|BYTEb|";
            this.txt_CFGRadjust5.TitleBottomVisibleBool = true;
            this.txt_CFGRadjust5.TitleTopString = "|CFGR5 |";
            this.txt_CFGRadjust5.TitleTopVisibleBool = true;
            // 
            // txt_CFGRadjust4
            // 
            this.txt_CFGRadjust4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txt_CFGRadjust4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_CFGRadjust4.Location = new System.Drawing.Point(175, 82);
            this.txt_CFGRadjust4.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CFGRadjust4.MaximumSize = new System.Drawing.Size(42, 40);
            this.txt_CFGRadjust4.MinimumSize = new System.Drawing.Size(42, 40);
            this.txt_CFGRadjust4.Name = "txt_CFGRadjust4";
            this.txt_CFGRadjust4.Size = new System.Drawing.Size(42, 40);
            this.txt_CFGRadjust4.TabIndex = 12;
            this.txt_CFGRadjust4.TextByteAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_CFGRadjust4.TextByteStatusEnum = CyveLin.All_ControlColors.ETextStatus.Clear;
            this.txt_CFGRadjust4.TextByteString = "";
            this.txt_CFGRadjust4.TitleBottomString = "|BYTEb|";
            this.txt_CFGRadjust4.TitleBottomVisibleBool = true;
            this.txt_CFGRadjust4.TitleTopString = "|CFGR4";
            this.txt_CFGRadjust4.TitleTopVisibleBool = true;
            // 
            // txt_CFGRread5
            // 
            this.txt_CFGRread5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txt_CFGRread5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_CFGRread5.Location = new System.Drawing.Point(217, 30);
            this.txt_CFGRread5.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CFGRread5.MaximumSize = new System.Drawing.Size(42, 40);
            this.txt_CFGRread5.MinimumSize = new System.Drawing.Size(42, 40);
            this.txt_CFGRread5.Name = "txt_CFGRread5";
            this.txt_CFGRread5.Size = new System.Drawing.Size(42, 40);
            this.txt_CFGRread5.TabIndex = 6;
            this.txt_CFGRread5.TextByteAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_CFGRread5.TextByteStatusEnum = CyveLin.All_ControlColors.ETextStatus.Clear;
            this.txt_CFGRread5.TextByteString = "";
            this.txt_CFGRread5.TitleBottomString = "|BYTEb|";
            this.txt_CFGRread5.TitleBottomVisibleBool = true;
            this.txt_CFGRread5.TitleTopString = "|CFGR5 |";
            this.txt_CFGRread5.TitleTopVisibleBool = true;
            // 
            // txt_CFGRread4
            // 
            this.txt_CFGRread4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txt_CFGRread4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_CFGRread4.Location = new System.Drawing.Point(175, 30);
            this.txt_CFGRread4.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CFGRread4.MaximumSize = new System.Drawing.Size(42, 40);
            this.txt_CFGRread4.MinimumSize = new System.Drawing.Size(42, 40);
            this.txt_CFGRread4.Name = "txt_CFGRread4";
            this.txt_CFGRread4.Size = new System.Drawing.Size(42, 40);
            this.txt_CFGRread4.TabIndex = 5;
            this.txt_CFGRread4.TextByteAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_CFGRread4.TextByteStatusEnum = CyveLin.All_ControlColors.ETextStatus.Clear;
            this.txt_CFGRread4.TextByteString = "";
            this.txt_CFGRread4.TitleBottomString = "|BYTEb|";
            this.txt_CFGRread4.TitleBottomVisibleBool = true;
            this.txt_CFGRread4.TitleTopString = "|CFGR4";
            this.txt_CFGRread4.TitleTopVisibleBool = true;
            // 
            // txt_CFGRadjust3
            // 
            this.txt_CFGRadjust3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txt_CFGRadjust3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_CFGRadjust3.Location = new System.Drawing.Point(133, 82);
            this.txt_CFGRadjust3.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CFGRadjust3.MaximumSize = new System.Drawing.Size(42, 40);
            this.txt_CFGRadjust3.MinimumSize = new System.Drawing.Size(42, 40);
            this.txt_CFGRadjust3.Name = "txt_CFGRadjust3";
            this.txt_CFGRadjust3.Size = new System.Drawing.Size(42, 40);
            this.txt_CFGRadjust3.TabIndex = 11;
            this.txt_CFGRadjust3.TextByteAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_CFGRadjust3.TextByteStatusEnum = CyveLin.All_ControlColors.ETextStatus.Clear;
            this.txt_CFGRadjust3.TextByteString = "";
            this.txt_CFGRadjust3.TitleBottomString = "|BYTEb|";
            this.txt_CFGRadjust3.TitleBottomVisibleBool = true;
            this.txt_CFGRadjust3.TitleTopString = "|CFGR3";
            this.txt_CFGRadjust3.TitleTopVisibleBool = true;
            // 
            // txt_CFGRadjust2
            // 
            this.txt_CFGRadjust2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txt_CFGRadjust2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_CFGRadjust2.Location = new System.Drawing.Point(91, 82);
            this.txt_CFGRadjust2.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CFGRadjust2.MaximumSize = new System.Drawing.Size(42, 40);
            this.txt_CFGRadjust2.MinimumSize = new System.Drawing.Size(42, 40);
            this.txt_CFGRadjust2.Name = "txt_CFGRadjust2";
            this.txt_CFGRadjust2.Size = new System.Drawing.Size(42, 40);
            this.txt_CFGRadjust2.TabIndex = 9;
            this.txt_CFGRadjust2.TextByteAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_CFGRadjust2.TextByteStatusEnum = CyveLin.All_ControlColors.ETextStatus.Clear;
            this.txt_CFGRadjust2.TextByteString = "";
            this.txt_CFGRadjust2.TitleBottomString = "|BYTEb|";
            this.txt_CFGRadjust2.TitleBottomVisibleBool = true;
            this.txt_CFGRadjust2.TitleTopString = "|CFGR2";
            this.txt_CFGRadjust2.TitleTopVisibleBool = true;
            // 
            // txt_CFGRadjust1
            // 
            this.txt_CFGRadjust1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txt_CFGRadjust1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_CFGRadjust1.Location = new System.Drawing.Point(49, 82);
            this.txt_CFGRadjust1.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CFGRadjust1.MaximumSize = new System.Drawing.Size(42, 40);
            this.txt_CFGRadjust1.MinimumSize = new System.Drawing.Size(42, 40);
            this.txt_CFGRadjust1.Name = "txt_CFGRadjust1";
            this.txt_CFGRadjust1.Size = new System.Drawing.Size(42, 40);
            this.txt_CFGRadjust1.TabIndex = 8;
            this.txt_CFGRadjust1.TextByteAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_CFGRadjust1.TextByteStatusEnum = CyveLin.All_ControlColors.ETextStatus.Clear;
            this.txt_CFGRadjust1.TextByteString = "";
            this.txt_CFGRadjust1.TitleBottomString = "|BYTEb|";
            this.txt_CFGRadjust1.TitleBottomVisibleBool = true;
            this.txt_CFGRadjust1.TitleTopString = "|CFGR1";
            this.txt_CFGRadjust1.TitleTopVisibleBool = true;
            // 
            // txt_CFGRadjust0
            // 
            this.txt_CFGRadjust0.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txt_CFGRadjust0.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_CFGRadjust0.Location = new System.Drawing.Point(7, 82);
            this.txt_CFGRadjust0.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CFGRadjust0.MaximumSize = new System.Drawing.Size(42, 40);
            this.txt_CFGRadjust0.MinimumSize = new System.Drawing.Size(42, 40);
            this.txt_CFGRadjust0.Name = "txt_CFGRadjust0";
            this.txt_CFGRadjust0.Size = new System.Drawing.Size(42, 40);
            this.txt_CFGRadjust0.TabIndex = 7;
            this.txt_CFGRadjust0.TextByteAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_CFGRadjust0.TextByteStatusEnum = CyveLin.All_ControlColors.ETextStatus.Clear;
            this.txt_CFGRadjust0.TextByteString = "";
            this.txt_CFGRadjust0.TitleBottomString = "|BYTEb|";
            this.txt_CFGRadjust0.TitleBottomVisibleBool = true;
            this.txt_CFGRadjust0.TitleTopString = "|CFGR0";
            this.txt_CFGRadjust0.TitleTopVisibleBool = true;
            // 
            // txt_CFGRread3
            // 
            this.txt_CFGRread3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txt_CFGRread3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_CFGRread3.Location = new System.Drawing.Point(133, 30);
            this.txt_CFGRread3.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CFGRread3.MaximumSize = new System.Drawing.Size(42, 40);
            this.txt_CFGRread3.MinimumSize = new System.Drawing.Size(42, 40);
            this.txt_CFGRread3.Name = "txt_CFGRread3";
            this.txt_CFGRread3.Size = new System.Drawing.Size(42, 40);
            this.txt_CFGRread3.TabIndex = 4;
            this.txt_CFGRread3.TextByteAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_CFGRread3.TextByteStatusEnum = CyveLin.All_ControlColors.ETextStatus.Clear;
            this.txt_CFGRread3.TextByteString = "";
            this.txt_CFGRread3.TitleBottomString = "|BYTEb|";
            this.txt_CFGRread3.TitleBottomVisibleBool = true;
            this.txt_CFGRread3.TitleTopString = "|CFGR3";
            this.txt_CFGRread3.TitleTopVisibleBool = true;
            // 
            // txt_CFGRread2
            // 
            this.txt_CFGRread2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txt_CFGRread2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_CFGRread2.Location = new System.Drawing.Point(91, 30);
            this.txt_CFGRread2.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CFGRread2.MaximumSize = new System.Drawing.Size(42, 40);
            this.txt_CFGRread2.MinimumSize = new System.Drawing.Size(42, 40);
            this.txt_CFGRread2.Name = "txt_CFGRread2";
            this.txt_CFGRread2.Size = new System.Drawing.Size(42, 40);
            this.txt_CFGRread2.TabIndex = 2;
            this.txt_CFGRread2.TextByteAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_CFGRread2.TextByteStatusEnum = CyveLin.All_ControlColors.ETextStatus.Clear;
            this.txt_CFGRread2.TextByteString = "";
            this.txt_CFGRread2.TitleBottomString = "|BYTEb|";
            this.txt_CFGRread2.TitleBottomVisibleBool = true;
            this.txt_CFGRread2.TitleTopString = "|CFGR2";
            this.txt_CFGRread2.TitleTopVisibleBool = true;
            // 
            // txt_CFGRread1
            // 
            this.txt_CFGRread1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txt_CFGRread1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_CFGRread1.Location = new System.Drawing.Point(49, 30);
            this.txt_CFGRread1.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CFGRread1.MaximumSize = new System.Drawing.Size(42, 40);
            this.txt_CFGRread1.MinimumSize = new System.Drawing.Size(42, 40);
            this.txt_CFGRread1.Name = "txt_CFGRread1";
            this.txt_CFGRread1.Size = new System.Drawing.Size(42, 40);
            this.txt_CFGRread1.TabIndex = 1;
            this.txt_CFGRread1.TextByteAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_CFGRread1.TextByteStatusEnum = CyveLin.All_ControlColors.ETextStatus.Clear;
            this.txt_CFGRread1.TextByteString = "";
            this.txt_CFGRread1.TitleBottomString = "|BYTEb|";
            this.txt_CFGRread1.TitleBottomVisibleBool = true;
            this.txt_CFGRread1.TitleTopString = "|CFGR1";
            this.txt_CFGRread1.TitleTopVisibleBool = true;
            // 
            // txt_CFGRread0
            // 
            this.txt_CFGRread0.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txt_CFGRread0.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_CFGRread0.Location = new System.Drawing.Point(7, 30);
            this.txt_CFGRread0.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CFGRread0.MaximumSize = new System.Drawing.Size(42, 40);
            this.txt_CFGRread0.MinimumSize = new System.Drawing.Size(42, 40);
            this.txt_CFGRread0.Name = "txt_CFGRread0";
            this.txt_CFGRread0.Size = new System.Drawing.Size(42, 40);
            this.txt_CFGRread0.TabIndex = 0;
            this.txt_CFGRread0.TextByteAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_CFGRread0.TextByteStatusEnum = CyveLin.All_ControlColors.ETextStatus.Clear;
            this.txt_CFGRread0.TextByteString = "";
            this.txt_CFGRread0.TitleBottomString = "|BYTEb|";
            this.txt_CFGRread0.TitleBottomVisibleBool = true;
            this.txt_CFGRread0.TitleTopString = "|CFGR0";
            this.txt_CFGRread0.TitleTopVisibleBool = true;
            // 
            // lbl_READ
            // 
            this.lbl_READ.AutoSize = true;
            this.lbl_READ.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_READ.Location = new System.Drawing.Point(5, 16);
            this.lbl_READ.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_READ.Name = "lbl_READ";
            this.lbl_READ.Size = new System.Drawing.Size(199, 14);
            this.lbl_READ.TabIndex = 3;
            this.lbl_READ.Text = "CONFIGURATION READ FROM OBDEREN680x";
            // 
            // Gbx_CFGRProto10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(270, 130);
            this.MinimumSize = new System.Drawing.Size(270, 130);
            this.Name = "Gbx_CFGRProto10";
            this.Size = new System.Drawing.Size(270, 130);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
