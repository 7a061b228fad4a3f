namespace CyveLin
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using CyveLin;

    partial class Gbx_Lv0_CellBase
    {
        private IContainer components;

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
        /// Designer support - do not use the code editor to modify
        /// the contents of this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbx_CellBase = new System.Windows.Forms.GroupBox();
            this.chk_ReadOnly = new System.Windows.Forms.CheckBox();
            this.lbl_ReadOnly = new System.Windows.Forms.Label();
            this.txt_VoltHexProto1 = new CyveLin.Txt_L0e_VoltsHex();
            this.gbx_CellBase.SuspendLayout();
            this.SuspendLayout();
            // gbx_CellBase
            this.gbx_CellBase.Controls.Add(this.chk_ReadOnly);
            this.gbx_CellBase.Controls.Add(this.lbl_ReadOnly);
            this.gbx_CellBase.Controls.Add(this.txt_VoltHexProto1);
            this.gbx_CellBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbx_CellBase.Location = new System.Drawing.Point(0, 0);
            this.gbx_CellBase.MaximumSize = new System.Drawing.Size(128, 66);
            this.gbx_CellBase.MinimumSize = new System.Drawing.Size(128, 66);
            this.gbx_CellBase.Name = "gbx_CellBase";
            this.gbx_CellBase.Size = new System.Drawing.Size(128, 66);
            this.gbx_CellBase.TabIndex = 0;
            this.gbx_CellBase.TabStop = false;
            // chk_ReadOnly
            this.chk_ReadOnly.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_ReadOnly.AutoSize = true;
            this.chk_ReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.chk_ReadOnly.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_ReadOnly.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_ReadOnly.Location = new System.Drawing.Point(110, 10);
            this.chk_ReadOnly.Margin = new System.Windows.Forms.Padding(0);
            this.chk_ReadOnly.Name = "chk_ReadOnly";
            this.chk_ReadOnly.Size = new System.Drawing.Size(15, 14);
            this.chk_ReadOnly.TabIndex = 1;
            this.chk_ReadOnly.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_ReadOnly.UseVisualStyleBackColor = false;
            // lbl_ReadOnly
            this.lbl_ReadOnly.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ReadOnly.Location = new System.Drawing.Point(52, 10);
            this.lbl_ReadOnly.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ReadOnly.MaximumSize = new System.Drawing.Size(60, 14);
            this.lbl_ReadOnly.MinimumSize = new System.Drawing.Size(60, 14);
            this.lbl_ReadOnly.Name = "lbl_ReadOnly";
            this.lbl_ReadOnly.Size = new System.Drawing.Size(60, 14);
            this.lbl_ReadOnly.TabIndex = 6;
            this.lbl_ReadOnly.Text = "READ Only";
            this.lbl_ReadOnly.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // txt_VoltHexProto1
            this.txt_VoltHexProto1.CellHexUshort = ((ushort)(0));
            this.txt_VoltHexProto1.CellVoltsFloat = 0F;
            this.txt_VoltHexProto1.Location = new System.Drawing.Point(42, 26);
            this.txt_VoltHexProto1.Margin = new System.Windows.Forms.Padding(0);
            this.txt_VoltHexProto1.MaximumSize = new System.Drawing.Size(84, 22);
            this.txt_VoltHexProto1.MinimumSize = new System.Drawing.Size(84, 22);
            this.txt_VoltHexProto1.Name = "txt_VoltHexProto1";
            this.txt_VoltHexProto1.SelfTestModeInt = 0;
            this.txt_VoltHexProto1.ShowHexBool = false;
            this.txt_VoltHexProto1.Size = new System.Drawing.Size(84, 22);
            this.txt_VoltHexProto1.TabIndex = 5;
            this.txt_VoltHexProto1.TextModeEnum = All_ControlColors.ETextStatus.NormalMatch;
            // Gbx_CellBase3
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.gbx_CellBase);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(130, 68);
            this.MinimumSize = new System.Drawing.Size(130, 68);
            this.Name = "Gbx_CellBase3";
            this.Size = new System.Drawing.Size(130, 68);
            this.gbx_CellBase.ResumeLayout(false);
            this.gbx_CellBase.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
