namespace CyveLin
{
    partial class Txt_Lv0_ByteBase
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
            this.lbl_TitleTop = new System.Windows.Forms.Label();
            this.lbl_TitleBottom = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_TitleTop
            // 
            this.lbl_TitleTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_TitleTop.AutoSize = true;
            this.lbl_TitleTop.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_TitleTop.Location = new System.Drawing.Point(-2, 0);
            this.lbl_TitleTop.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_TitleTop.MaximumSize = new System.Drawing.Size(56, 14);
            this.lbl_TitleTop.MinimumSize = new System.Drawing.Size(56, 14);
            this.lbl_TitleTop.Name = "lbl_TitleTop";
            this.lbl_TitleTop.Size = new System.Drawing.Size(56, 14);
            this.lbl_TitleTop.TabIndex = 1;
            this.lbl_TitleTop.Text = "|BYTEt|";
            // 
            // lbl_TitleBottom
            // 
            this.lbl_TitleBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_TitleBottom.AutoSize = true;
            this.lbl_TitleBottom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_TitleBottom.Location = new System.Drawing.Point(-2, 14);
            this.lbl_TitleBottom.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_TitleBottom.MaximumSize = new System.Drawing.Size(56, 14);
            this.lbl_TitleBottom.MinimumSize = new System.Drawing.Size(56, 14);
            this.lbl_TitleBottom.Name = "lbl_TitleBottom";
            this.lbl_TitleBottom.Size = new System.Drawing.Size(56, 14);
            this.lbl_TitleBottom.TabIndex = 2;
            this.lbl_TitleBottom.Text = "|BYTEb|";
            this.lbl_TitleBottom.Visible = false;
            // 
            // Txt_ByteBase1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.lbl_TitleBottom);
            this.Controls.Add(this.lbl_TitleTop);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(42, 40);
            this.MinimumSize = new System.Drawing.Size(42, 40);
            this.Name = "Txt_ByteBase1";
            this.Size = new System.Drawing.Size(42, 40);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.Label lbl_TitleTop;

        protected System.Windows.Forms.Label lbl_TitleBottom;



        protected string __titleBottomString;

        protected bool __titleBottomVisibleBool;

        protected string __titleTopString;

        protected bool __titleTopVisibleBool;



        public string TitleBottomString
        {
            get
            {
                __titleBottomString = lbl_TitleBottom.Text;
                return __titleBottomString;
            }
            set
            {
                __titleBottomString = value;
                lbl_TitleBottom.Text = __titleBottomString;
            }
        }

        public bool TitleBottomVisibleBool
        {
            get
            {
                __titleBottomVisibleBool = lbl_TitleBottom.Visible;
                return __titleBottomVisibleBool;
            }
            set
            {
                __titleBottomVisibleBool = value;
                lbl_TitleBottom.Visible = __titleBottomVisibleBool;
            }
        }

        public string TitleTopString
        {
            get
            {
                __titleTopString = lbl_TitleTop.Text;
                return __titleTopString;
            }
            set
            {
                __titleTopString = value;
                lbl_TitleTop.Text = __titleTopString;
            }
        }

        public bool TitleTopVisibleBool
        {
            get
            {
                __titleTopVisibleBool = lbl_TitleTop.Visible;
                return __titleTopVisibleBool;
            }
            set
            {
                __titleTopVisibleBool = value;
                lbl_TitleTop.Visible = __titleTopVisibleBool;
            }
        }
    }
}
