/*
 * Two side-by-side read-only byte boxes under the inherited captions; setting either status enum
 * recolors that box with colors from All_ControlColors.TextBoxColors_Out.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CyveLin
{
    public partial class Txt_Lv1_ByteDual1Title : Txt_Lv0_ByteBase
    {
        public Txt_Lv1_ByteDual1Title()
        {
            // This runs after the base constructor, so the designer's TitleBottomVisibleBool =
            // true overrides the base default that hides the bottom caption.
            InitializeComponent();
        }



        protected void textByteLeftStatusEnum_Set(All_ControlColors.ETextStatus eTextStatus)
        {
            bool   boolEnable;
            Color  colorBack;
            Color  colorText;

            // The enabled flag is always true, so only the status changes the colors returned.
            boolEnable = true;
            All_ControlColors.TextBoxColors_Out(boolEnable, eTextStatus, out colorBack, out colorText);
            this.txt_ByteLeft.BackColor = colorBack;
            this.txt_ByteLeft.ForeColor = colorText;
        }

        protected void textByteRightStatusEnum_Set(All_ControlColors.ETextStatus eTextStatus)
        {
            bool   boolEnable;
            Color  colorBack;
            Color  colorText;

            boolEnable = true;
            All_ControlColors.TextBoxColors_Out(boolEnable, eTextStatus, out colorBack, out colorText);
            this.txt_ByteRight.BackColor = colorBack;
            this.txt_ByteRight.ForeColor = colorText;
        }
    }
}
