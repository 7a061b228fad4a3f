namespace CyveLin
{
    partial class Gbx_L0e_03Temps
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBox1;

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

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gbx_TempProto3 = new Gbx_L1e_Temp();
            this.gbx_TempProto2 = new Gbx_L1e_Temp();
            this.gbx_TempProto1 = new Gbx_L1e_Temp();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gbx_TempProto3);
            this.groupBox1.Controls.Add(this.gbx_TempProto2);
            this.groupBox1.Controls.Add(this.gbx_TempProto1);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.MaximumSize = new System.Drawing.Size(136, 216);
            this.groupBox1.MinimumSize = new System.Drawing.Size(136, 216);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox1.Size = new System.Drawing.Size(136, 216);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "TEMPS";
            // 
            // gbx_TempProto3
            // 
            this.gbx_TempProto3.BackColor = System.Drawing.SystemColors.Control;
            this.gbx_TempProto3.CellHexUshort = ((ushort)(0));
            this.gbx_TempProto3.CellNumberInt = 0;
            this.gbx_TempProto3.CellVoltsFloat = 0F;
            this.gbx_TempProto3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbx_TempProto3.Location = new System.Drawing.Point(4, 14);
            this.gbx_TempProto3.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_TempProto3.MaximumSize = new System.Drawing.Size(130, 68);
            this.gbx_TempProto3.MinimumSize = new System.Drawing.Size(130, 68);
            this.gbx_TempProto3.Name = "gbx_TempProto3";
            this.gbx_TempProto3.NotSingleCellBool = false;
            this.gbx_TempProto3.ReadOnlyCheckedBool = false;
            this.gbx_TempProto3.SelfTestModeInt = 0;
            this.gbx_TempProto3.ShowHexBool = false;
            this.gbx_TempProto3.Size = new System.Drawing.Size(130, 68);
            this.gbx_TempProto3.TabIndex = 2;
            this.gbx_TempProto3.TempStatusEnum = All_ControlColors.ETempStatus.StandBy;
            this.gbx_TempProto3.TempTitleString = "ITMP";
            this.gbx_TempProto3.TextModeEnum = All_ControlColors.ETextStatus.NormalMatch;
            // 
            // gbx_TempProto2
            // 
            this.gbx_TempProto2.BackColor = System.Drawing.SystemColors.Control;
            this.gbx_TempProto2.CellHexUshort = ((ushort)(0));
            this.gbx_TempProto2.CellNumberInt = 0;
            this.gbx_TempProto2.CellVoltsFloat = 0F;
            this.gbx_TempProto2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbx_TempProto2.Location = new System.Drawing.Point(4, 146);
            this.gbx_TempProto2.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_TempProto2.MaximumSize = new System.Drawing.Size(130, 68);
            this.gbx_TempProto2.MinimumSize = new System.Drawing.Size(130, 68);
            this.gbx_TempProto2.Name = "gbx_TempProto2";
            this.gbx_TempProto2.NotSingleCellBool = false;
            this.gbx_TempProto2.ReadOnlyCheckedBool = false;
            this.gbx_TempProto2.SelfTestModeInt = 0;
            this.gbx_TempProto2.ShowHexBool = false;
            this.gbx_TempProto2.Size = new System.Drawing.Size(130, 68);
            this.gbx_TempProto2.TabIndex = 1;
            this.gbx_TempProto2.TempStatusEnum = All_ControlColors.ETempStatus.StandBy;
            this.gbx_TempProto2.TempTitleString = "ETMP2";
            this.gbx_TempProto2.TextModeEnum = All_ControlColors.ETextStatus.NormalMatch;
            // 
            // gbx_TempProto1
            // 
            this.gbx_TempProto1.BackColor = System.Drawing.SystemColors.Control;
            this.gbx_TempProto1.CellHexUshort = ((ushort)(0));
            this.gbx_TempProto1.CellNumberInt = 0;
            this.gbx_TempProto1.CellVoltsFloat = 0F;
            this.gbx_TempProto1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbx_TempProto1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbx_TempProto1.Location = new System.Drawing.Point(4, 80);
            this.gbx_TempProto1.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_TempProto1.MaximumSize = new System.Drawing.Size(130, 68);
            this.gbx_TempProto1.MinimumSize = new System.Drawing.Size(130, 68);
            this.gbx_TempProto1.Name = "gbx_TempProto1";
            this.gbx_TempProto1.NotSingleCellBool = false;
            this.gbx_TempProto1.ReadOnlyCheckedBool = false;
            this.gbx_TempProto1.SelfTestModeInt = 0;
            this.gbx_TempProto1.ShowHexBool = false;
            this.gbx_TempProto1.Size = new System.Drawing.Size(130, 68);
            this.gbx_TempProto1.TabIndex = 0;
            this.gbx_TempProto1.TempStatusEnum = All_ControlColors.ETempStatus.StandBy;
            this.gbx_TempProto1.TempTitleString = "ETMP1";
            this.gbx_TempProto1.TextModeEnum = All_ControlColors.ETextStatus.NormalMatch;
            // 
            // Gbx_L0e_03Temps
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(136, 216);
            this.MinimumSize = new System.Drawing.Size(136, 216);
            this.Name = "Gbx_3TempsProto9";
            this.Size = new System.Drawing.Size(136, 216);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
