/*
 * Checks how TALTENO_Lv2_Dlog turns raw register groups into cell states, voltages and datalog
 * text, with no SPI involved. Each test sets a Done...Enum naming the command that produced the
 * data, assigns groups built by Pec, and calls PECCellDCCMaskStatusStruct_Set to decode them.
 * ConfiguredBoard supplies the thresholds the states are judged against.
 */
using DaltaZa;
using Xunit;
using S = CyveLin.All_ControlColors;

namespace PELDAFEN.Tests
{
    public class StatusTests
    {
        // a board whose configuration (UV 3.0016 V, OV 4.2 V) was written and read back intact
        static TALTENO_Lv2_Dlog ConfiguredBoard()
        {
            var board = new TALTENO_Lv2_Dlog(false);
            board.VUVadjustUshort = 1875;   // (1875 + 1) * 16 * 100 uV = 3.0016 V
            board.VOVadjustUshort = 2625;   // 2625 * 16 * 100 uV = 4.2 V
            // Clone gives each array its own copy, so the write and read bytes match without
            // sharing an instance.
            board.CFGRwriteByteArray = (byte[])board.CFGRadjustByteArray.Clone();
            board.CFGRreadByteArray = (byte[])board.CFGRwriteByteArray.Clone();
            return board;
        }

        [Fact]
        public void CellReadGivesStatesFromWrittenThresholds()
        {
            var board = ConfiguredBoard();
            // UV 1875 = 0x753 and OV 2625 = 0xA41 pack as 0x53, then 0x7 with 0x1 above it as
            // 0x17, then 0xA4.
            Assert.Equal(new byte[] { 0x53, 0x17, 0xA4 }, board.CFGR123adjustByteArray);

            board.DoneStartCellsEnum = TALTENO_Lv0_Device.EStartCells6804.ADCV;
            // 2.9 V lies under the 3.0016 V limit, 3.7 V between the limits, and 4.3 V over 4.2 V;
            // cell 4 is not in this group and stays ClearNew.
            board.CVAR03ByteArray = Pec.Cells(29000, 37000, 43000);
            var status = board.PECCellDCCMaskStatusStruct_Set();
            Assert.Equal(S.EPECStatus.PECMatch, status.PECStatusEnum);
            Assert.Equal(new[] { S.ECellStatus.SWCautionVUV, S.ECellStatus.SWGood, S.ECellStatus.SWDangerVOV, S.ECellStatus.ClearNew },
                new[] { status.CellStatusEnumArray[0], status.CellStatusEnumArray[1], status.CellStatusEnumArray[2], status.CellStatusEnumArray[3] });
            Assert.Equal(3.7f, board.CVXR12VoltFloatArray[1], 4);

            // a group whose PEC fails leaves the states and reports the mismatch
            byte[] bad = Pec.Cells(30500, 30500, 30500);
            // Changes a data byte after the PEC was computed, so the group fails its check.
            bad[0] ^= 0x40;
            board.CVBR03ByteArray = bad;
            status = board.PECCellDCCMaskStatusStruct_Set();
            Assert.Equal(S.EPECStatus.PECMisMatch, status.PECStatusEnum);
            Assert.Equal(S.ECellStatus.ClearNew, status.CellStatusEnumArray[4]);
            Assert.False(board.PECCVXR12MatchBoolArray[1]);
        }

        [Fact]
        public void StatusBReadGivesFlagsThermalShutdownAndRevision()
        {
            var board = ConfiguredBoard();
            board.DoneReadStatEnum = TALTENO_Lv0_Device.EReadStat6804.RDSTATB;
            // VD 5 V; cell 1 under, cell 3 over; REV 3, MUXFAIL
            board.STBR05xxByteArray = Pec.Group(0x50, 0xC3, 0x21, 0x00, 0x00, 0x32);
            var status = board.PECCellDCCMaskStatusStruct_Set();
            Assert.Equal(new[] { S.ECellStatus.HWCautionVUV, S.ECellStatus.HWGood, S.ECellStatus.HWDangerVOV },
                new[] { status.CellStatusEnumArray[0], status.CellStatusEnumArray[1], status.CellStatusEnumArray[2] });
            // 0x32 holds revision 3 in the high nibble, bit 1 set for the mux failure, and bit 0
            // clear for no thermal shutdown.
            Assert.Equal(new[] { "0", "FAIL", "E", "32" }, board.STBR5ByteRevMuxTHSDStringArray);
            Assert.Equal(new byte[] { 0x21, 0x00, 0x00 }, board.STBR0502FlagsRawByteArray);
            // 0x50, 0xC3 read low byte first give 0xC350 = 50000, which at 100 uV per count is 5
            // V.
            Assert.Equal(5.0f, board.STXR04VoltFloatArray[3], 4);

            // 0x31 sets bit 0, which reports thermal shutdown for the board and for cell 12's
            // state.
            board.STBR05xxByteArray = Pec.Group(0x50, 0xC3, 0x00, 0x00, 0x00, 0x31);
            status = board.PECCellDCCMaskStatusStruct_Set();
            Assert.Equal(S.EPECStatus.ThermalSD, status.PECStatusEnum);
            Assert.Equal(S.ECellStatus.ThermalSD, status.CellStatusEnumArray[11]);
            Assert.Equal("1", board.STBR5ByteRevMuxTHSDStringArray[0]);
        }

        [Fact]
        public void DatalogHeaderHasAColumnForEachRowValue()
        {
            foreach (int brdIndexInt in new[] { 0, 1 })
            {
                var board = ConfiguredBoard();
                board.BrdIndexInt = brdIndexInt;
                board.DoneStartCellsEnum = TALTENO_Lv0_Device.EStartCells6804.ADOW;
                board.DoneStartAuxEnum = TALTENO_Lv0_Device.EStartAux6804.ADAX;
                board.DoneStartStatEnum = TALTENO_Lv0_Device.EStartStat6804.ADSTAT;
                string[] header = board.DLogHeaderStringArray;
                string row = board.DLogCSVString_Create();
                Assert.Equal(6, header.Length);
                // Equal comma counts mean the header line names a column for every value in the
                // row.
                Assert.Equal(Commas(header[4]), Commas(row));
                Assert.Contains("CELL12, ", header[4]);
                // Only board 0's row starts with this prefix.
                Assert.Equal(brdIndexInt == 0, row.StartsWith("Normal  , ADOW      , PullDown, "));
                Assert.Equal(4, board.DLogFooterStringArray.Length);
            }
        }

        /// <summary>
        /// Counts commas as pieces minus one, so an empty string gives 0.
        /// </summary>
        static int Commas(string s) { return s.Split(',').Length - 1; }
    }
}
