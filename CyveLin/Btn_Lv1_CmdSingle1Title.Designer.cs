namespace CyveLin
{
    partial class Btn_Lv1_CmdSingle1Title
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
            this.btn_Cmd = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btn_Cmd
            // 
            this.btn_Cmd.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Cmd.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Cmd.Location = new System.Drawing.Point(0, 18);
            this.btn_Cmd.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Cmd.MaximumSize = new System.Drawing.Size(100, 22);
            this.btn_Cmd.MinimumSize = new System.Drawing.Size(100, 22);
            this.btn_Cmd.Name = "btn_Cmd";
            this.btn_Cmd.Size = new System.Drawing.Size(100, 22);
            this.btn_Cmd.TabIndex = 7;
            this.btn_Cmd.UseVisualStyleBackColor = false;
            // 
            // Btn_CmdSingle1TitleProto2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.btn_Cmd);
            this.Name = "Btn_CmdSingle1TitleProto2";
            this.Controls.SetChildIndex(this.chk_Broadcast, 0);
            this.Controls.SetChildIndex(this.lbl_TitleTop, 0);
            this.Controls.SetChildIndex(this.rdo_Hex, 0);
            this.Controls.SetChildIndex(this.rdo_Volts, 0);
            this.Controls.SetChildIndex(this.lbl_Volts, 0);
            this.Controls.SetChildIndex(this.lbl_Hex, 0);
            this.Controls.SetChildIndex(this.btn_Cmd, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.Button btn_Cmd;
    }
}
