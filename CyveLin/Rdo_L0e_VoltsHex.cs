/*
 * Two radio buttons choose volts or hex display. ShowHexBool sets both buttons so exactly one is
 * checked, and its getter reads rdo_Hex live rather than the cache.
 */
using System.Windows.Forms;

namespace CyveLin
{
    public partial class Rdo_L0e_VoltsHex : UserControl
    {
        protected System.Windows.Forms.RadioButton rdo_Hex;
        protected System.Windows.Forms.RadioButton rdo_Volts;

        private bool __showHexBool = false;
        public bool ShowHexBool
        {
            get
            {
                __showHexBool = rdo_Hex.Checked;
                return __showHexBool;
            }
            set
            {
                __showHexBool = value;
                rdo_Hex.Checked = __showHexBool;
                rdo_Volts.Checked = !__showHexBool;
            }
        }

        public Rdo_L0e_VoltsHex()
        {
            InitializeComponent();
        }
    }
}
