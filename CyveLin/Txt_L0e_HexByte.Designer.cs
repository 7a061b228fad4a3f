namespace CyveLin
{
    partial class Txt_L0e_HexByte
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
            this.lbl_ByteBottom = new System.Windows.Forms.Label();
            this.txt_Byte = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lbl_ByteBottom
            // 
            this.lbl_ByteBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_ByteBottom.AutoSize = true;
            this.lbl_ByteBottom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ByteBottom.Location = new System.Drawing.Point(-2, 0);
            this.lbl_ByteBottom.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ByteBottom.MaximumSize = new System.Drawing.Size(44, 14);
            this.lbl_ByteBottom.MinimumSize = new System.Drawing.Size(44, 14);
            this.lbl_ByteBottom.Name = "lbl_ByteBottom";
            this.lbl_ByteBottom.Size = new System.Drawing.Size(44, 14);
            this.lbl_ByteBottom.TabIndex = 0;
            this.lbl_ByteBottom.Text = "|BYTEb|";
            // 
            // txt_Byte
            // 
            this.txt_Byte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Byte.BackColor = System.Drawing.SystemColors.Window;
            this.txt_Byte.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Byte.Location = new System.Drawing.Point(0, 14);
            this.txt_Byte.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Byte.MaximumSize = new System.Drawing.Size(42, 22);
            this.txt_Byte.MinimumSize = new System.Drawing.Size(42, 22);
            this.txt_Byte.Name = "txt_Byte";
            this.txt_Byte.ReadOnly = true;
            this.txt_Byte.Size = new System.Drawing.Size(42, 22);
            this.txt_Byte.TabIndex = 1;
            this.txt_Byte.Text = "00";
            this.txt_Byte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Txt_HexByteProto7
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txt_Byte);
            this.Controls.Add(this.lbl_ByteBottom);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(42, 40);
            this.MinimumSize = new System.Drawing.Size(42, 40);
            this.Name = "Txt_HexByteProto7";
            this.Size = new System.Drawing.Size(42, 40);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_ByteBottom;

        private System.Windows.Forms.TextBox txt_Byte;


        private string __titleBottom;

        private string __textByte;



        private System.Drawing.Color __textBackColor = System.Drawing.Color.White;

        private System.Drawing.Color __textForeColor = System.Drawing.Color.Black;



        public string TitleBottom
        {
            get
            {
                __titleBottom = this.lbl_ByteBottom.Text;
                return __titleBottom;
            }
            set
            {
                __titleBottom = value;
                this.lbl_ByteBottom.Text = __titleBottom;
            }
        }



        public string TextByte
        {
            get
            {
                __textByte = this.txt_Byte.Text;
                return __textByte;
            }
            set
            {
                __textByte = value;
                this.txt_Byte.Text = __textByte;
            }
        }



        public System.Drawing.Color TextBackColor
        {
            get
            {
                return __textBackColor;
            }
            set
            {
                __textBackColor = value;
                this.txt_Byte.BackColor = __textBackColor;
            }
        }

        public System.Drawing.Color TextForeColor
        {
            get
            {
                return __textForeColor;
            }
            set
            {
                __textForeColor = value;
                this.txt_Byte.ForeColor = __textForeColor;
            }
        }
    }
}
