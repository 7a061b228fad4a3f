/*
 * Two radio buttons in a fixed 110×48 box hold one TALTENO_Lv0_Device.EISource value, pull-up or
 * pull-down. Setting ISourceEnum stores the value and checks the matching button, and it raises no
 * event. A user click reads the source from the clicked button's Tag, stores it, and then raises
 * ISourceClick with that button as sender. PullDown is the starting value.
 */
using System;
using System.Windows.Forms;
using DaltaZa;

namespace CyveLin
{
    /// <summary>
    /// Lets the user choose the open-wire test current, pull-up or pull-down. A click raises
    /// ISourceClick after the choice is stored.
    /// </summary>
    public class Gbx_L0e_Isource6804 : System.Windows.Forms.UserControl
    {
        //#############################################################################################################
        //  MY APPROVED METHODS AND EVENTS:
        //#############################################################################################################
            public event System.EventHandler ISourceClick;
            /// <summary>
            /// Backing store written by both the setter and the click handler; the getter returns
            /// it without looking at the buttons.
            /// </summary>
            private TALTENO_Lv0_Device.EISource __iSourceEnum;
            public TALTENO_Lv0_Device.EISource ISourceEnum
            {
                get { return __iSourceEnum; }
                // Goes through iSourceEnum_Set so the buttons follow the value.
                set { iSourceEnum_Set(value); }
            }
        //#############################################################################################################
        //  MY INITIALIZATION AND CONSTRUCTORS:
        //#############################################################################################################
            private void initializeControl()
            {
                InitializeComponent();
                // Both buttons share one handler, which tells them apart only by their Tag.
                rdo_PullUp.Click += new System.EventHandler(rdo_Source_Click);
                rdo_PullDown.Click += new System.EventHandler(rdo_Source_Click);
                // Runs after the handlers are attached, but setting Checked does not fire Click,
                // so no ISourceClick is raised.
                ISourceEnum = TALTENO_Lv0_Device.EISource.PullDown;
            }
            public Gbx_L0e_Isource6804()
            {
                initializeControl();
            }
        //#############################################################################################################
        //  MY METHODS AND EVENTS:
        //#############################################################################################################
            private void iSourceEnum_Set(TALTENO_Lv0_Device.EISource iSourceEnum)
            {
                __iSourceEnum = iSourceEnum;
                // A button is checked only on an exact match, so any other value is stored but
                // leaves both buttons unchecked.
                rdo_PullUp.Checked = (iSourceEnum == TALTENO_Lv0_Device.EISource.PullUp);
                rdo_PullDown.Checked = (iSourceEnum == TALTENO_Lv0_Device.EISource.PullDown);
            }
            private void rdo_Source_Click(object sender, EventArgs e)
            {
                // The source is stored before the event is raised, so handlers that read
                // ISourceEnum see the new value. The unboxing cast fails on a null Tag or on a Tag
                // of an unrelated type.
                __iSourceEnum = (TALTENO_Lv0_Device.EISource)((RadioButton)sender).Tag;
                // Null when nothing has subscribed. Clicking the already-checked button still
                // raises the event.
                if (ISourceClick != null)
                {
                    ISourceClick(sender, e);
                }
            }
        //#############################################################################################################
        //  DESIGNER:
        //#############################################################################################################
            private System.Windows.Forms.GroupBox groupBox;
            private System.Windows.Forms.RadioButton rdo_PullUp;
            private System.Windows.Forms.RadioButton rdo_PullDown;

            private void InitializeComponent()
            {
                this.groupBox = new System.Windows.Forms.GroupBox();
                this.rdo_PullUp = new System.Windows.Forms.RadioButton();
                this.rdo_PullDown = new System.Windows.Forms.RadioButton();
                this.groupBox.SuspendLayout();
                this.SuspendLayout();
                // 
                // groupBox
                // 
                this.groupBox.Controls.Add(this.rdo_PullUp);
                this.groupBox.Controls.Add(this.rdo_PullDown);
                this.groupBox.Location = new System.Drawing.Point(0, 0);
                this.groupBox.Margin = new System.Windows.Forms.Padding(0);
                this.groupBox.Name = "groupBox";
                this.groupBox.Padding = new System.Windows.Forms.Padding(0);
                this.groupBox.Size = new System.Drawing.Size(108, 46);
                this.groupBox.TabStop = false;
                this.groupBox.Text = "OPEN WIRE";
                // 
                // rdo_PullUp, rdo_PullDown
                // 
                this.rdo_PullUp.Font = new System.Drawing.Font("Arial", 8.25F);
                this.rdo_PullUp.Location = new System.Drawing.Point(3, 14);
                this.rdo_PullUp.Name = "rdo_PullUp";
                this.rdo_PullUp.Size = new System.Drawing.Size(102, 14);
                this.rdo_PullUp.Tag = TALTENO_Lv0_Device.EISource.PullUp;
                this.rdo_PullUp.Text = "PULL-UP";
                this.rdo_PullDown.Font = new System.Drawing.Font("Arial", 8.25F);
                this.rdo_PullDown.Location = new System.Drawing.Point(3, 29);
                this.rdo_PullDown.Name = "rdo_PullDown";
                this.rdo_PullDown.Size = new System.Drawing.Size(102, 14);
                this.rdo_PullDown.Tag = TALTENO_Lv0_Device.EISource.PullDown;
                this.rdo_PullDown.Text = "PULL-DOWN";
                // 
                // Gbx_L0e_Isource6804
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.Controls.Add(this.groupBox);
                this.Margin = new System.Windows.Forms.Padding(0);
                this.MaximumSize = new System.Drawing.Size(110, 48);
                this.MinimumSize = new System.Drawing.Size(110, 48);
                this.Name = "Gbx_L0e_Isource6804";
                this.Size = new System.Drawing.Size(110, 48);
                this.groupBox.ResumeLayout(false);
                this.ResumeLayout(false);
            }
    }
}
