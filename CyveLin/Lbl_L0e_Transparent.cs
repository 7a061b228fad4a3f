using System.Windows.Forms;

namespace CyveLin
{
    /// <summary>
    /// A label that draws only its text, so the drawing of the control beneath it shows through.
    /// </summary>
    public class Lbl_L0e_Transparent : Label
    {
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }
    }
}
