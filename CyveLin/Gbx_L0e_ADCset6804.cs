/*
 * Three radio buttons in a fixed 110×76 box hold one TALTENO_Lv0_Device.EADCMode value. Setting
 * ADCModeEnum stores the value and checks the matching button, and it raises no event. A user
 * click reads the mode from the clicked button's Tag, stores it, and then raises ADCModeClick with
 * that button as sender. Normal is the starting value.
 */
using System;
using System.Windows.Forms;
using DaltaZa;

namespace CyveLin
{
    /// <summary>
    /// Lets the user choose the 6804 ADC mode. One radio button per mode; a click raises
    /// ADCModeClick after the choice is stored.
    /// </summary>
    public class Gbx_L0e_ADCset6804 : System.Windows.Forms.UserControl
    {
        //#############################################################################################################
        //  MY APPROVED METHODS AND EVENTS:
        //#############################################################################################################
            public event System.EventHandler ADCModeClick;
            /// <summary>
            /// Backing store written by both the setter and the click handler; the getter returns
            /// it without looking at the buttons.
            /// </summary>
            private TALTENO_Lv0_Device.EADCMode __aDCModeEnum;
            public TALTENO_Lv0_Device.EADCMode ADCModeEnum
            {
                get { return __aDCModeEnum; }
                // Goes through aDCModeEnum_Set so the buttons follow the value.
                set { aDCModeEnum_Set(value); }
            }
        //#############################################################################################################
        //  MY INITIALIZATION AND CONSTRUCTORS:
        //#############################################################################################################
            private void initializeControl()
            {
                InitializeComponent();
                // All three buttons share one handler, which tells them apart only by their Tag.
                rdo_Fast.Click += new System.EventHandler(rdo_Mode_Click);
                rdo_Normal.Click += new System.EventHandler(rdo_Mode_Click);
                rdo_Filtered.Click += new System.EventHandler(rdo_Mode_Click);
                // Runs after the handlers are attached, but setting Checked does not fire Click,
                // so no ADCModeClick is raised.
                ADCModeEnum = TALTENO_Lv0_Device.EADCMode.Normal;
            }
            public Gbx_L0e_ADCset6804()
            {
                initializeControl();
            }
        //#############################################################################################################
        //  MY METHODS AND EVENTS:
        //#############################################################################################################
            private void aDCModeEnum_Set(TALTENO_Lv0_Device.EADCMode aDCModeEnum)
            {
                __aDCModeEnum = aDCModeEnum;
                // A button is checked only on an exact match, so a value outside these three modes
                // is still stored but leaves every button unchecked.
                rdo_Fast.Checked = (aDCModeEnum == TALTENO_Lv0_Device.EADCMode.Fast);
                rdo_Normal.Checked = (aDCModeEnum == TALTENO_Lv0_Device.EADCMode.Normal);
                rdo_Filtered.Checked = (aDCModeEnum == TALTENO_Lv0_Device.EADCMode.Filtered);
            }
            private void rdo_Mode_Click(object sender, EventArgs e)
            {
                // The mode is stored before the event is raised, so handlers that read ADCModeEnum
                // see the new mode. The unboxing cast fails on a null Tag or on a Tag of an
                // unrelated type.
                __aDCModeEnum = (TALTENO_Lv0_Device.EADCMode)((RadioButton)sender).Tag;
                // Null when nothing has subscribed. Clicking the already-checked button still
                // raises the event.
                if (ADCModeClick != null)
                {
                    ADCModeClick(sender, e);
                }
            }
        //#############################################################################################################
        //  DESIGNER:
        //#############################################################################################################
            private System.Windows.Forms.GroupBox groupBox;
            private System.Windows.Forms.RadioButton rdo_Fast;
            private System.Windows.Forms.RadioButton rdo_Normal;
            private System.Windows.Forms.RadioButton rdo_Filtered;

            private void InitializeComponent()
            {
                this.groupBox = new System.Windows.Forms.GroupBox();
                this.rdo_Fast = new System.Windows.Forms.RadioButton();
                this.rdo_Normal = new System.Windows.Forms.RadioButton();
                this.rdo_Filtered = new System.Windows.Forms.RadioButton();
                this.groupBox.SuspendLayout();
                this.SuspendLayout();
                // 
                // groupBox
                // 
                this.groupBox.Controls.Add(this.rdo_Fast);
                this.groupBox.Controls.Add(this.rdo_Normal);
                this.groupBox.Controls.Add(this.rdo_Filtered);
                this.groupBox.Location = new System.Drawing.Point(0, 0);
                this.groupBox.Margin = new System.Windows.Forms.Padding(0);
                this.groupBox.Name = "groupBox";
                this.groupBox.Padding = new System.Windows.Forms.Padding(0);
                this.groupBox.Size = new System.Drawing.Size(108, 74);
                this.groupBox.TabStop = false;
                this.groupBox.Text = "ADC MODE";
                // 
                // rdo_Fast, rdo_Normal, rdo_Filtered
                // 
                this.rdo_Fast.Font = new System.Drawing.Font("Arial", 8.25F);
                this.rdo_Fast.Location = new System.Drawing.Point(3, 14);
                this.rdo_Fast.Name = "rdo_Fast";
                this.rdo_Fast.Size = new System.Drawing.Size(102, 18);
                this.rdo_Fast.Tag = TALTENO_Lv0_Device.EADCMode.Fast;
                this.rdo_Fast.Text = "FAST 27kHz";
                this.rdo_Normal.Font = new System.Drawing.Font("Arial", 8.25F);
                this.rdo_Normal.Location = new System.Drawing.Point(3, 32);
                this.rdo_Normal.Name = "rdo_Normal";
                this.rdo_Normal.Size = new System.Drawing.Size(102, 18);
                this.rdo_Normal.Tag = TALTENO_Lv0_Device.EADCMode.Normal;
                this.rdo_Normal.Text = "NORMAL 7kHz";
                this.rdo_Filtered.Font = new System.Drawing.Font("Arial", 8.25F);
                this.rdo_Filtered.Location = new System.Drawing.Point(3, 50);
                this.rdo_Filtered.Name = "rdo_Filtered";
                this.rdo_Filtered.Size = new System.Drawing.Size(102, 18);
                this.rdo_Filtered.Tag = TALTENO_Lv0_Device.EADCMode.Filtered;
                this.rdo_Filtered.Text = "FILTERED 26Hz";
                // 
                // Gbx_L0e_ADCset6804
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.Controls.Add(this.groupBox);
                this.Margin = new System.Windows.Forms.Padding(0);
                this.MaximumSize = new System.Drawing.Size(110, 76);
                this.MinimumSize = new System.Drawing.Size(110, 76);
                this.Name = "Gbx_L0e_ADCset6804";
                this.Size = new System.Drawing.Size(110, 76);
                this.groupBox.ResumeLayout(false);
                this.ResumeLayout(false);
            }
    }
}
