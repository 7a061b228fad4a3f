namespace CyveLin
{
    partial class Rdo_L0e_VoltsHex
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
            this.rdo_Hex = new System.Windows.Forms.RadioButton();
            this.rdo_Volts = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // rdo_Hex
            // 
            this.rdo_Hex.AutoSize = true;
            this.rdo_Hex.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_Hex.Location = new System.Drawing.Point(0, 14);
            this.rdo_Hex.Margin = new System.Windows.Forms.Padding(0);
            this.rdo_Hex.Name = "rdo_Hex";
            this.rdo_Hex.Size = new System.Drawing.Size(45, 18);
            this.rdo_Hex.TabIndex = 11;
            this.rdo_Hex.Text = "HEX";
            this.rdo_Hex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdo_Hex.UseVisualStyleBackColor = true;
            // 
            // rdo_Volts
            // 
            this.rdo_Volts.AutoSize = true;
            this.rdo_Volts.Checked = true;
            this.rdo_Volts.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_Volts.Location = new System.Drawing.Point(0, 0);
            this.rdo_Volts.Margin = new System.Windows.Forms.Padding(0);
            this.rdo_Volts.Name = "rdo_Volts";
            this.rdo_Volts.Size = new System.Drawing.Size(60, 18);
            this.rdo_Volts.TabIndex = 10;
            this.rdo_Volts.TabStop = true;
            this.rdo_Volts.Text = "VOLTS";
            this.rdo_Volts.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdo_Volts.UseVisualStyleBackColor = true;
            // 
            // Rdo_L0e_VoltsHex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rdo_Hex);
            this.Controls.Add(this.rdo_Volts);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(60, 32);
            this.MinimumSize = new System.Drawing.Size(60, 32);
            this.Name = "Rdo_VoltsHexProto1";
            this.Size = new System.Drawing.Size(60, 32);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
