/*
 * Builds the 8-byte register groups a chip sends: Group runs a bitwise CRC-15 over the data bytes
 * and appends it, and Cells lays out three 16-bit cell codes low byte first, so 33010 (0x80F2)
 * becomes F2 80.
 */
namespace PELDAFEN.Tests
{
    /// <summary>
    /// Register groups as a chip sends them: 6 data bytes and their PEC15.
    /// </summary>
    static class Pec
    {
        public static byte[] Group(params byte[] data)
        {
            int remainder = 16;
            foreach (byte b in data)
                for (int bit = 7; bit >= 0; bit--)
                {
                    int feedback = ((b >> bit) & 1) ^ ((remainder >> 14) & 1);
                    remainder = (remainder << 1) & 0x7FFF;
                    if (feedback == 1) remainder ^= 0x4599;
                }
            // The shift leaves the PEC's lowest bit 0.
            remainder <<= 1;
            return new byte[] { data[0], data[1], data[2], data[3], data[4], data[5], (byte)(remainder >> 8), (byte)remainder };
        }

        public static byte[] Cells(ushort a, ushort b, ushort c)
        {
            return Group((byte)a, (byte)(a >> 8), (byte)b, (byte)(b >> 8), (byte)c, (byte)(c >> 8));
        }
    }
}
