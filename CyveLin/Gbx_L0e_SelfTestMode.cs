/*
 * Three radio buttons in a fixed 220×40 box pick a self test. SelfTestModeInt reads the checked
 * button on each call, and SelfTestLnibInt maps that number to a low nibble. Test 1 starts
 * checked.
 */
using System.Windows.Forms;

namespace CyveLin
{
    /// <summary>
    /// The 6803 self-test choice: SelfTestModeInt (1, 2 or 3) and the low nibble of the start
    /// command that selects it (0x0E, 0x0F or 0x0D).
    /// </summary>
    public class Gbx_L0e_SelfTestMode : UserControl
    {
        public int SelfTestModeInt
        {
            get
            {
                // Test 1 is the fallback, so the result is 1 even when no button is checked.
                if (rdo_SelfTest2.Checked) return 2;
                if (rdo_SelfTest3.Checked) return 3;
                return 1;
            }
        }
        public int SelfTestLnibInt
        {
            get
            {
                // Example: test 3 checked gives 3, which maps to 0x0D. Any result other than 2 or
                // 3 maps to 0x0E.
                switch (SelfTestModeInt)
                {
                    case 2: return 0x0F;
                    case 3: return 0x0D;
                    default: return 0x0E;
                }
            }
        }

        public Gbx_L0e_SelfTestMode()
        {
            InitializeComponent();
        }

        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.RadioButton rdo_SelfTest1;
        private System.Windows.Forms.RadioButton rdo_SelfTest2;
        private System.Windows.Forms.RadioButton rdo_SelfTest3;

        private void InitializeComponent()
        {
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.rdo_SelfTest1 = new System.Windows.Forms.RadioButton();
            this.rdo_SelfTest2 = new System.Windows.Forms.RadioButton();
            this.rdo_SelfTest3 = new System.Windows.Forms.RadioButton();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.rdo_SelfTest1);
            this.groupBox.Controls.Add(this.rdo_SelfTest2);
            this.groupBox.Controls.Add(this.rdo_SelfTest3);
            this.groupBox.Location = new System.Drawing.Point(0, 0);
            this.groupBox.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox.Name = "groupBox";
            this.groupBox.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox.Size = new System.Drawing.Size(220, 40);
            this.groupBox.TabStop = false;
            this.groupBox.Text = "SELF TEST MODE";
            // 
            // rdo_SelfTest1, rdo_SelfTest2, rdo_SelfTest3
            // 
            this.rdo_SelfTest1.Checked = true;
            this.rdo_SelfTest1.Location = new System.Drawing.Point(3, 16);
            this.rdo_SelfTest1.Name = "rdo_SelfTest1";
            this.rdo_SelfTest1.Size = new System.Drawing.Size(70, 18);
            this.rdo_SelfTest1.Text = "TEST 1";
            this.rdo_SelfTest2.Location = new System.Drawing.Point(75, 16);
            this.rdo_SelfTest2.Name = "rdo_SelfTest2";
            this.rdo_SelfTest2.Size = new System.Drawing.Size(70, 18);
            this.rdo_SelfTest2.Text = "TEST 2";
            this.rdo_SelfTest3.Location = new System.Drawing.Point(147, 16);
            this.rdo_SelfTest3.Name = "rdo_SelfTest3";
            this.rdo_SelfTest3.Size = new System.Drawing.Size(70, 18);
            this.rdo_SelfTest3.Text = "TEST 3";
            // 
            // Gbx_L0e_SelfTestMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(220, 40);
            this.MinimumSize = new System.Drawing.Size(220, 40);
            this.Name = "Gbx_L0e_SelfTestMode";
            this.Size = new System.Drawing.Size(220, 40);
            this.groupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
