/*
 * Base byte control: construction runs designer setup, then shows the top caption and hides the
 * bottom one.
 */
using System.Windows.Forms;

namespace CyveLin
{
    public partial class Txt_Lv0_ByteBase : UserControl
    {
        private void initializeObjects()
        {
        }

        private void initializeProperties()
        {
            TitleBottomVisibleBool = false;
            TitleTopVisibleBool = true;
        }

        private void initializeControl()
        {
            initializeObjects();
            InitializeComponent();
            // Must follow InitializeComponent, because these property setters write to labels it
            // creates.
            initializeProperties();
        }

        public Txt_Lv0_ByteBase()
        {
            initializeControl();
        }
    }
}
