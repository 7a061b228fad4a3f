namespace CyveLin
{
    partial class Gbx_L0e_12Cells6804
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
			this.gbx_CellProto12 = new CyveLin.Gbx_L1e_Cell();
			this.gbx_CellProto11 = new CyveLin.Gbx_L1e_Cell();
			this.gbx_CellProto10 = new CyveLin.Gbx_L1e_Cell();
			this.gbx_CellProto9 = new CyveLin.Gbx_L1e_Cell();
			this.gbx_CellProto8 = new CyveLin.Gbx_L1e_Cell();
			this.gbx_CellProto7 = new CyveLin.Gbx_L1e_Cell();
			this.gbx_CellProto6 = new CyveLin.Gbx_L1e_Cell();
			this.gbx_CellProto5 = new CyveLin.Gbx_L1e_Cell();
			this.gbx_CellProto4 = new CyveLin.Gbx_L1e_Cell();
			this.gbx_CellProto3 = new CyveLin.Gbx_L1e_Cell();
			this.gbx_CellProto2 = new CyveLin.Gbx_L1e_Cell();
			this.gbx_CellProto1 = new CyveLin.Gbx_L1e_Cell();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.gbx_CellProto12);
			this.groupBox1.Controls.Add(this.gbx_CellProto11);
			this.groupBox1.Controls.Add(this.gbx_CellProto10);
			this.groupBox1.Controls.Add(this.gbx_CellProto9);
			this.groupBox1.Controls.Add(this.gbx_CellProto8);
			this.groupBox1.Controls.Add(this.gbx_CellProto7);
			this.groupBox1.Controls.Add(this.gbx_CellProto6);
			this.groupBox1.Controls.Add(this.gbx_CellProto5);
			this.groupBox1.Controls.Add(this.gbx_CellProto4);
			this.groupBox1.Controls.Add(this.gbx_CellProto3);
			this.groupBox1.Controls.Add(this.gbx_CellProto2);
			this.groupBox1.Controls.Add(this.gbx_CellProto1);
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
			this.groupBox1.MaximumSize = new System.Drawing.Size(266, 414);
			this.groupBox1.MinimumSize = new System.Drawing.Size(266, 414);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
			this.groupBox1.Size = new System.Drawing.Size(266, 414);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "CURRENT BOARD";
			// 
			// gbx_CellProto12
			// 
			this.gbx_CellProto12.CellHexUshort = ((ushort)(0));
			this.gbx_CellProto12.CellNumberInt = 0;
			this.gbx_CellProto12.CellStatusEnum = CyveLin.All_ControlColors.ECellStatus.StandBy;
			this.gbx_CellProto12.CellVoltsFloat = 0F;
			this.gbx_CellProto12.DCCCheckedBool = false;
			this.gbx_CellProto12.DCCMaskStatusByte = ((byte)(0));
			this.gbx_CellProto12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbx_CellProto12.Location = new System.Drawing.Point(4, 14);
			this.gbx_CellProto12.Margin = new System.Windows.Forms.Padding(0);
			this.gbx_CellProto12.MaskCheckedBool = false;
			this.gbx_CellProto12.MaximumSize = new System.Drawing.Size(130, 68);
			this.gbx_CellProto12.MinimumSize = new System.Drawing.Size(130, 68);
			this.gbx_CellProto12.Name = "gbx_CellProto12";
			this.gbx_CellProto12.ReadOnlyCheckedBool = false;
			this.gbx_CellProto12.SelfTestModeInt = 0;
			this.gbx_CellProto12.ShowHexBool = false;
			this.gbx_CellProto12.NotSingleCellBool = false;
			this.gbx_CellProto12.Size = new System.Drawing.Size(130, 68);
			this.gbx_CellProto12.TabIndex = 11;
			// 
			// gbx_CellProto11
			// 
			this.gbx_CellProto11.CellHexUshort = ((ushort)(0));
			this.gbx_CellProto11.CellNumberInt = 0;
			this.gbx_CellProto11.CellStatusEnum = CyveLin.All_ControlColors.ECellStatus.StandBy;
			this.gbx_CellProto11.CellVoltsFloat = 0F;
			this.gbx_CellProto11.DCCCheckedBool = false;
			this.gbx_CellProto11.DCCMaskStatusByte = ((byte)(0));
			this.gbx_CellProto11.Location = new System.Drawing.Point(4, 80);
			this.gbx_CellProto11.Margin = new System.Windows.Forms.Padding(0);
			this.gbx_CellProto11.MaskCheckedBool = false;
			this.gbx_CellProto11.MaximumSize = new System.Drawing.Size(130, 68);
			this.gbx_CellProto11.MinimumSize = new System.Drawing.Size(130, 68);
			this.gbx_CellProto11.Name = "gbx_CellProto11";
			this.gbx_CellProto11.ReadOnlyCheckedBool = false;
			this.gbx_CellProto11.SelfTestModeInt = 0;
			this.gbx_CellProto11.ShowHexBool = false;
			this.gbx_CellProto11.NotSingleCellBool = false;
			this.gbx_CellProto11.Size = new System.Drawing.Size(130, 68);
			this.gbx_CellProto11.TabIndex = 10;
			// 
			// gbx_CellProto10
			// 
			this.gbx_CellProto10.CellHexUshort = ((ushort)(0));
			this.gbx_CellProto10.CellNumberInt = 0;
			this.gbx_CellProto10.CellStatusEnum = CyveLin.All_ControlColors.ECellStatus.StandBy;
			this.gbx_CellProto10.CellVoltsFloat = 0F;
			this.gbx_CellProto10.DCCCheckedBool = false;
			this.gbx_CellProto10.DCCMaskStatusByte = ((byte)(0));
			this.gbx_CellProto10.Location = new System.Drawing.Point(4, 146);
			this.gbx_CellProto10.Margin = new System.Windows.Forms.Padding(0);
			this.gbx_CellProto10.MaskCheckedBool = false;
			this.gbx_CellProto10.MaximumSize = new System.Drawing.Size(130, 68);
			this.gbx_CellProto10.MinimumSize = new System.Drawing.Size(130, 68);
			this.gbx_CellProto10.Name = "gbx_CellProto10";
			this.gbx_CellProto10.ReadOnlyCheckedBool = false;
			this.gbx_CellProto10.SelfTestModeInt = 0;
			this.gbx_CellProto10.ShowHexBool = false;
			this.gbx_CellProto10.NotSingleCellBool = false;
			this.gbx_CellProto10.Size = new System.Drawing.Size(130, 68);
			this.gbx_CellProto10.TabIndex = 9;
			// 
			// gbx_CellProto9
			// 
			this.gbx_CellProto9.CellHexUshort = ((ushort)(0));
			this.gbx_CellProto9.CellNumberInt = 0;
			this.gbx_CellProto9.CellStatusEnum = CyveLin.All_ControlColors.ECellStatus.StandBy;
			this.gbx_CellProto9.CellVoltsFloat = 0F;
			this.gbx_CellProto9.DCCCheckedBool = false;
			this.gbx_CellProto9.DCCMaskStatusByte = ((byte)(0));
			this.gbx_CellProto9.Location = new System.Drawing.Point(4, 212);
			this.gbx_CellProto9.Margin = new System.Windows.Forms.Padding(0);
			this.gbx_CellProto9.MaskCheckedBool = false;
			this.gbx_CellProto9.MaximumSize = new System.Drawing.Size(130, 68);
			this.gbx_CellProto9.MinimumSize = new System.Drawing.Size(130, 68);
			this.gbx_CellProto9.Name = "gbx_CellProto9";
			this.gbx_CellProto9.ReadOnlyCheckedBool = false;
			this.gbx_CellProto9.SelfTestModeInt = 0;
			this.gbx_CellProto9.ShowHexBool = false;
			this.gbx_CellProto9.NotSingleCellBool = false;
			this.gbx_CellProto9.Size = new System.Drawing.Size(130, 68);
			this.gbx_CellProto9.TabIndex = 8;
			// 
			// gbx_CellProto8
			// 
			this.gbx_CellProto8.CellHexUshort = ((ushort)(0));
			this.gbx_CellProto8.CellNumberInt = 0;
			this.gbx_CellProto8.CellStatusEnum = CyveLin.All_ControlColors.ECellStatus.StandBy;
			this.gbx_CellProto8.CellVoltsFloat = 0F;
			this.gbx_CellProto8.DCCCheckedBool = false;
			this.gbx_CellProto8.DCCMaskStatusByte = ((byte)(0));
			this.gbx_CellProto8.Location = new System.Drawing.Point(4, 278);
			this.gbx_CellProto8.Margin = new System.Windows.Forms.Padding(0);
			this.gbx_CellProto8.MaskCheckedBool = false;
			this.gbx_CellProto8.MaximumSize = new System.Drawing.Size(130, 68);
			this.gbx_CellProto8.MinimumSize = new System.Drawing.Size(130, 68);
			this.gbx_CellProto8.Name = "gbx_CellProto8";
			this.gbx_CellProto8.ReadOnlyCheckedBool = false;
			this.gbx_CellProto8.SelfTestModeInt = 0;
			this.gbx_CellProto8.ShowHexBool = false;
			this.gbx_CellProto8.NotSingleCellBool = false;
			this.gbx_CellProto8.Size = new System.Drawing.Size(130, 68);
			this.gbx_CellProto8.TabIndex = 7;
			// 
			// gbx_CellProto7
			// 
			this.gbx_CellProto7.CellHexUshort = ((ushort)(0));
			this.gbx_CellProto7.CellNumberInt = 0;
			this.gbx_CellProto7.CellStatusEnum = CyveLin.All_ControlColors.ECellStatus.StandBy;
			this.gbx_CellProto7.CellVoltsFloat = 0F;
			this.gbx_CellProto7.DCCCheckedBool = false;
			this.gbx_CellProto7.DCCMaskStatusByte = ((byte)(0));
			this.gbx_CellProto7.Location = new System.Drawing.Point(4, 344);
			this.gbx_CellProto7.Margin = new System.Windows.Forms.Padding(0);
			this.gbx_CellProto7.MaskCheckedBool = false;
			this.gbx_CellProto7.MaximumSize = new System.Drawing.Size(130, 68);
			this.gbx_CellProto7.MinimumSize = new System.Drawing.Size(130, 68);
			this.gbx_CellProto7.Name = "gbx_CellProto7";
			this.gbx_CellProto7.ReadOnlyCheckedBool = false;
			this.gbx_CellProto7.SelfTestModeInt = 0;
			this.gbx_CellProto7.ShowHexBool = false;
			this.gbx_CellProto7.NotSingleCellBool = false;
			this.gbx_CellProto7.Size = new System.Drawing.Size(130, 68);
			this.gbx_CellProto7.TabIndex = 6;
			// 
			// gbx_CellProto6
			// 
			this.gbx_CellProto6.CellHexUshort = ((ushort)(0));
			this.gbx_CellProto6.CellNumberInt = 0;
			this.gbx_CellProto6.CellStatusEnum = CyveLin.All_ControlColors.ECellStatus.StandBy;
			this.gbx_CellProto6.CellVoltsFloat = 0F;
			this.gbx_CellProto6.DCCCheckedBool = false;
			this.gbx_CellProto6.DCCMaskStatusByte = ((byte)(0));
			this.gbx_CellProto6.Location = new System.Drawing.Point(134, 14);
			this.gbx_CellProto6.Margin = new System.Windows.Forms.Padding(0);
			this.gbx_CellProto6.MaskCheckedBool = false;
			this.gbx_CellProto6.MaximumSize = new System.Drawing.Size(130, 68);
			this.gbx_CellProto6.MinimumSize = new System.Drawing.Size(130, 68);
			this.gbx_CellProto6.Name = "gbx_CellProto6";
			this.gbx_CellProto6.ReadOnlyCheckedBool = false;
			this.gbx_CellProto6.SelfTestModeInt = 0;
			this.gbx_CellProto6.ShowHexBool = false;
			this.gbx_CellProto6.NotSingleCellBool = false;
			this.gbx_CellProto6.Size = new System.Drawing.Size(130, 68);
			this.gbx_CellProto6.TabIndex = 5;
			// 
			// gbx_CellProto5
			// 
			this.gbx_CellProto5.CellHexUshort = ((ushort)(0));
			this.gbx_CellProto5.CellNumberInt = 0;
			this.gbx_CellProto5.CellStatusEnum = CyveLin.All_ControlColors.ECellStatus.StandBy;
			this.gbx_CellProto5.CellVoltsFloat = 0F;
			this.gbx_CellProto5.DCCCheckedBool = false;
			this.gbx_CellProto5.DCCMaskStatusByte = ((byte)(0));
			this.gbx_CellProto5.Location = new System.Drawing.Point(134, 80);
			this.gbx_CellProto5.Margin = new System.Windows.Forms.Padding(0);
			this.gbx_CellProto5.MaskCheckedBool = false;
			this.gbx_CellProto5.MaximumSize = new System.Drawing.Size(130, 68);
			this.gbx_CellProto5.MinimumSize = new System.Drawing.Size(130, 68);
			this.gbx_CellProto5.Name = "gbx_CellProto5";
			this.gbx_CellProto5.ReadOnlyCheckedBool = false;
			this.gbx_CellProto5.SelfTestModeInt = 0;
			this.gbx_CellProto5.ShowHexBool = false;
			this.gbx_CellProto5.NotSingleCellBool = false;
			this.gbx_CellProto5.Size = new System.Drawing.Size(130, 68);
			this.gbx_CellProto5.TabIndex = 4;
			// 
			// gbx_CellProto4
			// 
			this.gbx_CellProto4.CellHexUshort = ((ushort)(0));
			this.gbx_CellProto4.CellNumberInt = 0;
			this.gbx_CellProto4.CellStatusEnum = CyveLin.All_ControlColors.ECellStatus.StandBy;
			this.gbx_CellProto4.CellVoltsFloat = 0F;
			this.gbx_CellProto4.DCCCheckedBool = false;
			this.gbx_CellProto4.DCCMaskStatusByte = ((byte)(0));
			this.gbx_CellProto4.Location = new System.Drawing.Point(134, 146);
			this.gbx_CellProto4.Margin = new System.Windows.Forms.Padding(0);
			this.gbx_CellProto4.MaskCheckedBool = false;
			this.gbx_CellProto4.MaximumSize = new System.Drawing.Size(130, 68);
			this.gbx_CellProto4.MinimumSize = new System.Drawing.Size(130, 68);
			this.gbx_CellProto4.Name = "gbx_CellProto4";
			this.gbx_CellProto4.ReadOnlyCheckedBool = false;
			this.gbx_CellProto4.SelfTestModeInt = 0;
			this.gbx_CellProto4.ShowHexBool = false;
			this.gbx_CellProto4.NotSingleCellBool = false;
			this.gbx_CellProto4.Size = new System.Drawing.Size(130, 68);
			this.gbx_CellProto4.TabIndex = 3;
			// 
			// gbx_CellProto3
			// 
			this.gbx_CellProto3.CellHexUshort = ((ushort)(0));
			this.gbx_CellProto3.CellNumberInt = 0;
			this.gbx_CellProto3.CellStatusEnum = CyveLin.All_ControlColors.ECellStatus.StandBy;
			this.gbx_CellProto3.CellVoltsFloat = 0F;
			this.gbx_CellProto3.DCCCheckedBool = false;
			this.gbx_CellProto3.DCCMaskStatusByte = ((byte)(0));
			this.gbx_CellProto3.Location = new System.Drawing.Point(134, 212);
			this.gbx_CellProto3.Margin = new System.Windows.Forms.Padding(0);
			this.gbx_CellProto3.MaskCheckedBool = false;
			this.gbx_CellProto3.MaximumSize = new System.Drawing.Size(130, 68);
			this.gbx_CellProto3.MinimumSize = new System.Drawing.Size(130, 68);
			this.gbx_CellProto3.Name = "gbx_CellProto3";
			this.gbx_CellProto3.ReadOnlyCheckedBool = false;
			this.gbx_CellProto3.SelfTestModeInt = 0;
			this.gbx_CellProto3.ShowHexBool = false;
			this.gbx_CellProto3.NotSingleCellBool = false;
			this.gbx_CellProto3.Size = new System.Drawing.Size(130, 68);
			this.gbx_CellProto3.TabIndex = 2;
			// 
			// gbx_CellProto2
			// 
			this.gbx_CellProto2.CellHexUshort = ((ushort)(0));
			this.gbx_CellProto2.CellNumberInt = 0;
			this.gbx_CellProto2.CellStatusEnum = CyveLin.All_ControlColors.ECellStatus.StandBy;
			this.gbx_CellProto2.CellVoltsFloat = 0F;
			this.gbx_CellProto2.DCCCheckedBool = false;
			this.gbx_CellProto2.DCCMaskStatusByte = ((byte)(0));
			this.gbx_CellProto2.Location = new System.Drawing.Point(134, 278);
			this.gbx_CellProto2.Margin = new System.Windows.Forms.Padding(0);
			this.gbx_CellProto2.MaskCheckedBool = false;
			this.gbx_CellProto2.MaximumSize = new System.Drawing.Size(130, 68);
			this.gbx_CellProto2.MinimumSize = new System.Drawing.Size(130, 68);
			this.gbx_CellProto2.Name = "gbx_CellProto2";
			this.gbx_CellProto2.ReadOnlyCheckedBool = false;
			this.gbx_CellProto2.SelfTestModeInt = 0;
			this.gbx_CellProto2.ShowHexBool = false;
			this.gbx_CellProto2.NotSingleCellBool = false;
			this.gbx_CellProto2.Size = new System.Drawing.Size(130, 68);
			this.gbx_CellProto2.TabIndex = 1;
			// 
			// gbx_CellProto1
			// 
			this.gbx_CellProto1.CellHexUshort = ((ushort)(0));
			this.gbx_CellProto1.CellNumberInt = 0;
			this.gbx_CellProto1.CellStatusEnum = CyveLin.All_ControlColors.ECellStatus.StandBy;
			this.gbx_CellProto1.CellVoltsFloat = 0F;
			this.gbx_CellProto1.DCCCheckedBool = false;
			this.gbx_CellProto1.DCCMaskStatusByte = ((byte)(0));
			this.gbx_CellProto1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbx_CellProto1.Location = new System.Drawing.Point(134, 344);
			this.gbx_CellProto1.Margin = new System.Windows.Forms.Padding(0);
			this.gbx_CellProto1.MaskCheckedBool = false;
			this.gbx_CellProto1.MaximumSize = new System.Drawing.Size(130, 68);
			this.gbx_CellProto1.MinimumSize = new System.Drawing.Size(130, 68);
			this.gbx_CellProto1.Name = "gbx_CellProto1";
			this.gbx_CellProto1.ReadOnlyCheckedBool = false;
			this.gbx_CellProto1.SelfTestModeInt = 0;
			this.gbx_CellProto1.ShowHexBool = false;
			this.gbx_CellProto1.NotSingleCellBool = false;
			this.gbx_CellProto1.Size = new System.Drawing.Size(130, 68);
			this.gbx_CellProto1.TabIndex = 0;
			// 
			// Gbx_12CellsProto10
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox1);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.MaximumSize = new System.Drawing.Size(266, 414);
			this.MinimumSize = new System.Drawing.Size(266, 414);
			this.Name = "Gbx_12CellsProto10";
			this.Size = new System.Drawing.Size(266, 414);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.GroupBox groupBox1;
		private Gbx_L1e_Cell gbx_CellProto1;
		private Gbx_L1e_Cell gbx_CellProto2;
		private Gbx_L1e_Cell gbx_CellProto12;
		private Gbx_L1e_Cell gbx_CellProto11;
		private Gbx_L1e_Cell gbx_CellProto10;
		private Gbx_L1e_Cell gbx_CellProto9;
		private Gbx_L1e_Cell gbx_CellProto8;
		private Gbx_L1e_Cell gbx_CellProto7;
		private Gbx_L1e_Cell gbx_CellProto6;
		private Gbx_L1e_Cell gbx_CellProto5;
		private Gbx_L1e_Cell gbx_CellProto4;
		private Gbx_L1e_Cell gbx_CellProto3;
    }
}
