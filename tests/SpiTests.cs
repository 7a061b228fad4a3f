using SPI_Devices;
using Xunit;

namespace PELDAFEN.Tests
{
    public class SpiTests
    {
        class WakeUp : SPI_Lv1_DC590_680xSpecific
        {
            public string Create(int brdTotalInt, bool addressableBool, bool coreSLEEPBool)
            {
                return isoSPI_WakeUpString_Create(brdTotalInt, addressableBool, coreSLEEPBool);
            }
        }

        [Fact]
        public void WakeUpStringBurstsFiveBoardsWithToutspiFiller()
        {
            var wakeUp = new WakeUp();
            string toutspi = new string('X', 65);
            // core sleep, 7 boards: one full burst of five, then two boards: ceil(1200/46) = 27 fillers and 6 even-delay fillers
            Assert.Equal("xS00" + toutspi + "xS00" + new string('X', 27 + 6), wakeUp.Create(7, false, true));
            // addressable: one board is woken whatever the stack size
            Assert.Equal("xS00" + new string('X', 14), wakeUp.Create(7, true, true));
            // standby, 3 boards: ceil(30/26) = 2 fillers
            Assert.Equal("xS00XX", wakeUp.Create(3, false, false));
        }
    }
}
