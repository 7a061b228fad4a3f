/*
 * Builds a fixed 266 by 216 group box holding six 130 by 68 aux cells in two columns. From top to
 * bottom, the left column holds Aux6 (VREF2), Aux5 and Aux4, and the right column holds Aux3, Aux2
 * and Aux1. All start at StandBy with zero values.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using DaltaZa;

namespace CyveLin
{
    partial class Gbx_L0e_06Aux6804
    {
        #region Simple VARIABLES, OBJECTS (Updated 2015-10-28):

        //Lxe_3h_Private:13
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        //Lxe_4h_ArrayOfObjects:17
        private GroupBox groupBox1;

        //Lxe_3h_ControlOnly:5
        private Gbx_L1e_Aux gbx_Aux1;
        private Gbx_L1e_Aux gbx_Aux6;
        private Gbx_L1e_Aux gbx_Aux5;
        private Gbx_L1e_Aux gbx_Aux4;
        private Gbx_L1e_Aux gbx_Aux3;
        private Gbx_L1e_Aux gbx_Aux2;

        #endregion

        
        
        #region enum EDesignerRegion (2012-12-29)

        //Lxe_A1e_3h_Private:19
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this check skips the call while it
            // stays null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Lxe_A2_4h_Designer:111
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.gbx_Aux6 = new Gbx_L1e_Aux();
            this.gbx_Aux5 = new Gbx_L1e_Aux();
            this.gbx_Aux4 = new Gbx_L1e_Aux();
            this.gbx_Aux3 = new Gbx_L1e_Aux();
            this.gbx_Aux2 = new Gbx_L1e_Aux();
            this.gbx_Aux1 = new Gbx_L1e_Aux();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gbx_Aux6);
            this.groupBox1.Controls.Add(this.gbx_Aux5);
            this.groupBox1.Controls.Add(this.gbx_Aux4);
            this.groupBox1.Controls.Add(this.gbx_Aux3);
            this.groupBox1.Controls.Add(this.gbx_Aux2);
            this.groupBox1.Controls.Add(this.gbx_Aux1);
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Margin = new Padding(0);
            this.groupBox1.MaximumSize = new Size(266, 216);
            this.groupBox1.MinimumSize = new Size(266, 216);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(0);
            this.groupBox1.Size = new Size(266, 216);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "AUXILARY";
            // 
            // gbx_Aux6
            // 
            this.gbx_Aux6.AuxModeEnum = Gbx_L1e_Aux.EAuxMode.VREF2;
            this.gbx_Aux6.AuxStatusEnum = All_ControlColors.ETempStatus.StandBy;
            this.gbx_Aux6.AuxTitleString = "VREF2";
            this.gbx_Aux6.BackColor = SystemColors.Control;
            this.gbx_Aux6.CellHexUshort = ((ushort)(0));
            this.gbx_Aux6.CellNumberInt = 6;
            this.gbx_Aux6.CellVoltsFloat = 0F;
            this.gbx_Aux6.ForeColor = SystemColors.ControlText;
            this.gbx_Aux6.Location = new Point(4, 14);
            this.gbx_Aux6.Margin = new Padding(0);
            this.gbx_Aux6.MaximumSize = new Size(130, 68);
            this.gbx_Aux6.MinimumSize = new Size(130, 68);
            this.gbx_Aux6.Name = "gbx_Aux6";
            this.gbx_Aux6.NotSingleCellBool = false;
            this.gbx_Aux6.ReadOnlyCheckedBool = false;
            this.gbx_Aux6.SelfTestModeInt = 0;
            this.gbx_Aux6.ShowHexBool = false;
            this.gbx_Aux6.Size = new Size(130, 68);
            this.gbx_Aux6.TabIndex = 5;
            this.gbx_Aux6.TextModeEnum = All_ControlColors.ETextStatus.NormalMatch;
            // 
            // gbx_Aux5
            // 
            this.gbx_Aux5.AuxModeEnum = Gbx_L1e_Aux.EAuxMode.GPIO;
            this.gbx_Aux5.AuxStatusEnum = All_ControlColors.ETempStatus.StandBy;
            this.gbx_Aux5.AuxTitleString = "GPIO5";
            this.gbx_Aux5.BackColor = SystemColors.Control;
            this.gbx_Aux5.CellHexUshort = ((ushort)(0));
            this.gbx_Aux5.CellNumberInt = 5;
            this.gbx_Aux5.CellVoltsFloat = 0F;
            this.gbx_Aux5.ForeColor = SystemColors.ControlText;
            this.gbx_Aux5.Location = new Point(4, 80);
            this.gbx_Aux5.Margin = new Padding(0);
            this.gbx_Aux5.MaximumSize = new Size(130, 68);
            this.gbx_Aux5.MinimumSize = new Size(130, 68);
            this.gbx_Aux5.Name = "gbx_Aux5";
            this.gbx_Aux5.NotSingleCellBool = false;
            this.gbx_Aux5.ReadOnlyCheckedBool = false;
            this.gbx_Aux5.SelfTestModeInt = 0;
            this.gbx_Aux5.ShowHexBool = false;
            this.gbx_Aux5.Size = new Size(130, 68);
            this.gbx_Aux5.TabIndex = 4;
            this.gbx_Aux5.TextModeEnum = All_ControlColors.ETextStatus.NormalMatch;
            // 
            // gbx_Aux4
            // 
            this.gbx_Aux4.AuxModeEnum = Gbx_L1e_Aux.EAuxMode.GPIO;
            this.gbx_Aux4.AuxStatusEnum = All_ControlColors.ETempStatus.StandBy;
            this.gbx_Aux4.AuxTitleString = "GPIO4";
            this.gbx_Aux4.BackColor = SystemColors.Control;
            this.gbx_Aux4.CellHexUshort = ((ushort)(0));
            this.gbx_Aux4.CellNumberInt = 4;
            this.gbx_Aux4.CellVoltsFloat = 0F;
            this.gbx_Aux4.ForeColor = SystemColors.ControlText;
            this.gbx_Aux4.Location = new Point(4, 146);
            this.gbx_Aux4.Margin = new Padding(0);
            this.gbx_Aux4.MaximumSize = new Size(130, 68);
            this.gbx_Aux4.MinimumSize = new Size(130, 68);
            this.gbx_Aux4.Name = "gbx_Aux4";
            this.gbx_Aux4.NotSingleCellBool = false;
            this.gbx_Aux4.ReadOnlyCheckedBool = false;
            this.gbx_Aux4.SelfTestModeInt = 0;
            this.gbx_Aux4.ShowHexBool = false;
            this.gbx_Aux4.Size = new Size(130, 68);
            this.gbx_Aux4.TabIndex = 3;
            this.gbx_Aux4.TextModeEnum = All_ControlColors.ETextStatus.NormalMatch;
            // 
            // gbx_Aux3
            // 
            this.gbx_Aux3.AuxModeEnum = Gbx_L1e_Aux.EAuxMode.GPIO;
            this.gbx_Aux3.AuxStatusEnum = All_ControlColors.ETempStatus.StandBy;
            this.gbx_Aux3.AuxTitleString = "GPIO3";
            this.gbx_Aux3.BackColor = SystemColors.Control;
            this.gbx_Aux3.CellHexUshort = ((ushort)(0));
            this.gbx_Aux3.CellNumberInt = 3;
            this.gbx_Aux3.CellVoltsFloat = 0F;
            this.gbx_Aux3.ForeColor = SystemColors.ControlText;
            this.gbx_Aux3.Location = new Point(134, 14);
            this.gbx_Aux3.Margin = new Padding(0);
            this.gbx_Aux3.MaximumSize = new Size(130, 68);
            this.gbx_Aux3.MinimumSize = new Size(130, 68);
            this.gbx_Aux3.Name = "gbx_Aux3";
            this.gbx_Aux3.NotSingleCellBool = false;
            this.gbx_Aux3.ReadOnlyCheckedBool = false;
            this.gbx_Aux3.SelfTestModeInt = 0;
            this.gbx_Aux3.ShowHexBool = false;
            this.gbx_Aux3.Size = new Size(130, 68);
            this.gbx_Aux3.TabIndex = 2;
            this.gbx_Aux3.TextModeEnum = All_ControlColors.ETextStatus.NormalMatch;
            // 
            // gbx_Aux2
            // 
            this.gbx_Aux2.AuxModeEnum = Gbx_L1e_Aux.EAuxMode.GPIO;
            this.gbx_Aux2.AuxStatusEnum = All_ControlColors.ETempStatus.StandBy;
            this.gbx_Aux2.AuxTitleString = "GPIO2";
            this.gbx_Aux2.BackColor = SystemColors.Control;
            this.gbx_Aux2.CellHexUshort = ((ushort)(0));
            this.gbx_Aux2.CellNumberInt = 2;
            this.gbx_Aux2.CellVoltsFloat = 0F;
            this.gbx_Aux2.ForeColor = SystemColors.ControlText;
            this.gbx_Aux2.Location = new Point(134, 80);
            this.gbx_Aux2.Margin = new Padding(0);
            this.gbx_Aux2.MaximumSize = new Size(130, 68);
            this.gbx_Aux2.MinimumSize = new Size(130, 68);
            this.gbx_Aux2.Name = "gbx_Aux2";
            this.gbx_Aux2.NotSingleCellBool = false;
            this.gbx_Aux2.ReadOnlyCheckedBool = false;
            this.gbx_Aux2.SelfTestModeInt = 0;
            this.gbx_Aux2.ShowHexBool = false;
            this.gbx_Aux2.Size = new Size(130, 68);
            this.gbx_Aux2.TabIndex = 1;
            this.gbx_Aux2.TextModeEnum = All_ControlColors.ETextStatus.NormalMatch;
            // 
            // gbx_Aux1
            // 
            this.gbx_Aux1.AuxModeEnum = Gbx_L1e_Aux.EAuxMode.GPIO;
            this.gbx_Aux1.AuxStatusEnum = All_ControlColors.ETempStatus.StandBy;
            this.gbx_Aux1.AuxTitleString = "GPIO1";
            this.gbx_Aux1.BackColor = SystemColors.Control;
            this.gbx_Aux1.CellHexUshort = ((ushort)(0));
            this.gbx_Aux1.CellNumberInt = 1;
            this.gbx_Aux1.CellVoltsFloat = 0F;
            this.gbx_Aux1.ForeColor = SystemColors.ControlText;
            this.gbx_Aux1.Location = new Point(134, 146);
            this.gbx_Aux1.Margin = new Padding(0);
            this.gbx_Aux1.MaximumSize = new Size(130, 68);
            this.gbx_Aux1.MinimumSize = new Size(130, 68);
            this.gbx_Aux1.Name = "gbx_Aux1";
            this.gbx_Aux1.NotSingleCellBool = false;
            this.gbx_Aux1.ReadOnlyCheckedBool = false;
            this.gbx_Aux1.SelfTestModeInt = 0;
            this.gbx_Aux1.ShowHexBool = false;
            this.gbx_Aux1.Size = new Size(130, 68);
            this.gbx_Aux1.TabIndex = 0;
            this.gbx_Aux1.TextModeEnum = All_ControlColors.ETextStatus.NormalMatch;
            // 
            // Gbx_L0e_06Aux6804
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Margin = new Padding(0);
            this.Name = "Gbx_L0e_06Aux6804";
            this.Size = new Size(266, 216);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
