/*
 * Caption label above a read-only byte text box, with no runtime logic.
 */
using System.Windows.Forms;

namespace CyveLin
{
    public partial class Txt_L0e_HexByte : UserControl
    {
        public Txt_L0e_HexByte()
        {
            InitializeComponent();
        }
    }
}
