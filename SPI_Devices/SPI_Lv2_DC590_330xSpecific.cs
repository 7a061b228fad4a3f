namespace SPI_Devices
{
    /// <summary>
    /// The DC590B device the main window drives; it uses the 680x-family commands of its base.
    /// </summary>
    public class SPI_Lv2_DC590_330xSpecific : SPI_Lv1_DC590_680xSpecific
    {
    }
}
