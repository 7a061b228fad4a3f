using System.Linq;
using DaltaZa;
using Linear.Common.Hardware.Ftd;
using SPI_Devices;
using Xunit;

namespace PELDAFEN.Tests
{
    public class StandInTests
    {
        /// <summary>
        /// Two command bytes followed by their two PEC bytes; the wrong-PEC test below turns the
        /// last byte 0x6E into 0x6F to make a bad command.
        /// </summary>
        static readonly byte[] WRCFG = { 0x00, 0x01, 0x3D, 0x6E };
        static readonly byte[] RDCFG = { 0x00, 0x02, 0x2B, 0x0A };

        [Fact]
        public void WrittenConfigurationReadsBackWithPec()
        {
            StandIn.Use(StandIn.Stack(1, 0, 1, 2));
            var spi = new SPI_Lv0_DC590_Device();
            // Data shifts through the chain, so the group written first ends at the farthest board
            // and is read back last.
            byte[] far = Pec.Group(0xFC, 0x01, 0x02, 0x03, 0x04, 0x05), middle = Pec.Group(0xFC, 0x11, 0, 0, 0, 0), near = Pec.Group(0xF8, 0x21, 0, 0, 0, 0);
            Assert.False(spi.SPI_Write(WRCFG.Concat(far).Concat(middle).Concat(near).ToArray()));

            byte[] read;
            // 24 bytes: one 8-byte group for each of the three boards.
            Assert.False(spi.SPI_WriteRead(RDCFG, new byte[24], out read));
            Assert.Equal(near.Concat(middle).Concat(far).ToArray(), read);
        }

        [Fact]
        public void CellConversionReadsTheBoardsVoltages()
        {
            StandIn.Use(StandIn.ExampleBoards);
            var spi = new SPI_Lv1_DC590_680xSpecific();
            var device = new TALTENO_Lv0_Device(false);
            Assert.False(spi.StartADC_PollingWait6804(3, false, true, device.CreateWriteCommandByteArray(TALTENO_Lv0_Device.EStartCells6804.ADCV)));
            byte[] read;
            Assert.False(spi.SPI_WriteRead6804(3, false, false, device.CreateWriteCommandByteArray(TALTENO_Lv0_Device.ECmd6804.RDCVA), new byte[24], out read));
            // chain order: the nearest board first
            Assert.Equal(Pec.Cells(33010, 33020, 33030), read.Take(8));
            // The third group comes from the farthest board; the middle group is not checked.
            Assert.Equal(Pec.Cells(39010, 39020, 39030), read.Skip(16));

            // an addressable stack: only the addressed board acts and answers
            StandIn.Use(StandIn.Stack(2, 5, 6, 7));
            // 6 * 2048 = 0x3000, so board 6 gets AddressInt 0xB000.
            var board6 = new TALTENO_Lv0_Device(true) { AddressInt = 0x8000 + 6 * 2048 };
            Assert.False(spi.StartADC_PollingWait6804(3, true, true, board6.CreateWriteCommandByteArray(TALTENO_Lv0_Device.EStartCells6804.ADCV)));
            Assert.False(spi.SPI_WriteRead6804(3, true, false, board6.CreateWriteCommandByteArray(TALTENO_Lv0_Device.ECmd6804.RDCVB), new byte[8], out read));
            // Board 6 is second in the file, so Stack gives its cells 4 to 6 the voltages 3.104,
            // 3.105 and 3.106 V, read as 31040 to 31060.
            Assert.Equal(Pec.Cells(31040, 31050, 31060), read);
        }

        [Fact]
        public void CommandsOrDataWithAWrongPecChangeNothing()
        {
            StandIn.Use(StandIn.Stack(1, 0));
            var spi = new SPI_Lv0_DC590_Device();
            byte[] before, after;
            spi.SPI_WriteRead(RDCFG, new byte[8], out before);

            byte[] badCommand = { 0x00, 0x01, 0x3D, 0x6F };
            spi.SPI_Write(badCommand.Concat(Pec.Group(0xFC, 1, 2, 3, 4, 5)).ToArray());
            byte[] badData = Pec.Group(0xFC, 1, 2, 3, 4, 5);
            // Flips the lowest bit of the data's second PEC byte.
            badData[7] ^= 1;
            spi.SPI_Write(WRCFG.Concat(badData).ToArray());
            spi.SPI_WriteRead(RDCFG, new byte[8], out after);
            Assert.Equal(before, after);
        }

        [Fact]
        public void NoBoardFileMeansNoController()
        {
            StandIn.Use("");
            var dongle = Ft2xxDongle.CreateFT2xxDongle();
            Assert.False(dongle.OpenCheckForDC590AndClose());
            Assert.Throws<USBDeviceNotFoundException>(() => dongle.Open());
        }
    }
}
