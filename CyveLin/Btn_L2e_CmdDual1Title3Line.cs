/*
 * Subclass of Btn_Lv1_CmdDual1Title that fixes both inherited command buttons at 49×50 and the
 * whole control at 100×68, by giving each the same minimum, maximum and current size.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CyveLin
{
    /// <summary>
    /// Btn_Lv1_CmdDual1Title with both command buttons tall enough for three lines of text.
    /// </summary>
    public class Btn_L2e_CmdDual1Title3Line : Btn_Lv1_CmdDual1Title
    {
        private IContainer components = null;

        public Btn_L2e_CmdDual1Title3Line()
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

        /// <summary>
        /// Called from the constructor, so it runs after the base constructor and its sizes replace
        /// the inherited button sizes.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // btn_CmdLeft, btn_CmdRight
            // 
            this.btn_CmdLeft.MaximumSize = new System.Drawing.Size(49, 50);
            this.btn_CmdLeft.MinimumSize = new System.Drawing.Size(49, 50);
            this.btn_CmdLeft.Size = new System.Drawing.Size(49, 50);
            this.btn_CmdRight.MaximumSize = new System.Drawing.Size(49, 50);
            this.btn_CmdRight.MinimumSize = new System.Drawing.Size(49, 50);
            this.btn_CmdRight.Size = new System.Drawing.Size(49, 50);
            // 
            // Btn_L2e_CmdDual1Title3Line
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.MaximumSize = new System.Drawing.Size(100, 68);
            this.MinimumSize = new System.Drawing.Size(100, 68);
            this.Name = "Btn_L2e_CmdDual1Title3Line";
            this.Size = new System.Drawing.Size(100, 68);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
