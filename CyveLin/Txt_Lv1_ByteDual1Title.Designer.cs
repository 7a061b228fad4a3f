namespace CyveLin
{
    partial class Txt_Lv1_ByteDual1Title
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
            this.txt_ByteLeft = new System.Windows.Forms.TextBox();
            this.txt_ByteRight = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txt_ByteLeft
            // 
            this.txt_ByteLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_ByteLeft.BackColor = System.Drawing.SystemColors.Window;
            this.txt_ByteLeft.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ByteLeft.Location = new System.Drawing.Point(0, 14);
            this.txt_ByteLeft.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ByteLeft.MaximumSize = new System.Drawing.Size(30, 22);
            this.txt_ByteLeft.MinimumSize = new System.Drawing.Size(30, 22);
            this.txt_ByteLeft.Name = "txt_ByteLeft";
            this.txt_ByteLeft.ReadOnly = true;
            this.txt_ByteLeft.Size = new System.Drawing.Size(30, 22);
            this.txt_ByteLeft.TabIndex = 3;
            this.txt_ByteLeft.Text = "00";
            this.txt_ByteLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_ByteRight
            // 
            this.txt_ByteRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_ByteRight.BackColor = System.Drawing.SystemColors.Window;
            this.txt_ByteRight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ByteRight.Location = new System.Drawing.Point(30, 14);
            this.txt_ByteRight.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ByteRight.MaximumSize = new System.Drawing.Size(30, 22);
            this.txt_ByteRight.MinimumSize = new System.Drawing.Size(30, 22);
            this.txt_ByteRight.Name = "txt_ByteRight";
            this.txt_ByteRight.ReadOnly = true;
            this.txt_ByteRight.Size = new System.Drawing.Size(30, 22);
            this.txt_ByteRight.TabIndex = 4;
            this.txt_ByteRight.Text = "00";
            this.txt_ByteRight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Txt_ByteDual1TitleProto1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txt_ByteRight);
            this.Controls.Add(this.txt_ByteLeft);
            this.MaximumSize = new System.Drawing.Size(60, 40);
            this.MinimumSize = new System.Drawing.Size(60, 40);
            this.Name = "Txt_ByteDual1TitleProto1";
            this.Size = new System.Drawing.Size(60, 40);
            this.TitleBottomVisibleBool = true;
            this.Controls.SetChildIndex(this.lbl_TitleTop, 0);
            this.Controls.SetChildIndex(this.lbl_TitleBottom, 0);
            this.Controls.SetChildIndex(this.txt_ByteLeft, 0);
            this.Controls.SetChildIndex(this.txt_ByteRight, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion



        protected System.Windows.Forms.TextBox txt_ByteLeft;

        protected System.Windows.Forms.TextBox txt_ByteRight;



        protected System.Windows.Forms.HorizontalAlignment __textByteLeftAlign;

        protected System.Windows.Forms.HorizontalAlignment __textByteRightAlign;



        protected CyveLin.All_ControlColors.ETextStatus __textByteLeftStatusEnum;

        protected CyveLin.All_ControlColors.ETextStatus __textByteRightStatusEnum;



        protected string __textByteLeftString;

        protected string __textByteRightString;



        public System.Windows.Forms.HorizontalAlignment TextByteLeftAlign
        {
            get
            {
                __textByteLeftAlign = this.txt_ByteLeft.TextAlign;
                return __textByteLeftAlign;
            }
            set
            {
                __textByteLeftAlign = value;
                this.txt_ByteLeft.TextAlign = __textByteLeftAlign;
            }
        }

        public System.Windows.Forms.HorizontalAlignment TextByteRightAlign
        {
            get
            {
                __textByteRightAlign = this.txt_ByteRight.TextAlign;
                return __textByteRightAlign;
            }
            set
            {
                __textByteRightAlign = value;
                this.txt_ByteRight.TextAlign = __textByteRightAlign;
            }
        }



        public CyveLin.All_ControlColors.ETextStatus TextByteLeftStatusEnum
        {
            get
            {
                return __textByteLeftStatusEnum;
            }
            set
            {
                __textByteLeftStatusEnum = value;
                textByteLeftStatusEnum_Set(__textByteLeftStatusEnum);
            }
        }

        public CyveLin.All_ControlColors.ETextStatus TextByteRightStatusEnum
        {
            get
            {
                return __textByteRightStatusEnum;
            }
            set
            {
                __textByteRightStatusEnum = value;
                textByteRightStatusEnum_Set(__textByteRightStatusEnum);
            }
        }



        public string TextByteLeftString
        {
            get
            {
                __textByteLeftString = this.txt_ByteLeft.Text;
                return __textByteLeftString;
            }
            set
            {
                __textByteLeftString = value;
                this.txt_ByteLeft.Text = __textByteLeftString;
            }
        }

        public string TextByteRightString
        {
            get
            {
                __textByteRightString = this.txt_ByteRight.Text;
                return __textByteRightString;
            }
            set
            {
                __textByteRightString = value;
                this.txt_ByteRight.Text = __textByteRightString;
            }
        }

    }
}
