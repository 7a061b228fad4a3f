namespace CyveLin
{
    partial class Txt_Lv1_ByteSingle1Title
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

        private void InitializeComponent()
        {
            this.txt_Byte = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txt_Byte
            // 
            this.txt_Byte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Byte.BackColor = System.Drawing.SystemColors.Window;
            this.txt_Byte.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Byte.Location = new System.Drawing.Point(0, 14);
            this.txt_Byte.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Byte.Name = "txt_Byte";
            this.txt_Byte.ReadOnly = true;
            this.txt_Byte.Size = new System.Drawing.Size(42, 22);
            this.txt_Byte.TabIndex = 3;
            this.txt_Byte.Text = "00";
            this.txt_Byte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Txt_Lv1_ByteSingle1Title
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txt_Byte);
            this.Name = "Txt_Lv1_ByteSingle1Title";
            this.Controls.SetChildIndex(this.lbl_TitleTop, 0);
            this.Controls.SetChildIndex(this.lbl_TitleBottom, 0);
            this.Controls.SetChildIndex(this.txt_Byte, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion



        protected System.Windows.Forms.TextBox txt_Byte;

        protected CyveLin.All_ControlColors.ETextStatus __textByteStatusEnum;



        public System.Windows.Forms.HorizontalAlignment TextByteAlign
        {
            get { return this.txt_Byte.TextAlign; }
            set { this.txt_Byte.TextAlign = value; }
        }

        public CyveLin.All_ControlColors.ETextStatus TextByteStatusEnum
        {
            get
            {
                return __textByteStatusEnum;
            }
            set
            {
                __textByteStatusEnum = value;
                textByteStatusEnum_Set(__textByteStatusEnum);
            }
        }

        public string TextByteString
        {
            get { return this.txt_Byte.Text; }
            set { this.txt_Byte.Text = value; }
        }
    }
}
