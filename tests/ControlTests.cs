/*
 * Checks the static colour lookups for cell and PEC status, and the text the volts/hex cell box
 * shows in its volts, hex, cleared and self-test states.
 */
using System.Drawing;
using System.Windows.Forms;
using CyveLin;
using Xunit;

namespace PELDAFEN.Tests
{
    public class ControlTests
    {
        [Fact]
        public void StatusColoursForCellsAndPec()
        {
            Color anode, body, fill;
            All_ControlColors.CellColors_Out(false, All_ControlColors.ECellStatus.SWDangerVOV, out anode, out body, out fill);
            Assert.Equal(Color.White, body);
            Assert.Equal(Color.FromArgb(0xFF, 0xC0, 0xC0), fill);
            // With the first argument true, the same danger status gives a Transparent fill
            // instead of the pale red.
            All_ControlColors.CellColors_Out(true, All_ControlColors.ECellStatus.SWDangerVOV, out anode, out body, out fill);
            Assert.Equal(Color.Transparent, fill);

            Color pec;
            All_ControlColors.PECColors_Out(All_ControlColors.EPECStatus.PECMisMatch, out pec);
            Assert.Equal(Color.Red, pec);
            All_ControlColors.PECColors_Out(All_ControlColors.EPECStatus.PECMatch, out pec);
            Assert.Equal(Color.Lime, pec);
        }

        [Fact]
        public void CellTextShowsVoltsOrHex()
        {
            var cell = new Txt_L0e_VoltsHex { CellVoltsFloat = 3.3f, CellHexUshort = 0x80E8 };
            Control text = cell.Controls[0];
            // The inner text changes only when TextCell_Update is called; volts show four decimals
            // and a V suffix.
            cell.TextCell_Update();
            Assert.Equal("3.3000V", text.Text);
            cell.ShowHexBool = true;
            cell.TextCell_Update();
            Assert.Equal("0x80E8", text.Text);
            // A cleared cell shows a fixed three-digit zero, not the four-digit hex form.
            cell.TextCell_Clear();
            Assert.Equal("0x000", text.Text);

            // a self-test reading that is not the expected code is shown as an error
            cell.SelfTestModeInt = 1;
            cell.TextCell_Update();
            // A mismatch shows both in TextModeEnum and as a red background on the inner text
            // control.
            Assert.Equal(All_ControlColors.ETextStatus.ErrorMisMatch, cell.TextModeEnum);
            Assert.Equal(Color.Red, text.BackColor);
        }
    }
}
