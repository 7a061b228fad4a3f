/*
 * Derived button control: after the base constructor runs, it moves the inherited controls down,
 * adds the bottom title label, pins the size at 100 by 58 and reorders the z-order.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DaltaZa;

namespace CyveLin
{
    public class Btn_L2e_CmdDual2Title : Btn_Lv1_CmdDual1Title
    {
        private IContainer components;

        public Btn_L2e_CmdDual2Title()
        {
            InitializeComponent();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // Btn_CmdDual2TitleProto2
            // 
            btn_CmdRight.Location = new System.Drawing.Point(51, 36);
            btn_CmdLeft.Location = new System.Drawing.Point(0, 36);
            chk_Broadcast.Location = new System.Drawing.Point(0, 18);
            rdo_Hex.Location = new System.Drawing.Point(80, 18);
            rdo_Volts.Location = new System.Drawing.Point(38, 18);
            lbl_Volts.Location = new System.Drawing.Point(0, 18);
            lbl_Hex.Location = new System.Drawing.Point(57, 18);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(lbl_TitleBottom);
            this.MaximumSize = new System.Drawing.Size(100, 58);
            this.MinimumSize = new System.Drawing.Size(100, 58);
            this.Name = "Btn_CmdDual2TitleProto2";
            this.Size = new System.Drawing.Size(100, 58);
            TitleTopVisibleBool = true;
            this.Controls.SetChildIndex(chk_Broadcast, 0);
            this.Controls.SetChildIndex(lbl_TitleTop, 0);
            this.Controls.SetChildIndex(rdo_Hex, 0);
            this.Controls.SetChildIndex(rdo_Volts, 0);
            this.Controls.SetChildIndex(lbl_Volts, 0);
            this.Controls.SetChildIndex(lbl_Hex, 0);
            this.Controls.SetChildIndex(btn_CmdLeft, 0);
            this.Controls.SetChildIndex(btn_CmdRight, 0);
            this.Controls.SetChildIndex(lbl_TitleBottom, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
