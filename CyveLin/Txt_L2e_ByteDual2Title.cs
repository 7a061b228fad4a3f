/*
 * Extends the one-title dual byte text control so that its bottom title label is also shown.
 */
using System.Windows.Forms;

namespace CyveLin {
    public partial class Txt_L2e_ByteDual2Title : Txt_Lv1_ByteDual1Title {
        private void initializeProperties() {

            TitleBottomVisibleBool = true;
        }
        public Txt_L2e_ByteDual2Title() {
            InitializeComponent();
            // Runs after InitializeComponent, which first sets the labels' sizes and the boxes'
            // positions.
            initializeProperties();
        }
    }
}
