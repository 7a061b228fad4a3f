/*
 * Shows a fixed 28 by 218 column of thirteen labels on a transparent background: PEC at the top,
 * then C12 down to C 1 stacked below it. After construction, only the bottom label's text can
 * change, through RevCodeShowBool.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CyveLin
{
    public class Pnl_L0e_BrdLabelRight : UserControl
    {
        //********************************************************
        //Properties
        //********************************************************
        private bool __revCodeShowBool;
        /// <summary>
        /// Write-only: there is no getter, so callers must keep their own copy of the value. True
        /// puts REV in the bottom label; false restores its designer text, C 1.
        /// </summary>
        public bool RevCodeShowBool
        {
            set 
            { 
                __revCodeShowBool = value;
                if (__revCodeShowBool)
                {
                    lbl_Cell01.Text = "REV";
                }
                else
                {
                    lbl_Cell01.Text = "C 1";
                }
            }
        }




        //********************************************************
        //Constructor
        //********************************************************
        public Pnl_L0e_BrdLabelRight()
        {
            InitializeComponent();
        }








        #region InitializeComponent
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_PEC = new System.Windows.Forms.Label();
            this.lbl_Cell12 = new System.Windows.Forms.Label();
            this.lbl_Cell11 = new System.Windows.Forms.Label();
            this.lbl_Cell10 = new System.Windows.Forms.Label();
            this.lbl_Cell09 = new System.Windows.Forms.Label();
            this.lbl_Cell08 = new System.Windows.Forms.Label();
            this.lbl_Cell07 = new System.Windows.Forms.Label();
            this.lbl_Cell06 = new System.Windows.Forms.Label();
            this.lbl_Cell05 = new System.Windows.Forms.Label();
            this.lbl_Cell04 = new System.Windows.Forms.Label();
            this.lbl_Cell03 = new System.Windows.Forms.Label();
            this.lbl_Cell02 = new System.Windows.Forms.Label();
            this.lbl_Cell01 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_PEC
            // 
            this.lbl_PEC.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_PEC.Location = new System.Drawing.Point(0, 32);
            this.lbl_PEC.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_PEC.MaximumSize = new System.Drawing.Size(26, 16);
            this.lbl_PEC.MinimumSize = new System.Drawing.Size(26, 16);
            this.lbl_PEC.Name = "lbl_PEC";
            this.lbl_PEC.Size = new System.Drawing.Size(26, 16);
            this.lbl_PEC.TabIndex = 283;
            this.lbl_PEC.Text = "PEC";
            this.lbl_PEC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Cell12
            // 
            this.lbl_Cell12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Cell12.Location = new System.Drawing.Point(0, 48);
            this.lbl_Cell12.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Cell12.MaximumSize = new System.Drawing.Size(26, 16);
            this.lbl_Cell12.MinimumSize = new System.Drawing.Size(26, 16);
            this.lbl_Cell12.Name = "lbl_Cell12";
            this.lbl_Cell12.Size = new System.Drawing.Size(26, 16);
            this.lbl_Cell12.TabIndex = 281;
            this.lbl_Cell12.Text = "C12";
            this.lbl_Cell12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Cell11
            // 
            this.lbl_Cell11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Cell11.Location = new System.Drawing.Point(0, 62);
            this.lbl_Cell11.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Cell11.MaximumSize = new System.Drawing.Size(26, 16);
            this.lbl_Cell11.MinimumSize = new System.Drawing.Size(26, 16);
            this.lbl_Cell11.Name = "lbl_Cell11";
            this.lbl_Cell11.Size = new System.Drawing.Size(26, 16);
            this.lbl_Cell11.TabIndex = 280;
            this.lbl_Cell11.Text = "C11";
            this.lbl_Cell11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Cell10
            // 
            this.lbl_Cell10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Cell10.Location = new System.Drawing.Point(0, 76);
            this.lbl_Cell10.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Cell10.MaximumSize = new System.Drawing.Size(26, 16);
            this.lbl_Cell10.MinimumSize = new System.Drawing.Size(26, 16);
            this.lbl_Cell10.Name = "lbl_Cell10";
            this.lbl_Cell10.Size = new System.Drawing.Size(26, 16);
            this.lbl_Cell10.TabIndex = 279;
            this.lbl_Cell10.Text = "C10";
            this.lbl_Cell10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Cell09
            // 
            this.lbl_Cell09.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Cell09.Location = new System.Drawing.Point(0, 90);
            this.lbl_Cell09.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Cell09.MaximumSize = new System.Drawing.Size(26, 16);
            this.lbl_Cell09.MinimumSize = new System.Drawing.Size(26, 16);
            this.lbl_Cell09.Name = "lbl_Cell09";
            this.lbl_Cell09.Size = new System.Drawing.Size(26, 16);
            this.lbl_Cell09.TabIndex = 278;
            this.lbl_Cell09.Text = "C 9";
            this.lbl_Cell09.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Cell08
            // 
            this.lbl_Cell08.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Cell08.Location = new System.Drawing.Point(0, 104);
            this.lbl_Cell08.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Cell08.MaximumSize = new System.Drawing.Size(26, 16);
            this.lbl_Cell08.MinimumSize = new System.Drawing.Size(26, 16);
            this.lbl_Cell08.Name = "lbl_Cell08";
            this.lbl_Cell08.Size = new System.Drawing.Size(26, 16);
            this.lbl_Cell08.TabIndex = 277;
            this.lbl_Cell08.Text = "C 8";
            this.lbl_Cell08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Cell07
            // 
            this.lbl_Cell07.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Cell07.Location = new System.Drawing.Point(0, 118);
            this.lbl_Cell07.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Cell07.MaximumSize = new System.Drawing.Size(26, 16);
            this.lbl_Cell07.MinimumSize = new System.Drawing.Size(26, 16);
            this.lbl_Cell07.Name = "lbl_Cell07";
            this.lbl_Cell07.Size = new System.Drawing.Size(26, 16);
            this.lbl_Cell07.TabIndex = 276;
            this.lbl_Cell07.Text = "C 7";
            this.lbl_Cell07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Cell06
            // 
            this.lbl_Cell06.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Cell06.Location = new System.Drawing.Point(0, 132);
            this.lbl_Cell06.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Cell06.MaximumSize = new System.Drawing.Size(26, 16);
            this.lbl_Cell06.MinimumSize = new System.Drawing.Size(26, 16);
            this.lbl_Cell06.Name = "lbl_Cell06";
            this.lbl_Cell06.Size = new System.Drawing.Size(26, 16);
            this.lbl_Cell06.TabIndex = 275;
            this.lbl_Cell06.Text = "C 6";
            this.lbl_Cell06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Cell05
            // 
            this.lbl_Cell05.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Cell05.Location = new System.Drawing.Point(0, 146);
            this.lbl_Cell05.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Cell05.MaximumSize = new System.Drawing.Size(26, 16);
            this.lbl_Cell05.MinimumSize = new System.Drawing.Size(26, 16);
            this.lbl_Cell05.Name = "lbl_Cell05";
            this.lbl_Cell05.Size = new System.Drawing.Size(26, 16);
            this.lbl_Cell05.TabIndex = 274;
            this.lbl_Cell05.Text = "C 5";
            this.lbl_Cell05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Cell04
            // 
            this.lbl_Cell04.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Cell04.Location = new System.Drawing.Point(0, 160);
            this.lbl_Cell04.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Cell04.MaximumSize = new System.Drawing.Size(26, 16);
            this.lbl_Cell04.MinimumSize = new System.Drawing.Size(26, 16);
            this.lbl_Cell04.Name = "lbl_Cell04";
            this.lbl_Cell04.Size = new System.Drawing.Size(26, 16);
            this.lbl_Cell04.TabIndex = 273;
            this.lbl_Cell04.Text = "C 4";
            this.lbl_Cell04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Cell03
            // 
            this.lbl_Cell03.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Cell03.Location = new System.Drawing.Point(0, 174);
            this.lbl_Cell03.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Cell03.MaximumSize = new System.Drawing.Size(26, 16);
            this.lbl_Cell03.MinimumSize = new System.Drawing.Size(26, 16);
            this.lbl_Cell03.Name = "lbl_Cell03";
            this.lbl_Cell03.Size = new System.Drawing.Size(26, 16);
            this.lbl_Cell03.TabIndex = 272;
            this.lbl_Cell03.Text = "C 3";
            this.lbl_Cell03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Cell02
            // 
            this.lbl_Cell02.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Cell02.Location = new System.Drawing.Point(0, 188);
            this.lbl_Cell02.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Cell02.MaximumSize = new System.Drawing.Size(26, 16);
            this.lbl_Cell02.MinimumSize = new System.Drawing.Size(26, 16);
            this.lbl_Cell02.Name = "lbl_Cell02";
            this.lbl_Cell02.Size = new System.Drawing.Size(26, 16);
            this.lbl_Cell02.TabIndex = 271;
            this.lbl_Cell02.Text = "C 2";
            this.lbl_Cell02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Cell01
            // 
            this.lbl_Cell01.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Cell01.Location = new System.Drawing.Point(0, 202);
            this.lbl_Cell01.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Cell01.MaximumSize = new System.Drawing.Size(28, 16);
            this.lbl_Cell01.MinimumSize = new System.Drawing.Size(28, 16);
            this.lbl_Cell01.Name = "lbl_Cell01";
            this.lbl_Cell01.Size = new System.Drawing.Size(28, 16);
            this.lbl_Cell01.TabIndex = 270;
            this.lbl_Cell01.Text = "C 1";
            this.lbl_Cell01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Pnl_BrdLabelRightProto2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lbl_PEC);
            this.Controls.Add(this.lbl_Cell12);
            this.Controls.Add(this.lbl_Cell11);
            this.Controls.Add(this.lbl_Cell10);
            this.Controls.Add(this.lbl_Cell09);
            this.Controls.Add(this.lbl_Cell08);
            this.Controls.Add(this.lbl_Cell07);
            this.Controls.Add(this.lbl_Cell06);
            this.Controls.Add(this.lbl_Cell05);
            this.Controls.Add(this.lbl_Cell04);
            this.Controls.Add(this.lbl_Cell03);
            this.Controls.Add(this.lbl_Cell02);
            this.Controls.Add(this.lbl_Cell01);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(28, 218);
            this.MinimumSize = new System.Drawing.Size(28, 218);
            this.Name = "Pnl_BrdLabelRightProto2";
            this.Size = new System.Drawing.Size(28, 218);
            this.ResumeLayout(false);

        }
        #endregion



        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The designer sets lbl_Cell01 to 28 wide, while every other label is 26.
        /// </summary>
        private System.Windows.Forms.Label lbl_PEC;
        private System.Windows.Forms.Label lbl_Cell12;
        private System.Windows.Forms.Label lbl_Cell11;
        private System.Windows.Forms.Label lbl_Cell10;
        private System.Windows.Forms.Label lbl_Cell09;
        private System.Windows.Forms.Label lbl_Cell08;
        private System.Windows.Forms.Label lbl_Cell07;
        private System.Windows.Forms.Label lbl_Cell06;
        private System.Windows.Forms.Label lbl_Cell05;
        private System.Windows.Forms.Label lbl_Cell04;
        private System.Windows.Forms.Label lbl_Cell03;
        private System.Windows.Forms.Label lbl_Cell02;
        private System.Windows.Forms.Label lbl_Cell01;
        #endregion
    }
}
