/*
 * Checks the 6804 device class: the commands it builds from enums, address and mode settings, and
 * the addressable WRCFG frame. It also checks how it decodes received register groups and written
 * configuration into codes, volts, thresholds and PEC checks. Commands are two command bytes
 * followed by two PEC bytes.
 */
using System.Linq;
using DaltaZa;
using Xunit;

namespace PELDAFEN.Tests
{
    public class DeviceTests
    {
        [Fact]
        public void CommandBytesCarryCodeAddressAndPec()
        {
            var chain = new TALTENO_Lv0_Device(false);
            Assert.Equal(new byte[] { 0x00, 0x01, 0x3D, 0x6E }, chain.CreateWriteCommandByteArray(TALTENO_Lv0_Device.ECmd6804.WRCFG));
            Assert.Equal(new byte[] { 0x00, 0x02, 0x2B, 0x0A }, chain.CreateWriteCommandByteArray(TALTENO_Lv0_Device.ECmd6804.RDCFG));
            Assert.Equal(new byte[] { 0x07, 0x14, 0xF3, 0x6C }, chain.CreateWriteCommandByteArray(TALTENO_Lv0_Device.ECmd6804.PLADC));
            Assert.Equal(new byte[] { 0x03, 0x60, 0xF4, 0x6C }, chain.CreateWriteCommandByteArray(TALTENO_Lv0_Device.EStartCells6804.ADCV));
            Assert.Equal(new byte[] { 0x07, 0x11, 0xC9, 0xC0 }, chain.CreateWriteCommandByteArray(TALTENO_Lv0_Device.EStartCells6804.CLRCELL));

            // the address goes into CMD0 only on an addressable device
            chain.AddressInt = 0x9800;
            // The non-addressable chain ignores AddressInt, so CMD0 stays 0x00. The addressable
            // device puts 0x98, the high byte of 0x9800, in CMD0, and the PEC changes with it.
            Assert.Equal(new byte[] { 0x00, 0x04, 0x07, 0xC2 }, chain.CreateWriteCommandByteArray(TALTENO_Lv0_Device.ECmd6804.RDCVA));
            var addressable = new TALTENO_Lv0_Device(true) { AddressInt = 0x9800 };
            Assert.Equal(new byte[] { 0x98, 0x04, 0xE8, 0xE6 }, addressable.CreateWriteCommandByteArray(TALTENO_Lv0_Device.ECmd6804.RDCVA));
            // a start is broadcast until its address flag is set
            Assert.Equal(new byte[] { 0x03, 0x60, 0xF4, 0x6C }, addressable.CreateWriteCommandByteArray(TALTENO_Lv0_Device.EStartCells6804.ADCV));
        }

        [Fact]
        public void CommandFieldsComeFromTheModeSettings()
        {
            var device = new TALTENO_Lv0_Device(false);
            device.ADCModeEnum = TALTENO_Lv0_Device.EADCMode.Fast;
            device.ISourceEnum = TALTENO_Lv0_Device.EISource.PullUp;
            byte[] adow = device.CreateWriteCommandByteArray(TALTENO_Lv0_Device.EStartCells6804.ADOWDC);
            // The expected 16-bit command is 0x228 with bits 7, 6 and 4 set by the Fast ADC mode
            // and the PullUp source, read back from CMD0 and CMD1.
            Assert.Equal(0x228 | 1 << 7 | 1 << 6 | 1 << 4, adow[0] << 8 | adow[1]);
            Assert.Equal(TALTENO_Lv0_Device.ECmd6804.ADCVAX, device.Convert_StartCells6804EnumToCmd6804Enum(TALTENO_Lv0_Device.EStartCells6804.ADCVAXDC));
            // an addressable WRCFG carries the board's configuration and its PEC, to every board or to one
            var addressable = new TALTENO_Lv0_Device(true);
            addressable.CFGRwriteByteArray = new byte[] { 0xF8, 0, 0, 0, 0, 0, 0, 0 };
            // Only six configuration bytes follow the command and its PEC. A newly calculated
            // two-byte PEC then replaces the two zero bytes that were passed in.
            Assert.Equal(new byte[] { 0x00, 0x01, 0x3D, 0x6E, 0xF8, 0, 0, 0, 0, 0, 0xBE, 0xE2 },
                addressable.CreateWriteCommandByteArray(TALTENO_Lv0_Device.ECmd6804.WRCFG));
            addressable.AddressWRCFGBool = true;
            // Only the command part is compared: with AddressWRCFGBool set, CMD0 becomes 0x80 and
            // its PEC changes.
            Assert.Equal(new byte[] { 0x80, 0x01, 0x4D, 0x7A }, addressable.CreateWriteCommandByteArray(TALTENO_Lv0_Device.ECmd6804.WRCFG).Take(4));
        }

        [Fact]
        public void RegisterGroupGivesCodesVoltsAndPecCheck()
        {
            var device = new TALTENO_Lv0_Device();
            byte[] group = { 0x10, 0x27, 0x98, 0x3A, 0xFF, 0xFF, 0, 0 };
            byte[] pec = { 0x00, 0x00 };
            device.CVBR03ByteArray = group;
            // The first assignment, with a zero PEC, only yields the calculated PEC. That PEC is
            // written into bytes 6 and 7 so the second assignment carries a matching received PEC.
            pec = device.PECCVBR03CalcByteArray;
            group[6] = pec[0]; group[7] = pec[1];
            device.CVBR03ByteArray = group;
            // Codes are little-endian byte pairs: 0x10,0x27 is 10000 and 0x98,0x3A is 15000. Volts
            // scale 15000 to 1.5, which is 100 microvolts per count.
            Assert.Equal(new ushort[] { 10000, 15000, 0xFFFF }, device.CVBR03HexUshortArray);
            Assert.Equal(1.5f, device.CVBR03VoltFloatArray[1], 4);
            Assert.Equal(device.PECCVBR036804ByteArray, device.PECCVBR03CalcByteArray);

            group[2] ^= 0x01;
            device.CVBR03ByteArray = group;
            Assert.NotEqual(device.PECCVBR036804ByteArray, device.PECCVBR03CalcByteArray);
        }

        [Fact]
        public void WrittenConfigurationGivesThresholdsAndRefOn()
        {
            var device = new TALTENO_Lv0_Device();
            // VUV = 0x4E1, VOV = 0x8CA
            device.CFGRwriteByteArray = new byte[] { 0xFC, 0xE1, 0xA4, 0x8C, 0x00, 0x00, 0, 0 };
            // VUV takes 0xE1 plus the low nibble of 0xA4, and VOV takes its high nibble plus 0x8C,
            // so both 12-bit thresholds share byte 2.
            Assert.Equal((ushort)0x4E1, device.VUVWRCFGUshort);
            Assert.Equal((ushort)0x8CA, device.VOVWRCFGUshort);
            Assert.True(device.RefOnWRCFGBool);
            // The calculated PEC equals bytes 6 and 7 of CFGRwriteByteArray although zeros were
            // assigned there, so the stored array holds the calculated PEC in those bytes.
            Assert.Equal(device.PECWRCFGCalcByteArray, new[] { device.CFGRwriteByteArray[6], device.CFGRwriteByteArray[7] });
        }
    }
}
