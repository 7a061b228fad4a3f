/*
 * Other half of Txt_Lv1_ByteSingle1Title. The TextByteStatusEnum setter calls
 * textByteStatusEnum_Set, which gets the enabled-state colours for that status from
 * All_ControlColors.TextBoxColors_Out and paints txt_Byte with them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CyveLin
{
    public partial class Txt_Lv1_ByteSingle1Title : Txt_Lv0_ByteBase
    {
        public Txt_Lv1_ByteSingle1Title()
        {
            InitializeComponent();
        }

        protected void textByteStatusEnum_Set(All_ControlColors.ETextStatus eTextStatus)
        {
            bool   boolEnable;
            Color  colorBack;
            Color  colorText;

            // Colours are always requested for the enabled state, whatever the control's Enabled
            // value.
            boolEnable = true;
            All_ControlColors.TextBoxColors_Out(boolEnable, eTextStatus, out colorBack, out colorText);
            this.txt_Byte.BackColor = colorBack;
            this.txt_Byte.ForeColor = colorText;
        }
    }
}
