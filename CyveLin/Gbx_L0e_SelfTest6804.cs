/*
 * A fixed 220×40 group box whose single label shows constant text; it has no properties or events,
 * and nothing here changes that text.
 */
using System.Windows.Forms;

namespace CyveLin
{
    /// <summary>
    /// The self-test box of the 6804 self-test tab: the codes every converted channel reads in
    /// self test 1 and 2.
    /// </summary>
    public class Gbx_L0e_SelfTest6804 : UserControl
    {
        public Gbx_L0e_SelfTest6804()
        {
            InitializeComponent();
        }

        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.Label lbl_Codes;

        private void InitializeComponent()
        {
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.lbl_Codes = new System.Windows.Forms.Label();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.lbl_Codes);
            this.groupBox.Location = new System.Drawing.Point(0, 0);
            this.groupBox.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox.Name = "groupBox";
            this.groupBox.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox.Size = new System.Drawing.Size(220, 40);
            this.groupBox.TabStop = false;
            this.groupBox.Text = "SELF TEST";
            // 
            // lbl_Codes
            // 
            this.lbl_Codes.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_Codes.Location = new System.Drawing.Point(3, 16);
            this.lbl_Codes.Name = "lbl_Codes";
            this.lbl_Codes.Size = new System.Drawing.Size(214, 18);
            this.lbl_Codes.Text = "ST1 = 0x9555    ST2 = 0x6AAA";
            // 
            // Gbx_L0e_SelfTest6804
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(220, 40);
            this.MinimumSize = new System.Drawing.Size(220, 40);
            this.Name = "Gbx_L0e_SelfTest6804";
            this.Size = new System.Drawing.Size(220, 40);
            this.groupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
