/*
 * Each test builds a Window on a boards file and a board count, then works the main window through
 * its menus, tab pages and command buttons, or raises control events by reflection. It checks the
 * result in three places: the board objects' arrays, the texts the controls show and the PEC
 * panel's "Command = " label. Each Window restores Form1's static fields and stops timer1, so no
 * test inherits another's settings and timer ticks come only from Tick. Disposing the Window
 * closes the form, and the datalog test works on files in the working directory.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DaltaZa;
using Xunit;
using S = CyveLin.All_ControlColors;

namespace PELDAFEN.Tests
{
    /// <summary>
    /// Each job of the main window, from its control through Form1, the device classes and the SPI
    /// classes to the stand-in's boards.
    /// </summary>
    public class WindowJobTests
    {
        /// <summary>
        /// Builds the expected texts for cells 1 to 12, rising by 1 mV with four decimals;
        /// Volts(3.601) gives "3.6010V" up to "3.6120V". The invariant culture keeps the decimal
        /// point a dot on any machine.
        /// </summary>
        static string[] Volts(double first) { return Enumerable.Range(0, 12).Select(c => (first + 0.001 * c).ToString("0.0000", System.Globalization.CultureInfo.InvariantCulture) + "V").ToArray(); }

        [Fact]
        public void WindowOpensWithItsDisplays()
        {
            using (var w = new Window(StandIn.ExampleBoards, 1))
            {
                Assert.Equal("TALTENO/OBDEREN6811 MULTICELL MONITOR V05.3 GUI", w.Form.Text);
                // Each name is also the assertion message, so a failure names the control that is
                // hidden.
                foreach (string name in new[] { "pnl_BoardSelect", "gbx_12Cells6804", "gbx_FLGR", "gbx_StatusLegend", "gbx_CFGR", "gbx_PEC6804",
                    "gbx_OverAll", "frm_tab_AuxStatus6804", "frm_tabOnly_GeneralDCTO6804", "btn_WRCFG", "btn_STCVAD", "pnl_OBDERENLogoDevice" })
                    Assert.True(((Control)w.Get(name)).Visible, name);
            }
        }

        [Fact]
        public void DeviceSelectSwitchesTheChainType()
        {
            using (var w = new Window(StandIn.Stack(2, 0, 1), 2))
            {
                // The addressable menu item has to reach the board-select panel, each board
                // object, the device label and the overall PEC label, and all four are checked.
                w.Menu("itm_6804_2_Addr");
                Assert.True(((CyveLin.Pnl_L0e_BrdSelect)w.Get("pnl_BoardSelect")).AddressableBool);
                Assert.True(w.Board(1).AddressableBool);
                Assert.Equal("TALTENO/6811-2", ((Label)Window.Get(w.Get("pnl_OBDERENLogoDevice"), "lbl_DeviceNumber")).Text);
                var overallPec = Window.Get(Window.Get(w.Get("gbx_OverAll"), "pnl_BrdStatus02"), "elp_PEC");
                Assert.Equal("81", ((Label)Window.Get(overallPec, "lbl_Transparent")).Text);
                w.SelectBoard(1);
                w.Click("btn_RDCFG");
                // The same read-config button yields a different command code here than in the
                // daisy-chain mode checked below, so the chosen mode reaches the command that is
                // sent.
                Assert.StartsWith("Command = 0x8802", w.PecCommand());

                w.Menu("itm_6804_1_DChain");
                Assert.False(w.Board(1).AddressableBool);
                w.Click("btn_RDCFG");
                Assert.StartsWith("Command = 0x0002", w.PecCommand());
            }
        }

        [Fact]
        public void BoardsAreCountedSelectedAndAddressed()
        {
            using (var w = new Window(StandIn.Stack(2, 0, 5, 2), 3))
            {
                w.Menu("itm_6804_2_Addr");
                w.SelectBoard(1);
                // The private field holds a boxed int, which equals 1 when board index 1 is
                // selected.
                Assert.Equal(1, w.Get("_brdCurrentIndexInt"));
                var button = ((System.Array)Window.Get(w.Get("pnl_BoardSelect"), "_btn_BrdArray")).GetValue(1);
                var address = (NumericUpDown)Window.Get(button, "num_AddrSelect");
                address.Value = 5;
                // Setting Value alone is not enough: the test raises the control's click so the
                // window takes the new address.
                Window.Raise(address, "OnClick");
                // 0x8000 + 5 * 2048 = 32768 + 10240 = 43008, or 0xA800.
                Assert.Equal(0x8000 + 5 * 2048, w.Board(1).AddressInt);

                w.Click("btn_STCVAD");
                w.Click("btn_RDCVCA", "btn_CmdRight");
                // Only the right half of the first register group is read, so only the first three
                // cells are checked.
                Assert.Equal(new[] { "3.1010V", "3.1020V", "3.1030V" }, w.Cells().Take(3));
            }
            // outside 6804 mode a board button keeps the address set on it
            var board = new CyveLin.Btn_L0e_BrdSelect { AddressInt = 0x8000 + 3 * 2048 };
            // This board button is built on its own, outside any window.
            Assert.Equal(0x8000 + 3 * 2048, board.AddressInt);
        }

        [Fact]
        public void ConfigurationIsWrittenAndReadBack()
        {
            using (var w = new Window(StandIn.Stack(1, 0, 1), 2))
            {
                var limits = w.Get("gbx_VUVVOV6804");
                var vuv = (NumericUpDown)Window.Get(limits, "num_VUV");
                var vov = (NumericUpDown)Window.Get(limits, "num_VOV");
                // Each limit is set and then validated, because the window takes the value from
                // the validation event.
                vuv.Value = 3.0m; Window.Raise(vuv, "OnValidated");
                vov.Value = 3.6m; Window.Raise(vov, "OnValidated");
                var refOn = (NumericUpDown)Window.Get(w.Get("pnl_RefOn"), "num_6804REFON");
                refOn.Value = 1; Window.Raise(refOn, "OnClick");
                var cell2 = ((System.Array)Window.Get(w.Get("gbx_12Cells6804"), "_gbx_cell")).GetValue(1);
                // Clicks the discharge check box of cell 2, the second entry of the cell array.
                Window.Raise(Window.Get(cell2, "chk_DCC"), "OnClick");

                w.Click("btn_WRCFG");
                w.Click("btn_RDCFG");
                // The first six configuration bytes that board 0 reads back after the write.
                byte[] config = { 0xFC, 0x52, 0xA7, 0x8C, 0x02, 0x00 };
                Assert.Equal(config, w.Board(0).CFGRreadByteArray.Take(6));
                // The PEC received with the read must equal the PEC computed over the data.
                Assert.Equal(w.Board(0).PECRDCFG6804ByteArray, w.Board(0).PECRDCFGCalcByteArray);
                // Board 1 reads the same bytes as board 0 except at index 4.
                Assert.Equal(new byte[] { 0xFC, 0x52, 0xA7, 0x8C, 0x00, 0x00 }, w.Board(1).CFGRreadByteArray.Take(6));
                Assert.Contains("8C", w.Texts("gbx_CFGR"));
                Assert.StartsWith("Command = 0x0002 RDCFG", w.PecCommand());
            }
        }

        [Fact]
        public void CellsAreStartedReadAndShown()
        {
            using (var w = new Window(StandIn.ExampleBoards, 3))
            {
                w.SelectBoard(1);
                w.Click("btn_STCVAD");
                w.Click("btn_PLADC");
                w.Click("btn_RDCVCA", "btn_CmdRight");
                w.Click("btn_RDCVDB", "btn_CmdRight");
                w.Click("btn_RDCVCA", "btn_CmdLeft");
                w.Click("btn_RDCVDB", "btn_CmdLeft");
                // Both halves of both register groups have been read, so all twelve cells are
                // filled.
                Assert.Equal(Volts(3.601), w.Cells());

                ((RadioButton)Window.Get(w.Get("gbx_ReadDisplay6804"), "rdo_Hex")).PerformClick();
                Application.DoEvents();
                // In hex mode cell 2 shows the raw code in place of the voltage.
                Assert.Equal("0x8CB4", w.Cells()[1]);

                var overall = (CyveLin.Gbx_L0e_OverAll)w.Get("gbx_OverAll");
                // Index 1 of the status array belongs to the selected board 1.
                Assert.Equal(S.EPECStatus.PECMatch, overall.PECCellDCCMaskStatusStructArray[1].PECStatusEnum);
            }
        }

        [Fact]
        public void ModeChoicesGoIntoTheCommandsAndFlagsFollowTheLimits()
        {
            using (var w = new Window(StandIn.ExampleBoards, 1))
            {
                ((RadioButton)Window.Get(w.Get("gbx_ADCset6804"), "rdo_Fast")).PerformClick();
                ((RadioButton)Window.Get(w.Get("gbx_Isource6804"), "rdo_PullUp")).PerformClick();
                w.Click("btn_STOWAD");
                // Fast mode and pull-up are set before the buttons, so their codes are part of
                // each command shown.
                Assert.StartsWith("Command = 0x02E8 ADOW", w.PecCommand());
                w.Click("btn_STOWDC");
                // The DC variant of the same command differs from the plain one by 0x10 in its
                // code.
                Assert.StartsWith("Command = 0x02F8 ADOW", w.PecCommand());
                w.Click("btn_STCVDC");
                Assert.StartsWith("Command = 0x02F0 ADCV", w.PecCommand());

                // limits between the cells: 3.3056 V under, 3.3104 V over
                var limits = w.Get("gbx_VUVVOV6804");
                var vuv = (NumericUpDown)Window.Get(limits, "num_VUV");
                var vov = (NumericUpDown)Window.Get(limits, "num_VOV");
                // These limits lie between the cells' voltages, so some cells fall under and some
                // over them.
                vuv.Value = 3.3056m; Window.Raise(vuv, "OnValidated");
                vov.Value = 3.3104m; Window.Raise(vov, "OnValidated");
                // The limits are written before the conversion, so the flags read afterwards are
                // set against them.
                w.Click("btn_WRCFG");
                w.Click("btn_STCVAD");
                // The flag group holds its text boxes in the opposite order to the expected list,
                // so the texts are reversed before comparing.
                w.Click("btn_RDFLG");
                // cells 1-5 under, cells 11-12 over
                Assert.Equal(new[] { "55", "01", "A0" }, w.Texts("gbx_FLGR").Reverse());
            }
        }

        [Fact]
        public void SelfTestTabHoldsTheNormalCommands()
        {
            using (var w = new Window(StandIn.ExampleBoards, 1))
            {
                // Tab index 1 is the self-test page; selecting it disables the normal commands and
                // flags board 0.
                w.Tab("frm_tabOnly_NormSelfTest", 1);
                Assert.False(((Control)w.Get("frm_gbx_CmdNormal")).Enabled);
                Assert.True(((Control)w.Get("gbx_SelfTest6804")).Visible);
                Assert.True(w.Board(0).SelfTestTabBool);
                w.Tab("frm_tabOnly_NormSelfTest", 0);
                Assert.True(((Control)w.Get("frm_gbx_CmdNormal")).Enabled);
            }
        }

        [Fact]
        public void AuxInputsAreStartedAndRead()
        {
            using (var w = new Window(StandIn.ExampleBoards, 2))
            {
                w.SelectBoard(1);
                w.Click("btn_ADAX");
                w.Click("btn_RDAUXBA", "btn_CmdRight");
                w.Click("btn_RDAUXBA", "btn_CmdLeft");
                // Values are rounded to four places and cast to float so exact float literals can
                // be compared.
                Assert.Equal(new[] { 1.201f, 1.202f, 1.203f, 1.204f, 1.205f, 3.0f }, w.Board(1).AVXR06VoltFloatArray.Select(v => (float)System.Math.Round(v, 4)));
                Assert.Contains("1.2050V", w.Texts("gbx_06Aux6804"));
            }
        }

        [Fact]
        public void StatusIsStartedAndReadWithTheMuxTest()
        {
            using (var w = new Window(StandIn.Stack(1, 0), 1))
            {
                // The status commands live on the second page of the aux/status tab.
                w.Tab("frm_tab_AuxStatus6804", 1);
                w.Click("btn_ADSTAT");
                w.Click("btn_RDSTATBA", "btn_CmdRight");
                w.Click("btn_RDSTATBA", "btn_CmdLeft");
                // SOC x 20 = 36.078 V, ITMP 2.235 V (25 C), VA 5 V, VD 3 V
                Assert.Equal(new[] { 1.8039f, 2.235f, 5f, 3f }, w.Board(0).STXR04VoltFloatArray.Select(v => (float)System.Math.Round(v, 4)));
                Assert.Equal(new[] { "0", "FAIL", "B", "12" }, w.Board(0).STBR5ByteRevMuxTHSDStringArray);

                var mux = Window.Get(w.Get("gbx_07of08Stat6804"), "btn_DIAGNMUX");
                // Both halves of the mux diagnostic button are clicked, left then right, on its
                // own control.
                Window.Click(mux, "btn_CmdLeft");
                Window.Click(mux, "btn_CmdRight");
                Assert.Contains("PASS", w.Texts("gbx_07of08Stat6804"));
            }
        }

        [Fact]
        public void CellsWithGpioConversionsAreStarted()
        {
            using (var w = new Window(StandIn.ExampleBoards, 1))
            {
                w.Click("btn_ADCVAX");
                Assert.StartsWith("Command = 0x056F ADCVAX", w.PecCommand());
                w.Click("btn_ADCVAXDC");
                Assert.StartsWith("Command = 0x057F ADCVAX", w.PecCommand());
                w.Click("btn_RDAUXBA", "btn_CmdRight");
                // Index 1 is the second aux input after the combined cell-and-GPIO conversion.
                Assert.Equal(1.102f, (float)System.Math.Round(w.Board(0).AVXR06VoltFloatArray[1], 4));
            }
        }

        [Fact]
        public void ContinuousReadingFillsEveryBoard()
        {
            using (var w = new Window(StandIn.ExampleBoards, 3))
            {
                ((Button)w.Get("btn_CONTINUOUS")).PerformClick();
                // timer1 was stopped when the window was built, so these two raised ticks are the
                // only reads that happen.
                w.Tick(2);
                Assert.Equal("STOP CONTINUOUS READ CELLS", ((Button)w.Get("btn_CONTINUOUS")).Text);
                Assert.Equal(Volts(3.301), w.Cells());
                // The precision argument compares the third board's cell 12 to four decimal
                // places.
                Assert.Equal(3.912f, w.Board(2).CVXR12VoltFloatArray[11], 4);
                ((Button)w.Get("btn_CONTINUOUS")).PerformClick();
                // A second click stops continuous reading and clears the private flag.
                Assert.False((bool)w.Get("_continuousBool"));
            }
        }

        [Fact]
        public void DatalogWritesHeaderRowsAndFooter()
        {
            // Old logs are deleted first so that Single below finds just the file this test
            // writes.
            foreach (string old in Directory.GetFiles(".", "*_DLOG.csv")) File.Delete(old);
            using (var w = new Window(StandIn.ExampleBoards, 2))
            {
                w.Menu("itm_EnableDatalog");
                ((Button)w.Get("btn_CONTINUOUS")).PerformClick();
                w.Tick(6);
                ((Button)w.Get("btn_CONTINUOUS")).PerformClick();
                string[] lines = File.ReadAllLines(Directory.GetFiles(".", "*_DLOG.csv").Single());
                Assert.Equal("TALTENO/6811-1 Daisy Chainable", lines[1]);
                Assert.Contains("BRD#02 ADDR", lines[4]);
                // The data rows follow the first six lines, and each must have as many columns as
                // the heading line at index 4.
                string[] rows = lines.Skip(6).Take(3).ToArray();
                Assert.All(rows, r => Assert.Equal(lines[4].Split(',').Length, r.Split(',').Length));
                Assert.Contains("3.6120", rows[2]);
                // 6 lines before the rows, 3 rows and 4 lines after them, 13 in all.
                Assert.Equal(6 + 3 + 4, lines.Length);
                w.Menu("itm_EnableDatalog");
            }
        }

        [Fact]
        public void FileExitCloses()
        {
            using (var w = new Window(StandIn.ExampleBoards, 1))
            {
                w.Menu("itm_Exit");
                // Exit disposes the form, so Window.Dispose then skips its Close.
                Assert.True(w.Form.IsDisposed);
            }
        }

        [Fact]
        public void MissingControllerAndFailingPecAreShown()
        {
            using (var w = new Window("", 1))
            {
                // Messages closes each message box every 100 ms and collects its text, so the
                // click does not block the test.
                var messages = Window.Messages(() => w.Click("btn_RDCFG"));
                Assert.Equal(new[] { "Error: DC590B SPI controller is not connected. Connect DC590B to PC with USB cable then try again." }, messages);
            }
            // a fourth board where the stack has three: its data reads all ones
            using (var w = new Window(StandIn.ExampleBoards, 4))
            {
                // Index 3 is the fourth board, which the boards file does not hold.
                w.SelectBoard(3);
                w.Click("btn_STCVAD");
                w.Click("btn_RDCVCA", "btn_CmdRight");
                var overall = (CyveLin.Gbx_L0e_OverAll)w.Get("gbx_OverAll");
                // Data that reads all ones fails its PEC check, and the overall panel reports a
                // mismatch.
                Assert.Equal(S.EPECStatus.PECMisMatch, overall.PECCellDCCMaskStatusStructArray[3].PECStatusEnum);
                Assert.Contains("FF!", w.Texts("gbx_PEC6804"));
            }
        }
    }
}
