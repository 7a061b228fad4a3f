/*
 * A fixed 128x84 panel for one on/off value shown in a read-only spinner that toggles between 0
 * and 1, plus a choice between a global option and a per-board custom option. The spinner's range
 * of -1 to 2 lets the arrows step past either end, and its ValueChanged handler folds those back,
 * then updates the ON/OFF text, the reminder strip and the cached flag. The owner drives it
 * through BrdCurrentIndexInt, which relabels the custom button, GlobalRefOnBool, RefOnadjustBool,
 * which moves the spinner and so runs the same handler, and RefOnadjustMatchBool, which recolours
 * the value boxes. Clicks are passed out as RefOnClick and GlobalRefOnClick.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CyveLin
{
    //NAME:     RefOn User Control
    //PURPOSE:  This user control allows users to view and alter the REFON  bit of the CFGRA Register of an OBDEREN.
    //CHANGELOG:
    //2022.08.03 - Created this control by copying the Pnl_L0d_RdCfg2_FlabCompL control
    //NOTES: None
    //CODE: C#
    public class Pnl_L0e_RefOn : System.Windows.Forms.UserControl
    {
        //#############################################################################################################
        //  MY CONSTANTS:
        //#############################################################################################################
        private const All_ControlColors.ETextStatus _nORMALMATCHENUM = All_ControlColors.ETextStatus.NormalMatch;
        /// <summary>
        /// The two text states that refOnadjustMatchBool_Set switches the spinner and description
        /// boxes between.
        /// </summary>
        private const All_ControlColors.ETextStatus _aDJUSTCHANGEDENUM = All_ControlColors.ETextStatus.AdjustChanged;

        //#############################################################################################################
        //  MY APPROVED METHODS AND EVENTS - ALWAYS CHECK THESE BEFORE ADDING ADDITIONAL METHODS:
        //#############################################################################################################
            public event System.EventHandler RefOnClick;
            public event System.EventHandler GlobalRefOnClick;

            /// <summary>
            /// Zero-based board index; the shown board number is one higher, so an index of 9
            /// labels the custom button "CUSTOM BRD#10".
            /// </summary>
            public int BrdCurrentIndexInt
            {
                get { return __brdCurrentIndexInt; }
                set 
                { 
                    __brdCurrentIndexInt = value; 
                    _brdCurrentInt = value + 1;
                    rdo_Custom_L0e_Text(_brdCurrentInt);
                }
            }
            public bool GlobalRefOnBool
            {
                get 
                {
                    __globalRefOnBool = rdo_Global.Checked;
                    // The returned value depends on rdo_Custom alone: false while it is checked,
                    // true otherwise.
                    __globalRefOnBool = !rdo_Custom.Checked;
                    return __globalRefOnBool;
                }
                set 
                { 
                    // Both buttons are set so exactly one is checked; the cache is updated here
                    // too, since setting Checked does not raise the Click that
                    // rdo_GlobalCustom_Click listens to.
                    __globalRefOnBool = value;
                    rdo_Global.Checked = __globalRefOnBool; 
                    rdo_Custom.Checked = !__globalRefOnBool; 
                }
            }

            /// <summary>
            /// Returns the cache kept by num_6804REFON_ValueChanged; the setter only moves the
            /// spinner, and the cache follows when that change raises ValueChanged.
            /// </summary>
            public bool RefOnadjustBool
            {
                get { return __refOnadjustBool; }
                set { refOnadjustBool_Set(value); }
            }
            /// <summary>
            /// True paints the spinner and both description boxes in the NormalMatch colours and
            /// false in the AdjustChanged colours; the value itself is not changed.
            /// </summary>
            public bool RefOnadjustMatchBool
            {
                get { return __refOnadjustMatchBool; }
                set { refOnadjustMatchBool_Set(value); }
            }
    
            //#############################################################################################################
            //  MY INITIALIZATION:
            //#############################################################################################################
            private void initializeObjects()
            {
            }
            private void createBubbleEvents()
            {
                //------------------------------------------------------------------
                num_6804REFON.ValueChanged += new System.EventHandler(this.num_6804REFON_ValueChanged);
                num_6804REFON.Click += new System.EventHandler(num_6804REFON_Click);
                // Single and double clicks on the spinner both raise RefOnClick.
                num_6804REFON.DoubleClick += new System.EventHandler(num_6804REFON_Click);
                //------------------------------------------------------------------
                //------------------------------------------------------------------
                    rdo_Global.Click += new System.EventHandler(rdo_GlobalCustom_Click);
                    // Both radio buttons share one handler, which raises GlobalRefOnClick.
                    rdo_Custom.Click += new System.EventHandler(rdo_GlobalCustom_Click);
                //------------------------------------------------------------------
            }
            /// <summary>
            /// Paints the reminder strip with the back colour All_ControlColors gives for the
            /// Remind button state, replacing the pale yellow set in the designer; the fore colour
            /// it returns is not used.
            /// </summary>
            private void color_lbl_RefOnRemind()
            {
                Color backColor = SystemColors.Control;
                Color foreColor = SystemColors.ControlText;

                All_ControlColors.ButtonColors_Out(All_ControlColors.EBtnStatus.Remind, out backColor, out foreColor);
                lbl_RefOnRemind.BackColor = backColor;
            }
            private void initializeProperties()
            {
                color_lbl_RefOnRemind();
            }
            private void initializeControl()
            {
                initializeObjects();
                // Must come before the later steps, which use the child controls it creates.
                InitializeComponent();
                createBubbleEvents();
                initializeProperties();
            }

            //#############################################################################################################
            //  MY MODULE'S VARIABLES:
            //#############################################################################################################
            private int _brdCurrentInt = 1;
            /// <summary>
            /// Starts true to match rdo_Global being checked in the designer.
            /// </summary>
            private bool __globalRefOnBool = true;
            /// <summary>
            /// Starts at 0, matching the designer text "CUSTOM BRD# 1" until BrdCurrentIndexInt is
            /// set.
            /// </summary>
            private int __brdCurrentIndexInt;
            private bool __refOnadjustBool;
            private bool __refOnadjustMatchBool;

            //#############################################################################################################
            //  MY CONSTRUCTORS:
            //#############################################################################################################
            public Pnl_L0e_RefOn()
                {
                    initializeControl();
                }

            //#############################################################################################################
            //  MY EVENTS:
            //#############################################################################################################
            //===============================================
            private void num_6804REFON_Click(object sender, EventArgs e)
            {
                RefOnClick?.Invoke(sender, e);
            }
            /// <summary>
            /// The arrows can step one past each end of 0 and 1, and the value is folded back so
            /// each press toggles: down at 0 gives -1, which becomes 1.
            /// </summary>
            private void num_6804REFON_ValueChanged(object sender, EventArgs e)
            {
                int currentValueInt = 0;
                currentValueInt = (int)num_6804REFON.Value;
                //------------------------------------------------------------------
                //prevent from wrapping around
                if (currentValueInt == -1)
                {
                    currentValueInt = 1;
                }
                else if (currentValueInt == 2)
                {
                    // Up at 1 gives 2, which becomes 0; writing it back raises ValueChanged again,
                    // so this handler runs a nested time for 0 before the outer call repeats the
                    // same updates, while an unchanged value raises no event.
                    currentValueInt = 0;
                }

                //------------------------------------------------------------------
                num_6804REFON.Value = currentValueInt;
                //------------------------------------------------------------------
                //------------------------------------------------------------------
                //adjust other controls
                if (currentValueInt == 0)
                {
                    __refOnadjustBool = false;
                    txt_REFON_description2.Text = "| OFF";
                    // At 0 the reminder strip beside the spinner is shown; at 1 it is hidden.
                    lbl_RefOnRemind.Visible = true;
                }
                else if (currentValueInt == 1)
                {
                    __refOnadjustBool = true;
                    txt_REFON_description2.Text = "| ON";
                    lbl_RefOnRemind.Visible = false;
                }
            }
            //===============================================
            private void rdo_Custom_L0e_Text(int brdCurrentInt)
            {
                //------------------------------------------------------------------------------
                string rdo_CustomBrdText = "";
                string rdo_CurrentBrdText = "";
                // Numbers from 10 up drop the space so the text keeps the same length: board 9
                // gives "BRD# 9" and board 10 gives "BRD#10".
                if (brdCurrentInt > 9)
                {
                    rdo_CurrentBrdText = "BRD#" + brdCurrentInt;
                }
                else
                {
                    rdo_CurrentBrdText = "BRD# " + brdCurrentInt;
                }
                rdo_CustomBrdText = "CUSTOM " + rdo_CurrentBrdText;

                rdo_Custom.Text = rdo_CustomBrdText;
                //------------------------------------------------------------------------------
            }
            /// <summary>
            /// Maps true to 1 and false to 0 on the spinner; num_6804REFON_ValueChanged then
            /// updates the text, the reminder strip and the cache, but only if the value actually
            /// changed.
            /// </summary>
            private void refOnadjustBool_Set(bool refOnadjustBool)
            {
                //------------------------------------------------------------------
                int newValueInt = 0;
                if (refOnadjustBool)
                {
                    newValueInt = 1;
                }
                else
                {
                    newValueInt = 0;
                }

                //------------------------------------------------------------------
                num_6804REFON.Value = newValueInt;
                //------------------------------------------------------------------
            }
            /// <summary>
            /// The same colour pair goes to the spinner and both description boxes so they read as
            /// one field; the enabled flag passed is always true.
            /// </summary>
            private void refOnadjustMatchBool_Set(bool refOnadjustMatchBool)
            {
                //------------------------------------------------------------------
                All_ControlColors.ETextStatus textStatusEnum = _aDJUSTCHANGEDENUM;
                bool isEnabledBool = true;
                Color backColor = Color.White;
                Color foreColor = Color.Black;
                //------------------------------------------------------------------
                __refOnadjustMatchBool = refOnadjustMatchBool;
                if(refOnadjustMatchBool)
                {
                    textStatusEnum = _nORMALMATCHENUM;
                }
                //------------------------------------------------------------------
                All_ControlColors.TextBoxColors_Out(
                                                    isEnabledBool,
                                                    textStatusEnum,
                                                    out backColor,
                                                    out foreColor
                                                   );
                //------------------------------------------------------------------
                num_6804REFON.BackColor = backColor;
                num_6804REFON.ForeColor = foreColor;
                //==========================================
                txt_REFON_description1.BackColor = backColor;
                txt_REFON_description1.ForeColor = foreColor;
                //==========================================
                txt_REFON_description2.BackColor = backColor;
                txt_REFON_description2.ForeColor = foreColor;
                //------------------------------------------------------------------
            }
            /// <summary>
            /// Caches whether the global option is now checked, then passes the click on with the
            /// clicked radio button as sender.
            /// </summary>
            protected void rdo_GlobalCustom_Click(object sender, EventArgs e)
            {
                __globalRefOnBool = rdo_Global.Checked;
                GlobalRefOnClick?.Invoke(sender, e);
            }

            //#############################################################################################################
            //  DESIGNER:
            //#############################################################################################################
            private System.ComponentModel.IContainer components = null;
            private System.Windows.Forms.Label lbl_6804REFON;
            /// <summary>
            /// Read-only, so the value changes only through the arrows or code, not by typing; it
            /// holds 0 for off and 1 for on.
            /// </summary>
            private System.Windows.Forms.NumericUpDown num_6804REFON;
            private System.Windows.Forms.RadioButton rdo_Custom;
            private System.Windows.Forms.RadioButton rdo_Global;
            /// <summary>
            /// Small strip beside the spinner, visible only while the value is 0.
            /// </summary>
            private System.Windows.Forms.Label lbl_RefOnRemind;
            private System.Windows.Forms.Panel pnl_REFON_description;
            private System.Windows.Forms.TextBox txt_REFON_description1;
            private System.Windows.Forms.TextBox txt_REFON_description2;

            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            /// <summary>
            /// BeginInit and EndInit bracket the spinner setup so Minimum, Maximum and the starting
            /// value are applied together. Minimum is built as decimal -1 from its bits, and Value
            /// keeps its default of 0, which matches the "| OFF" text.
            /// </summary>
            private void InitializeComponent()
            {
                this.lbl_6804REFON = new System.Windows.Forms.Label();
                this.num_6804REFON = new System.Windows.Forms.NumericUpDown();
                this.rdo_Custom = new System.Windows.Forms.RadioButton();
                this.rdo_Global = new System.Windows.Forms.RadioButton();
                this.lbl_RefOnRemind = new System.Windows.Forms.Label();
                this.pnl_REFON_description = new System.Windows.Forms.Panel();
                this.txt_REFON_description1 = new System.Windows.Forms.TextBox();
                this.txt_REFON_description2 = new System.Windows.Forms.TextBox();
                ((System.ComponentModel.ISupportInitialize)(this.num_6804REFON)).BeginInit();
                this.pnl_REFON_description.SuspendLayout();
                this.SuspendLayout();
                // 
                // lbl_6804REFON
                // 
                this.lbl_6804REFON.AutoSize = true;
                this.lbl_6804REFON.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lbl_6804REFON.Location = new System.Drawing.Point(0, 32);
                this.lbl_6804REFON.Margin = new System.Windows.Forms.Padding(0);
                this.lbl_6804REFON.Name = "lbl_6804REFON";
                this.lbl_6804REFON.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.lbl_6804REFON.Size = new System.Drawing.Size(121, 14);
                this.lbl_6804REFON.TabIndex = 350;
                this.lbl_6804REFON.Text = "| VREF Power   |REFON|";
                // 
                // num_6804REFON
                // 
                this.num_6804REFON.BackColor = System.Drawing.SystemColors.Window;
                this.num_6804REFON.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.num_6804REFON.Location = new System.Drawing.Point(79, 46);
                this.num_6804REFON.Margin = new System.Windows.Forms.Padding(0);
                this.num_6804REFON.Maximum = new decimal(new int[] {
                2,
                0,
                0,
                0});
                this.num_6804REFON.MaximumSize = new System.Drawing.Size(38, 0);
                this.num_6804REFON.Minimum = new decimal(new int[] {
                1,
                0,
                0,
                -2147483648});
                this.num_6804REFON.MinimumSize = new System.Drawing.Size(38, 0);
                this.num_6804REFON.Name = "num_6804REFON";
                this.num_6804REFON.ReadOnly = true;
                this.num_6804REFON.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.num_6804REFON.Size = new System.Drawing.Size(38, 32);
                this.num_6804REFON.TabIndex = 348;
                this.num_6804REFON.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                // 
                // rdo_Custom
                // 
                this.rdo_Custom.AutoSize = true;
                this.rdo_Custom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.rdo_Custom.Location = new System.Drawing.Point(23, 14);
                this.rdo_Custom.Margin = new System.Windows.Forms.Padding(0);
                this.rdo_Custom.Name = "rdo_Custom";
                this.rdo_Custom.Size = new System.Drawing.Size(107, 18);
                this.rdo_Custom.TabIndex = 352;
                this.rdo_Custom.Text = "CUSTOM BRD# 1";
                this.rdo_Custom.UseVisualStyleBackColor = true;
                // 
                // rdo_Global
                // 
                this.rdo_Global.AutoSize = true;
                this.rdo_Global.Checked = true;
                this.rdo_Global.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.rdo_Global.Location = new System.Drawing.Point(23, 0);
                this.rdo_Global.Margin = new System.Windows.Forms.Padding(0);
                this.rdo_Global.Name = "rdo_Global";
                this.rdo_Global.Size = new System.Drawing.Size(105, 18);
                this.rdo_Global.TabIndex = 351;
                this.rdo_Global.TabStop = true;
                this.rdo_Global.Text = "GLOBAL REFON";
                this.rdo_Global.UseVisualStyleBackColor = true;
                // 
                // lbl_RefOnRemind
                // 
                this.lbl_RefOnRemind.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
                this.lbl_RefOnRemind.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.lbl_RefOnRemind.Location = new System.Drawing.Point(115, 46);
                this.lbl_RefOnRemind.Margin = new System.Windows.Forms.Padding(0);
                this.lbl_RefOnRemind.Name = "lbl_RefOnRemind";
                this.lbl_RefOnRemind.Size = new System.Drawing.Size(12, 32);
                this.lbl_RefOnRemind.TabIndex = 353;
                // 
                // pnl_REFON_description
                // 
                this.pnl_REFON_description.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.pnl_REFON_description.Controls.Add(this.txt_REFON_description1);
                this.pnl_REFON_description.Controls.Add(this.txt_REFON_description2);
                this.pnl_REFON_description.Location = new System.Drawing.Point(2, 46);
                this.pnl_REFON_description.Margin = new System.Windows.Forms.Padding(0);
                this.pnl_REFON_description.MaximumSize = new System.Drawing.Size(76, 30);
                this.pnl_REFON_description.MinimumSize = new System.Drawing.Size(76, 30);
                this.pnl_REFON_description.Name = "pnl_REFON_description";
                this.pnl_REFON_description.Size = new System.Drawing.Size(76, 30);
                this.pnl_REFON_description.TabIndex = 354;
                // 
                // txt_REFON_description1
                // 
                this.txt_REFON_description1.BackColor = System.Drawing.SystemColors.Window;
                this.txt_REFON_description1.BorderStyle = System.Windows.Forms.BorderStyle.None;
                this.txt_REFON_description1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.txt_REFON_description1.Location = new System.Drawing.Point(-2, 0);
                this.txt_REFON_description1.Margin = new System.Windows.Forms.Padding(0);
                this.txt_REFON_description1.MaximumSize = new System.Drawing.Size(76, 13);
                this.txt_REFON_description1.MinimumSize = new System.Drawing.Size(76, 13);
                this.txt_REFON_description1.Name = "txt_REFON_description1";
                this.txt_REFON_description1.ReadOnly = true;
                this.txt_REFON_description1.Size = new System.Drawing.Size(76, 13);
                this.txt_REFON_description1.TabIndex = 4;
                this.txt_REFON_description1.Text = "| Normally ";
                // 
                // txt_REFON_description2
                // 
                this.txt_REFON_description2.BackColor = System.Drawing.SystemColors.Window;
                this.txt_REFON_description2.BorderStyle = System.Windows.Forms.BorderStyle.None;
                this.txt_REFON_description2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.txt_REFON_description2.Location = new System.Drawing.Point(-2, 13);
                this.txt_REFON_description2.Margin = new System.Windows.Forms.Padding(0);
                this.txt_REFON_description2.MaximumSize = new System.Drawing.Size(76, 13);
                this.txt_REFON_description2.MinimumSize = new System.Drawing.Size(76, 13);
                this.txt_REFON_description2.Name = "txt_REFON_description2";
                this.txt_REFON_description2.ReadOnly = true;
                this.txt_REFON_description2.Size = new System.Drawing.Size(76, 13);
                this.txt_REFON_description2.TabIndex = 6;
                this.txt_REFON_description2.Text = "| OFF";
                // 
                // Pnl_L0e_RefOn
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.Controls.Add(this.lbl_RefOnRemind);
                this.Controls.Add(this.num_6804REFON);
                this.Controls.Add(this.pnl_REFON_description);
                this.Controls.Add(this.rdo_Custom);
                this.Controls.Add(this.rdo_Global);
                this.Controls.Add(this.lbl_6804REFON);
                this.Margin = new System.Windows.Forms.Padding(0);
                this.MaximumSize = new System.Drawing.Size(128, 84);
                this.MinimumSize = new System.Drawing.Size(128, 84);
                this.Name = "Pnl_L0e_RefOn";
                this.Size = new System.Drawing.Size(128, 84);
                ((System.ComponentModel.ISupportInitialize)(this.num_6804REFON)).EndInit();
                this.pnl_REFON_description.ResumeLayout(false);
                this.pnl_REFON_description.PerformLayout();
                this.ResumeLayout(false);
                this.PerformLayout();
            }
    }
}
