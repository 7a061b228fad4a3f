/*
 * Designer part of the temperature cell: it creates an empty component container, sets font
 * auto-scaling, and disposes that container before the base cell's own disposal runs.
 */
namespace CyveLin
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using CyveLin;

    
    partial class Gbx_L1e_Temp : Gbx_Lv0_CellBase
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
