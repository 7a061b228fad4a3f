namespace CyveLin
{
    partial class Gbx_L0e_VUVVOV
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
            this.lbl_VUVmaxFloat = new System.Windows.Forms.Label();
            this.lbl_VUVminFloat = new System.Windows.Forms.Label();
            this.num_VUV = new System.Windows.Forms.NumericUpDown();
            this.lbl_VUVenter = new System.Windows.Forms.Label();
            this.lbl_VOVmaxFloat = new System.Windows.Forms.Label();
            this.lbl_VOVminFloat = new System.Windows.Forms.Label();
            this.num_VOV = new System.Windows.Forms.NumericUpDown();
            this.lbl_VOVenter = new System.Windows.Forms.Label();
            this.rdo_Custom = new System.Windows.Forms.RadioButton();
            this.rdo_Global = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_VUV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_VOV)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbl_VUVmaxFloat);
            this.groupBox1.Controls.Add(this.lbl_VUVminFloat);
            this.groupBox1.Controls.Add(this.num_VUV);
            this.groupBox1.Controls.Add(this.lbl_VUVenter);
            this.groupBox1.Controls.Add(this.lbl_VOVmaxFloat);
            this.groupBox1.Controls.Add(this.lbl_VOVminFloat);
            this.groupBox1.Controls.Add(this.num_VOV);
            this.groupBox1.Controls.Add(this.lbl_VOVenter);
            this.groupBox1.Controls.Add(this.rdo_Custom);
            this.groupBox1.Controls.Add(this.rdo_Global);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.MaximumSize = new System.Drawing.Size(142, 150);
            this.groupBox1.MinimumSize = new System.Drawing.Size(142, 150);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox1.Size = new System.Drawing.Size(142, 150);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "SET VOLTAGE LIMITS";
            // 
            // lbl_VUVmaxFloat
            // 
            this.lbl_VUVmaxFloat.AutoSize = true;
            this.lbl_VUVmaxFloat.Location = new System.Drawing.Point(81, 125);
            this.lbl_VUVmaxFloat.Name = "lbl_VUVmaxFloat";
            this.lbl_VUVmaxFloat.Size = new System.Drawing.Size(53, 13);
            this.lbl_VUVmaxFloat.TabIndex = 305;
            this.lbl_VUVmaxFloat.Text = "to 5.376V";
            this.lbl_VUVmaxFloat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_VUVminFloat
            // 
            this.lbl_VUVminFloat.AutoSize = true;
            this.lbl_VUVminFloat.Location = new System.Drawing.Point(89, 113);
            this.lbl_VUVminFloat.Name = "lbl_VUVminFloat";
            this.lbl_VUVminFloat.Size = new System.Drawing.Size(44, 13);
            this.lbl_VUVminFloat.TabIndex = 304;
            this.lbl_VUVminFloat.Text = "-0.744V";
            this.lbl_VUVminFloat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // num_VUV
            // 
            this.num_VUV.DecimalPlaces = 3;
            this.num_VUV.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.num_VUV.Increment = new decimal(new int[] {
            24,
            0,
            0,
            196608});
            this.num_VUV.Location = new System.Drawing.Point(12, 116);
            this.num_VUV.Margin = new System.Windows.Forms.Padding(0);
            this.num_VUV.Maximum = new decimal(new int[] {
            5376,
            0,
            0,
            196608});
            this.num_VUV.MaximumSize = new System.Drawing.Size(63, 0);
            this.num_VUV.Minimum = new decimal(new int[] {
            744,
            0,
            0,
            -2147287040});
            this.num_VUV.MinimumSize = new System.Drawing.Size(63, 0);
            this.num_VUV.Name = "num_VUV";
            this.num_VUV.Size = new System.Drawing.Size(63, 23);
            this.num_VUV.TabIndex = 303;
            this.num_VUV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num_VUV.Value = new decimal(new int[] {
            744,
            0,
            0,
            -2147287040});
            // 
            // lbl_VUVenter
            // 
            this.lbl_VUVenter.AutoSize = true;
            this.lbl_VUVenter.Location = new System.Drawing.Point(9, 99);
            this.lbl_VUVenter.Name = "lbl_VUVenter";
            this.lbl_VUVenter.Size = new System.Drawing.Size(121, 13);
            this.lbl_VUVenter.TabIndex = 302;
            this.lbl_VUVenter.Text = "Enter VUV Undevoltage";
            // 
            // lbl_VOVmaxFloat
            // 
            this.lbl_VOVmaxFloat.AutoSize = true;
            this.lbl_VOVmaxFloat.Location = new System.Drawing.Point(81, 72);
            this.lbl_VOVmaxFloat.Name = "lbl_VOVmaxFloat";
            this.lbl_VOVmaxFloat.Size = new System.Drawing.Size(53, 13);
            this.lbl_VOVmaxFloat.TabIndex = 301;
            this.lbl_VOVmaxFloat.Text = "to 5.352V";
            this.lbl_VOVmaxFloat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_VOVminFloat
            // 
            this.lbl_VOVminFloat.AutoSize = true;
            this.lbl_VOVminFloat.Location = new System.Drawing.Point(89, 60);
            this.lbl_VOVminFloat.Name = "lbl_VOVminFloat";
            this.lbl_VOVminFloat.Size = new System.Drawing.Size(44, 13);
            this.lbl_VOVminFloat.TabIndex = 300;
            this.lbl_VOVminFloat.Text = "-0.768V";
            this.lbl_VOVminFloat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // num_VOV
            // 
            this.num_VOV.DecimalPlaces = 3;
            this.num_VOV.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.num_VOV.Increment = new decimal(new int[] {
            24,
            0,
            0,
            196608});
            this.num_VOV.Location = new System.Drawing.Point(12, 63);
            this.num_VOV.Margin = new System.Windows.Forms.Padding(0);
            this.num_VOV.Maximum = new decimal(new int[] {
            5352,
            0,
            0,
            196608});
            this.num_VOV.MaximumSize = new System.Drawing.Size(63, 0);
            this.num_VOV.Minimum = new decimal(new int[] {
            768,
            0,
            0,
            -2147287040});
            this.num_VOV.MinimumSize = new System.Drawing.Size(63, 0);
            this.num_VOV.Name = "num_VOV";
            this.num_VOV.Size = new System.Drawing.Size(63, 23);
            this.num_VOV.TabIndex = 299;
            this.num_VOV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num_VOV.Value = new decimal(new int[] {
            768,
            0,
            0,
            -2147287040});
            // 
            // lbl_VOVenter
            // 
            this.lbl_VOVenter.AutoSize = true;
            this.lbl_VOVenter.Location = new System.Drawing.Point(9, 46);
            this.lbl_VOVenter.Name = "lbl_VOVenter";
            this.lbl_VOVenter.Size = new System.Drawing.Size(118, 13);
            this.lbl_VOVenter.TabIndex = 298;
            this.lbl_VOVenter.Text = "Enter VOV Overvoltage";
            // 
            // rdo_Custom
            // 
            this.rdo_Custom.AutoSize = true;
            this.rdo_Custom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_Custom.Location = new System.Drawing.Point(12, 28);
            this.rdo_Custom.Margin = new System.Windows.Forms.Padding(0);
            this.rdo_Custom.Name = "rdo_Custom";
            this.rdo_Custom.Size = new System.Drawing.Size(107, 18);
            this.rdo_Custom.TabIndex = 297;
            this.rdo_Custom.Text = "CUSTOM BRD# 1";
            this.rdo_Custom.UseVisualStyleBackColor = true;
            // 
            // rdo_Global
            // 
            this.rdo_Global.AutoSize = true;
            this.rdo_Global.Checked = true;
            this.rdo_Global.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_Global.Location = new System.Drawing.Point(12, 14);
            this.rdo_Global.Margin = new System.Windows.Forms.Padding(0);
            this.rdo_Global.Name = "rdo_Global";
            this.rdo_Global.Size = new System.Drawing.Size(121, 18);
            this.rdo_Global.TabIndex = 296;
            this.rdo_Global.TabStop = true;
            this.rdo_Global.Text = "GLOBAL VUV VOV";
            this.rdo_Global.UseVisualStyleBackColor = true;
            // 
            // Gbx_L0e_VUVVOV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(144, 152);
            this.MinimumSize = new System.Drawing.Size(144, 152);
            this.Name = "Gbx_VUVVOVProto6";
            this.Size = new System.Drawing.Size(144, 152);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_VUV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_VOV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbl_VUVmaxFloat;
        private System.Windows.Forms.Label lbl_VUVminFloat;
        private System.Windows.Forms.NumericUpDown num_VUV;
        private System.Windows.Forms.Label lbl_VUVenter;
        private System.Windows.Forms.Label lbl_VOVmaxFloat;
        private System.Windows.Forms.Label lbl_VOVminFloat;
        private System.Windows.Forms.NumericUpDown num_VOV;
        private System.Windows.Forms.Label lbl_VOVenter;
        private System.Windows.Forms.RadioButton rdo_Custom;
        private System.Windows.Forms.RadioButton rdo_Global;
    }
}
