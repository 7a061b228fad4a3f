/*
 * A fixed 100x58 variant of Btn_Lv1_CmdSingle1Title. It moves the inherited command button down to
 * y=36, lifts the checkbox, radio buttons and labels to y=18, and shows both the top and bottom
 * titles. Its constructor runs only its own layout step, and Dispose releases the components
 * container, which stays null in this class.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CyveLin
{
    /// <summary>
    /// NAME:     
    ///     Button Control with two titles
    /// PURPOSE:  
    ///     To add a second title line to a button
    /// NOTES: 
    ///     None
    /// CHANGELOG:
    /// 2022.08.12: - Created this button control by copying the Btn_Lv1_CmdSingle1Title control
    /// </summary>
    public class Btn_L2e_CmdSingle2Title : Btn_Lv1_CmdSingle1Title
    {
        private System.ComponentModel.IContainer components = null;

        //#############################################################################################################
        //  MY CONSTRUCTORS:
        //#############################################################################################################
            /// <summary>
            /// This method initializes this class
            /// </summary>
            public Btn_L2e_CmdSingle2Title()
            {
                // This only repositions inherited controls, so they must already exist once the
                // base constructor, which C# runs first, has finished.
                InitializeComponent();
            }
        //======================================================================
            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
        //======================================================================

            private void InitializeComponent()
            {
                this.SuspendLayout();
                //
                // btn_Cmd
                // 
                this.btn_Cmd.ForeColor =  System.Drawing.SystemColors.ControlText;
                this.btn_Cmd.Location = new System.Drawing.Point(0, 36);
                // 
                // chk_Broadcast
                // 
                this.chk_Broadcast.Location = new System.Drawing.Point(0, 18);
                // 
                // rdo_Hex
                // 
                this.rdo_Hex.Location = new System.Drawing.Point(80, 18);
                // 
                // rdo_Volts
                // 
                this.rdo_Volts.Location = new System.Drawing.Point(38, 18);
                // 
                // lbl_Volts
                // 
                this.lbl_Volts.Location = new System.Drawing.Point(0, 18);
                // 
                // lbl_Hex
                // 
                this.lbl_Hex.Location = new System.Drawing.Point(57, 18);
                // 
                // Btn_CmdSingle2TitleProto2
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.MaximumSize = new System.Drawing.Size(100, 58);
                this.MinimumSize = new System.Drawing.Size(100, 58);
                this.Name = "Btn_CmdSingle2TitleProto2";
                this.Size = new System.Drawing.Size(100, 58);
                this.TitleBottomVisibleBool = true;
                this.TitleTopVisibleBool = true;
                this.ResumeLayout(false);
                this.PerformLayout();
            }
    }
}
