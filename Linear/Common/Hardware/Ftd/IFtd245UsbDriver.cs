namespace Linear.Common.Hardware.Ftd
{
    /// <summary>
    /// The USB driver calls that the SPI device classes make on a dongle.
    /// </summary>
    public interface IFtd245UsbDriver
    {
        void Open();
        void Close();
        void WriteString(string stringData);
        string ReadMaxString(int maxToRead);
    }
}
