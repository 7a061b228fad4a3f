namespace CyveLin
{
    partial class Gbx_L0e_CONTINUOUSCells6804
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
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.lbl_DCCPermit = new System.Windows.Forms.Label();
            this.lbl_Normal = new System.Windows.Forms.Label();
            this.rdo_ADCVAXDC = new System.Windows.Forms.RadioButton();
            this.lbl_ADCVAXDC = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rdo_ADOWDC = new System.Windows.Forms.RadioButton();
            this.lbl_ADOWDC = new System.Windows.Forms.Label();
            this.rdo_ADCVDC = new System.Windows.Forms.RadioButton();
            this.lbl_ADCVDC = new System.Windows.Forms.Label();
            this.rdo_ADCVAX = new System.Windows.Forms.RadioButton();
            this.lbl_ADCVAX = new System.Windows.Forms.Label();
            this.lbl_DCCReleases = new System.Windows.Forms.Label();
            this.rdo_ADOW = new System.Windows.Forms.RadioButton();
            this.lbl_ADOW = new System.Windows.Forms.Label();
            this.rdo_ADCV = new System.Windows.Forms.RadioButton();
            this.lbl_ADCV = new System.Windows.Forms.Label();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.lbl_DCCPermit);
            this.groupBox.Controls.Add(this.lbl_Normal);
            this.groupBox.Controls.Add(this.rdo_ADCVAXDC);
            this.groupBox.Controls.Add(this.lbl_ADCVAXDC);
            this.groupBox.Controls.Add(this.label2);
            this.groupBox.Controls.Add(this.rdo_ADOWDC);
            this.groupBox.Controls.Add(this.lbl_ADOWDC);
            this.groupBox.Controls.Add(this.rdo_ADCVDC);
            this.groupBox.Controls.Add(this.lbl_ADCVDC);
            this.groupBox.Controls.Add(this.rdo_ADCVAX);
            this.groupBox.Controls.Add(this.lbl_ADCVAX);
            this.groupBox.Controls.Add(this.lbl_DCCReleases);
            this.groupBox.Controls.Add(this.rdo_ADOW);
            this.groupBox.Controls.Add(this.lbl_ADOW);
            this.groupBox.Controls.Add(this.rdo_ADCV);
            this.groupBox.Controls.Add(this.lbl_ADCV);
            this.groupBox.Location = new System.Drawing.Point(0, 0);
            this.groupBox.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox.MaximumSize = new System.Drawing.Size(108, 158);
            this.groupBox.MinimumSize = new System.Drawing.Size(108, 158);
            this.groupBox.Name = "groupBox";
            this.groupBox.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox.Size = new System.Drawing.Size(108, 158);
            this.groupBox.TabIndex = 360;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "CONTINUOUS";
            // 
            // lbl_DCCPermit
            // 
            this.lbl_DCCPermit.AutoSize = true;
            this.lbl_DCCPermit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DCCPermit.Location = new System.Drawing.Point(2, 84);
            this.lbl_DCCPermit.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_DCCPermit.MinimumSize = new System.Drawing.Size(69, 14);
            this.lbl_DCCPermit.Name = "lbl_DCCPermit";
            this.lbl_DCCPermit.Size = new System.Drawing.Size(73, 14);
            this.lbl_DCCPermit.TabIndex = 462;
            this.lbl_DCCPermit.Text = "DCC PERMIT";
            // 
            // lbl_Normal
            // 
            this.lbl_Normal.AutoSize = true;
            this.lbl_Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Normal.Location = new System.Drawing.Point(2, 14);
            this.lbl_Normal.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Normal.MinimumSize = new System.Drawing.Size(69, 14);
            this.lbl_Normal.Name = "lbl_Normal";
            this.lbl_Normal.Size = new System.Drawing.Size(69, 14);
            this.lbl_Normal.TabIndex = 461;
            this.lbl_Normal.Text = "NORMAL";
            // 
            // rdo_ADCVAXDC
            // 
            this.rdo_ADCVAXDC.AutoSize = true;
            this.rdo_ADCVAXDC.Location = new System.Drawing.Point(3, 140);
            this.rdo_ADCVAXDC.Margin = new System.Windows.Forms.Padding(0);
            this.rdo_ADCVAXDC.MaximumSize = new System.Drawing.Size(14, 13);
            this.rdo_ADCVAXDC.MinimumSize = new System.Drawing.Size(14, 13);
            this.rdo_ADCVAXDC.Name = "rdo_ADCVAXDC";
            this.rdo_ADCVAXDC.Size = new System.Drawing.Size(14, 13);
            this.rdo_ADCVAXDC.TabIndex = 459;
            this.rdo_ADCVAXDC.UseVisualStyleBackColor = true;
            // 
            // lbl_ADCVAXDC
            // 
            this.lbl_ADCVAXDC.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ADCVAXDC.Location = new System.Drawing.Point(14, 140);
            this.lbl_ADCVAXDC.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ADCVAXDC.MinimumSize = new System.Drawing.Size(53, 14);
            this.lbl_ADCVAXDC.Name = "lbl_ADCVAXDC";
            this.lbl_ADCVAXDC.Size = new System.Drawing.Size(90, 14);
            this.lbl_ADCVAXDC.TabIndex = 460;
            this.lbl_ADCVAXDC.Text = "STCELLDC+AUX";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(2, 98);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.MinimumSize = new System.Drawing.Size(69, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 14);
            this.label2.TabIndex = 458;
            this.label2.Text = "DCC REMAINS";
            // 
            // rdo_ADOWDC
            // 
            this.rdo_ADOWDC.AutoSize = true;
            this.rdo_ADOWDC.Location = new System.Drawing.Point(3, 126);
            this.rdo_ADOWDC.Margin = new System.Windows.Forms.Padding(0);
            this.rdo_ADOWDC.MaximumSize = new System.Drawing.Size(14, 13);
            this.rdo_ADOWDC.MinimumSize = new System.Drawing.Size(14, 13);
            this.rdo_ADOWDC.Name = "rdo_ADOWDC";
            this.rdo_ADOWDC.Size = new System.Drawing.Size(14, 13);
            this.rdo_ADOWDC.TabIndex = 455;
            this.rdo_ADOWDC.UseVisualStyleBackColor = true;
            // 
            // lbl_ADOWDC
            // 
            this.lbl_ADOWDC.AutoSize = true;
            this.lbl_ADOWDC.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ADOWDC.Location = new System.Drawing.Point(14, 126);
            this.lbl_ADOWDC.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ADOWDC.MinimumSize = new System.Drawing.Size(62, 14);
            this.lbl_ADOWDC.Name = "lbl_ADOWDC";
            this.lbl_ADOWDC.Size = new System.Drawing.Size(89, 14);
            this.lbl_ADOWDC.TabIndex = 457;
            this.lbl_ADOWDC.Text = "STARTOPENDCC";
            // 
            // rdo_ADCVDC
            // 
            this.rdo_ADCVDC.AutoSize = true;
            this.rdo_ADCVDC.Location = new System.Drawing.Point(3, 112);
            this.rdo_ADCVDC.Margin = new System.Windows.Forms.Padding(0);
            this.rdo_ADCVDC.MaximumSize = new System.Drawing.Size(14, 13);
            this.rdo_ADCVDC.MinimumSize = new System.Drawing.Size(14, 13);
            this.rdo_ADCVDC.Name = "rdo_ADCVDC";
            this.rdo_ADCVDC.Size = new System.Drawing.Size(14, 13);
            this.rdo_ADCVDC.TabIndex = 454;
            this.rdo_ADCVDC.UseVisualStyleBackColor = true;
            // 
            // lbl_ADCVDC
            // 
            this.lbl_ADCVDC.AutoSize = true;
            this.lbl_ADCVDC.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ADCVDC.Location = new System.Drawing.Point(14, 112);
            this.lbl_ADCVDC.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ADCVDC.MinimumSize = new System.Drawing.Size(34, 14);
            this.lbl_ADCVDC.Name = "lbl_ADCVDC";
            this.lbl_ADCVDC.Size = new System.Drawing.Size(87, 14);
            this.lbl_ADCVDC.TabIndex = 456;
            this.lbl_ADCVDC.Text = "STARTCELLDCC";
            // 
            // rdo_ADCVAX
            // 
            this.rdo_ADCVAX.AutoSize = true;
            this.rdo_ADCVAX.Location = new System.Drawing.Point(3, 70);
            this.rdo_ADCVAX.Margin = new System.Windows.Forms.Padding(0);
            this.rdo_ADCVAX.MaximumSize = new System.Drawing.Size(14, 13);
            this.rdo_ADCVAX.MinimumSize = new System.Drawing.Size(14, 13);
            this.rdo_ADCVAX.Name = "rdo_ADCVAX";
            this.rdo_ADCVAX.Size = new System.Drawing.Size(14, 13);
            this.rdo_ADCVAX.TabIndex = 452;
            this.rdo_ADCVAX.UseVisualStyleBackColor = true;
            // 
            // lbl_ADCVAX
            // 
            this.lbl_ADCVAX.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ADCVAX.Location = new System.Drawing.Point(14, 70);
            this.lbl_ADCVAX.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ADCVAX.MinimumSize = new System.Drawing.Size(53, 14);
            this.lbl_ADCVAX.Name = "lbl_ADCVAX";
            this.lbl_ADCVAX.Size = new System.Drawing.Size(90, 14);
            this.lbl_ADCVAX.TabIndex = 453;
            this.lbl_ADCVAX.Text = "STCELL+AUX";
            // 
            // lbl_DCCReleases
            // 
            this.lbl_DCCReleases.AutoSize = true;
            this.lbl_DCCReleases.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DCCReleases.Location = new System.Drawing.Point(2, 28);
            this.lbl_DCCReleases.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_DCCReleases.MinimumSize = new System.Drawing.Size(69, 14);
            this.lbl_DCCReleases.Name = "lbl_DCCReleases";
            this.lbl_DCCReleases.Size = new System.Drawing.Size(84, 14);
            this.lbl_DCCReleases.TabIndex = 451;
            this.lbl_DCCReleases.Text = "DCC RELEASES";
            // 
            // rdo_ADOW
            // 
            this.rdo_ADOW.AutoSize = true;
            this.rdo_ADOW.Location = new System.Drawing.Point(3, 56);
            this.rdo_ADOW.Margin = new System.Windows.Forms.Padding(0);
            this.rdo_ADOW.MaximumSize = new System.Drawing.Size(14, 13);
            this.rdo_ADOW.MinimumSize = new System.Drawing.Size(14, 13);
            this.rdo_ADOW.Name = "rdo_ADOW";
            this.rdo_ADOW.Size = new System.Drawing.Size(14, 13);
            this.rdo_ADOW.TabIndex = 445;
            this.rdo_ADOW.UseVisualStyleBackColor = true;
            // 
            // lbl_ADOW
            // 
            this.lbl_ADOW.AutoSize = true;
            this.lbl_ADOW.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ADOW.Location = new System.Drawing.Point(14, 56);
            this.lbl_ADOW.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ADOW.MinimumSize = new System.Drawing.Size(62, 14);
            this.lbl_ADOW.Name = "lbl_ADOW";
            this.lbl_ADOW.Size = new System.Drawing.Size(71, 14);
            this.lbl_ADOW.TabIndex = 450;
            this.lbl_ADOW.Text = "START OPEN";
            // 
            // rdo_ADCV
            // 
            this.rdo_ADCV.AutoSize = true;
            this.rdo_ADCV.Checked = true;
            this.rdo_ADCV.Location = new System.Drawing.Point(3, 42);
            this.rdo_ADCV.Margin = new System.Windows.Forms.Padding(0);
            this.rdo_ADCV.MaximumSize = new System.Drawing.Size(14, 13);
            this.rdo_ADCV.MinimumSize = new System.Drawing.Size(14, 13);
            this.rdo_ADCV.Name = "rdo_ADCV";
            this.rdo_ADCV.Size = new System.Drawing.Size(14, 13);
            this.rdo_ADCV.TabIndex = 444;
            this.rdo_ADCV.TabStop = true;
            this.rdo_ADCV.UseVisualStyleBackColor = true;
            // 
            // lbl_ADCV
            // 
            this.lbl_ADCV.AutoSize = true;
            this.lbl_ADCV.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ADCV.Location = new System.Drawing.Point(14, 42);
            this.lbl_ADCV.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ADCV.MinimumSize = new System.Drawing.Size(34, 14);
            this.lbl_ADCV.Name = "lbl_ADCV";
            this.lbl_ADCV.Size = new System.Drawing.Size(69, 14);
            this.lbl_ADCV.TabIndex = 449;
            this.lbl_ADCV.Text = "START CELL";
            // 
            // Gbx_L0e_CONTINUOUSCells6804
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(110, 160);
            this.MinimumSize = new System.Drawing.Size(110, 160);
            this.Name = "Gbx_L0e_CONTINUOUSCells6804";
            this.Size = new System.Drawing.Size(110, 160);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.RadioButton rdo_ADCVAX;
        private System.Windows.Forms.Label lbl_ADCVAX;
        private System.Windows.Forms.Label lbl_DCCReleases;
        private System.Windows.Forms.RadioButton rdo_ADOW;
        private System.Windows.Forms.Label lbl_ADOW;
        private System.Windows.Forms.RadioButton rdo_ADCV;
        private System.Windows.Forms.Label lbl_ADCV;
        private System.Windows.Forms.RadioButton rdo_ADCVAXDC;
        private System.Windows.Forms.Label lbl_ADCVAXDC;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rdo_ADOWDC;
        private System.Windows.Forms.Label lbl_ADOWDC;
        private System.Windows.Forms.RadioButton rdo_ADCVDC;
        private System.Windows.Forms.Label lbl_ADCVDC;
        private System.Windows.Forms.Label lbl_Normal;
        private System.Windows.Forms.Label lbl_DCCPermit;
    }
}
