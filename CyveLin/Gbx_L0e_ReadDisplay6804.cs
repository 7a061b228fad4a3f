/*
 * A fixed 110x34 control whose group box offers two radio buttons, VOLTS and HEX, and reports the
 * user's choice to its owner. The constructor builds the child controls, attaches one click
 * handler to both buttons, then sets ShowHexBool to false, which checks VOLTS. ShowHexBool is read
 * from the radio buttons on every get, so the buttons hold the real state and the private field
 * only mirrors it. A user click refreshes that mirror and raises ReadModeClick with the clicked
 * radio button as sender.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace CyveLin
{
    public class Gbx_L0e_ReadDisplay6804 : System.Windows.Forms.UserControl
    { 
        //NAME:     Groupbox Control for Read Display
        //PURPOSE:  This user control allows users to set the format how to read the display on 6804 devices.
        //CHANGELOG:
        //2022.08.03 - Created this control by copying the Gbx_L0d_RdCfg2_FlabComp control
        //NOTES: None
        //CODE: C#
        //#############################################################################################################
        //  MY APPROVED METHODS AND EVENTS - ALWAYS CHECK THESE BEFORE ADDING ADDITIONAL METHODS:
        //#############################################################################################################
            public event System.EventHandler ReadModeClick;
            /// <summary>
            /// Mirror of the selected mode; the getter overwrites it from the radio buttons before
            /// returning, so its stored value never decides what ShowHexBool returns.
            /// </summary>
            private bool __showHexBool;
            public bool ShowHexBool
            {
                get 
                {
                    // Reading the buttons each time means a change made straight to the buttons is
                    // seen at once.
                    __showHexBool = showHexBool_Get();
                    return __showHexBool; 
                }
                set { showHexBool_Set(value); }
            }
        //#############################################################################################################
        //  MY INITIALIZATION:
        //#############################################################################################################
        //===============================================
            private void initializeObjects()
            {
            }
            protected void createBubbleEvents()
            {
                //------------------------------------------------------------------------
                rdo_Hex.Click += new System.EventHandler(rdo_Hex_Click);
                // VOLTS is routed to the same handler, so a click on either button raises
                // ReadModeClick.
                rdo_Volts.Click += new System.EventHandler(rdo_Hex_Click);
                //------------------------------------------------------------------------
            }
            private void initializeProperties()
            {
                //------------------------------------------------------------------------
                ShowHexBool = false;
                //------------------------------------------------------------------------
            }
            private void initializeControl()
            {
                //------------------------------------------------------------------------
                InitializeComponent();
                // Needs the radio buttons that InitializeComponent has just created.
                createBubbleEvents();
                // Runs after the handler is attached, but setting Checked does not raise Click, so
                // the handler is not entered here.
                initializeProperties();
                //------------------------------------------------------------------------
            }
        //#############################################################################################################
        //  MY CONSTRUCTORS:
        //#############################################################################################################
            public Gbx_L0e_ReadDisplay6804()
            {
                initializeControl();
            }
        //#############################################################################################################
        //  MY METHODS:
        //#############################################################################################################
        //===============================================
            private bool showHexBool_Get()
            {
                // Starts false, so if neither button is checked the result is false, the same as
                // VOLTS.
                bool tempBool = false;

                if (rdo_Hex.Checked)
                {
                    tempBool = true;
                }
                else if (rdo_Volts.Checked)
                {
                    tempBool = false;
                }
                return tempBool;
            }
            /// <summary>
            /// Sets both buttons so exactly one is checked: true checks HEX and clears VOLTS, false
            /// does the reverse.
            /// </summary>
            private void showHexBool_Set(bool showHexBool)
                //PURPOSE: To Set the display mode
            {
                //------------------------------------------------------------------
                __showHexBool = showHexBool;
                //------------------------------------------------------------------
                rdo_Hex.Checked = showHexBool;
                rdo_Volts.Checked = !showHexBool;
                //------------------------------------------------------------------
            }
        //#############################################################################################################
        //  MY EVENTS:
        //#############################################################################################################
        //===============================================
            private void rdo_Hex_Click(object sender, EventArgs e)
            {
                //------------------------------------------------------------------------
                __showHexBool = showHexBool_Get();
                // Passes the radio button as sender, not this control; with no subscriber nothing
                // is raised.
                ReadModeClick?.Invoke(sender, e);
                //------------------------------------------------------------------------
            }
        //#############################################################################################################
        //  DESIGNER:
        //#############################################################################################################
            private System.ComponentModel.IContainer components = null;
            /// <summary>
            /// Fixed 108x32 frame titled "READ DISPLAY" holding both button and label pairs, inset
            /// in the 110x34 control.
            /// </summary>
            private System.Windows.Forms.GroupBox groupBox;
            private System.Windows.Forms.RadioButton rdo_Hex;
            private System.Windows.Forms.Label lbl_Hex;
            private System.Windows.Forms.RadioButton rdo_Volts;
            private System.Windows.Forms.Label lbl_Volts;

            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            /// <summary>
            /// Places VOLTS at x=3 with its label at x=14 and HEX at x=58 with its label at x=69,
            /// all at y=14; rdo_Volts starts checked, which initializeProperties then confirms.
            /// </summary>
            private void InitializeComponent()
            {
                this.groupBox = new System.Windows.Forms.GroupBox();
                this.rdo_Hex = new System.Windows.Forms.RadioButton();
                this.lbl_Hex = new System.Windows.Forms.Label();
                this.rdo_Volts = new System.Windows.Forms.RadioButton();
                this.lbl_Volts = new System.Windows.Forms.Label();
                this.groupBox.SuspendLayout();
                this.SuspendLayout();
                // 
                // groupBox
                // 
                this.groupBox.Controls.Add(this.rdo_Hex);
                this.groupBox.Controls.Add(this.lbl_Hex);
                this.groupBox.Controls.Add(this.rdo_Volts);
                this.groupBox.Controls.Add(this.lbl_Volts);
                this.groupBox.Location = new System.Drawing.Point(0, 0);
                this.groupBox.Margin = new System.Windows.Forms.Padding(0);
                this.groupBox.MaximumSize = new System.Drawing.Size(108, 32);
                this.groupBox.MinimumSize = new System.Drawing.Size(108, 32);
                this.groupBox.Name = "groupBox";
                this.groupBox.Padding = new System.Windows.Forms.Padding(0);
                this.groupBox.Size = new System.Drawing.Size(108, 32);
                this.groupBox.TabIndex = 358;
                this.groupBox.TabStop = false;
                this.groupBox.Text = "READ DISPLAY";
                // 
                // rdo_Hex
                // 
                this.rdo_Hex.AutoSize = true;
                this.rdo_Hex.Location = new System.Drawing.Point(58, 14);
                this.rdo_Hex.Margin = new System.Windows.Forms.Padding(0);
                this.rdo_Hex.MaximumSize = new System.Drawing.Size(14, 13);
                this.rdo_Hex.MinimumSize = new System.Drawing.Size(14, 13);
                this.rdo_Hex.Name = "rdo_Hex";
                this.rdo_Hex.Size = new System.Drawing.Size(14, 13);
                this.rdo_Hex.TabIndex = 445;
                this.rdo_Hex.UseVisualStyleBackColor = true;
                // 
                // lbl_Hex
                // 
                this.lbl_Hex.AutoSize = true;
                this.lbl_Hex.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lbl_Hex.Location = new System.Drawing.Point(69, 14);
                this.lbl_Hex.Margin = new System.Windows.Forms.Padding(0);
                this.lbl_Hex.MaximumSize = new System.Drawing.Size(27, 14);
                this.lbl_Hex.MinimumSize = new System.Drawing.Size(27, 14);
                this.lbl_Hex.Name = "lbl_Hex";
                this.lbl_Hex.Size = new System.Drawing.Size(27, 14);
                this.lbl_Hex.TabIndex = 450;
                this.lbl_Hex.Text = "HEX";
                // 
                // rdo_Volts
                // 
                this.rdo_Volts.AutoSize = true;
                this.rdo_Volts.Checked = true;
                this.rdo_Volts.Location = new System.Drawing.Point(3, 14);
                this.rdo_Volts.Margin = new System.Windows.Forms.Padding(0);
                this.rdo_Volts.MaximumSize = new System.Drawing.Size(14, 13);
                this.rdo_Volts.MinimumSize = new System.Drawing.Size(14, 13);
                this.rdo_Volts.Name = "rdo_Volts";
                this.rdo_Volts.Size = new System.Drawing.Size(14, 13);
                this.rdo_Volts.TabIndex = 444;
                this.rdo_Volts.TabStop = true;
                this.rdo_Volts.UseVisualStyleBackColor = true;
                // 
                // lbl_Volts
                // 
                this.lbl_Volts.AutoSize = true;
                this.lbl_Volts.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lbl_Volts.Location = new System.Drawing.Point(14, 14);
                this.lbl_Volts.Margin = new System.Windows.Forms.Padding(0);
                this.lbl_Volts.MaximumSize = new System.Drawing.Size(42, 14);
                this.lbl_Volts.MinimumSize = new System.Drawing.Size(42, 14);
                this.lbl_Volts.Name = "lbl_Volts";
                this.lbl_Volts.Size = new System.Drawing.Size(42, 14);
                this.lbl_Volts.TabIndex = 449;
                this.lbl_Volts.Text = "VOLTS";
                // 
                // Gbx_ReadDisplay6804Proto01
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.Controls.Add(this.groupBox);
                this.Margin = new System.Windows.Forms.Padding(0);
                this.MaximumSize = new System.Drawing.Size(110, 34);
                this.MinimumSize = new System.Drawing.Size(110, 34);
                this.Name = "Gbx_ReadDisplay6804Proto01";
                this.Size = new System.Drawing.Size(110, 34);
                this.groupBox.ResumeLayout(false);
                this.groupBox.PerformLayout();
                this.ResumeLayout(false);
            }
        
    }
}
