/*
 * Constructors, check box relays and text pass-throughs for the shared cell base. The read-only
 * check box's CheckedChanged caches its state. Its Click is raised again as ReadOnly_Click with
 * the same sender. The two TextCell methods forward to the txt_VoltHexProto1 child.
 */
namespace CyveLin
{
    using System;
    using System.Windows.Forms;

    using CyveLin;

    partial class Gbx_Lv0_CellBase : UserControl
    {
        #region constructors
        public Gbx_Lv0_CellBase()
        {
            this.initializeControl();
        }

        public Gbx_Lv0_CellBase(int cellNumberInt)
        {
            this.initializeControl();
            // Set after initializeControl has set the number to 1, so the given number replaces it
            // and also becomes SingleCellLnibInt.
            this.CellNumberInt = cellNumberInt;
        }
        #endregion

        #region manual Event Handlers
        protected void chk_ReadOnly_CheckedChanged(object sender, EventArgs e)
        {
            this.__readOnlyCheckedBool = this.chk_ReadOnly.Checked;
        }
        #endregion

        #region Bubble Event Handlers
        protected void chk_ReadOnly_Click(object sender, EventArgs e)
        {
            // With no subscribers the event is null, and the click is simply not relayed.
            if (this.ReadOnly_Click != null)
            {
                this.ReadOnly_Click(sender, e);
            }
        }
        #endregion

        #region public methods
        public void TextCell_Update()
        {
            this.txt_VoltHexProto1.TextCell_Update();
        }

        public void TextCell_Clear()
        {
            this.txt_VoltHexProto1.TextCell_Clear();
        }
        #endregion
    }
}
