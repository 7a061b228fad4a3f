using System.Windows.Forms;
using Xunit;

namespace PELDAFEN.Tests
{
    public class WindowTests
    {
        [Fact]
        public void WindowOpensWithItsDisplays()
        {
            StandIn.Use(StandIn.ExampleBoards);
            using (var form = new Form1())
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal("TALTENO/OBDEREN6811 MULTICELL MONITOR V05.3 GUI", form.Text);
                foreach (string name in new[] { "pnl_BoardSelect", "gbx_12Cells6804", "gbx_FLGR", "gbx_StatusLegend", "gbx_CFGR",
                    "gbx_PEC6804", "gbx_OverAll", "frm_tab_AuxStatus6804", "frm_tabOnly_GeneralDCTO6804", "btn_WRCFG", "pnl_OBDERENLogoDevice" })
                {
                    Control[] found = form.Controls.Find(name, true);
                    Assert.True(found.Length == 1 && found[0].Visible, name);
                }
            }
        }
    }
}
