namespace CyveLin {
    partial class Txt_L2e_ByteDual2Title {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            this.txt_ByteLeft.Location = new System.Drawing.Point(0, 28);
            this.txt_ByteRight.Location = new System.Drawing.Point(30, 28);
            this.lbl_TitleTop.MaximumSize = new System.Drawing.Size(74, 14);
            this.lbl_TitleTop.MinimumSize = new System.Drawing.Size(74, 14);
            this.lbl_TitleTop.Size = new System.Drawing.Size(74, 14);
            this.lbl_TitleBottom.MaximumSize = new System.Drawing.Size(74, 14);
            this.lbl_TitleBottom.MinimumSize = new System.Drawing.Size(74, 14);
            this.lbl_TitleBottom.Size = new System.Drawing.Size(74, 14);
            //
            // Txt_ByteDual2TitleProto1
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.MaximumSize = new System.Drawing.Size(60, 54);
            this.MinimumSize = new System.Drawing.Size(60, 54);
            this.Name = "Txt_ByteDual2TitleProto1";
            this.Size = new System.Drawing.Size(60, 54);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
