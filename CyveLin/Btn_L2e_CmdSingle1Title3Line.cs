/*
 * Subclass of Btn_Lv1_CmdSingle1Title that fixes the inherited command button at 100×50 and the
 * whole control at 100×68, by giving each the same minimum, maximum and current size.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CyveLin
{
    /// <summary>
    /// Btn_Lv1_CmdSingle1Title with a command button tall enough for three lines of text.
    /// </summary>
    public class Btn_L2e_CmdSingle1Title3Line : Btn_Lv1_CmdSingle1Title
    {
        private IContainer components = null;

        public Btn_L2e_CmdSingle1Title3Line()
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
        /// the inherited btn_Cmd size.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // btn_Cmd
            // 
            this.btn_Cmd.MaximumSize = new System.Drawing.Size(100, 50);
            this.btn_Cmd.MinimumSize = new System.Drawing.Size(100, 50);
            this.btn_Cmd.Size = new System.Drawing.Size(100, 50);
            // 
            // Btn_L2e_CmdSingle1Title3Line
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.MaximumSize = new System.Drawing.Size(100, 68);
            this.MinimumSize = new System.Drawing.Size(100, 68);
            this.Name = "Btn_L2e_CmdSingle1Title3Line";
            this.Size = new System.Drawing.Size(100, 68);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
