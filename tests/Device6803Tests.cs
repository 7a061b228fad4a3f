/*
 * Checks the 6803 status class: command bytes ending in a one-byte PEC with an optional address
 * prefix, and a seven-byte cell register group decoded into 12-bit codes, volts and a PEC
 * comparison.
 */
using DaltaZa;
using Xunit;

namespace PELDAFEN.Tests
{
    public class Device6803Tests
    {
        [Fact]
        public void CommandBytesCarryPec8AndTheAddressByte()
        {
            var chain = new OBDEREN6803_L1e_Status(false);
            Assert.Equal(new byte[] { 0x02, 0xCE }, chain.CreateWriteCommandByteArray("RDCFG"));
            Assert.Equal(new byte[] { 0x40, 0x07 }, chain.CreateWriteCommandByteArray("PLADC"));
            Assert.Equal(new byte[] { 0x10, 0xB0 }, chain.CreateWriteCommandByteArray("STCVAD"));

            // With addressing on and AddressRDCVBool set, RDCV gets the address byte in front and
            // grows to four bytes. RDFLG, whose address flag is not set here, keeps the two-byte
            // form.
            var addressable = new OBDEREN6803_L1e_Status(true) { AddressByte = 0x83, AddressRDCVBool = true };
            Assert.Equal(new byte[] { 0x83, 0x40, 0x04, 0xDC }, addressable.CreateWriteCommandByteArray("RDCV"));
            Assert.Equal(new byte[] { 0x0C, 0xE4 }, addressable.CreateWriteCommandByteArray("RDFLG"));
        }

        [Fact]
        public void CellGroupGivesTwelveBitCodesVoltsAndPecCheck()
        {
            var device = new OBDEREN6803_L1e_Status(false);
            // The six data bytes pack four 12-bit codes, low part first. 0x34 with the low nibble
            // 2 of 0x12 gives 0x234, and its high nibble 1 with 0x56 gives 0x561. Byte 6 is the
            // received PEC.
            device.CVRxxA4ByteArray = new byte[] { 0x34, 0x12, 0x56, 0x00, 0x00, 0x00, 0x20 };
            Assert.Equal(new ushort[] { 0x234, 0x561, 0, 0 }, device.CVRxxA4HexUshortArray);
            Assert.Equal((0x561 - 512) * 0.0015f, device.CVRxxA4VoltFloatArray[1], 4);
            Assert.Equal(device.PECCVRxxA46803Byte, device.PECCVRxxA4CalcByte);

            device.CVRxxA4ByteArray = new byte[] { 0x34, 0x13, 0x56, 0x00, 0x00, 0x00, 0x20 };
            Assert.NotEqual(device.PECCVRxxA46803Byte, device.PECCVRxxA4CalcByte);
        }
    }
}
