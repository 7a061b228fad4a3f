namespace DaltaZa
{
    /// <summary>
    /// Test level above TALTENO_Lv2_Dlog; adds no behaviour of its own and inherits
    /// everything.
    /// </summary>
    public class TALTENO_Lv3_Test : TALTENO_Lv2_Dlog
    {

        void initializeComponent() 
        {
        }

        public TALTENO_Lv3_Test() 
        {
            this.initializeComponent();
        }

        /// <summary>
        /// Passes addressableDevice to the base so that level sets up chip addressing.
        /// </summary>
        public TALTENO_Lv3_Test(bool addressableDevice)
            : base(addressableDevice)
        {
            this.initializeComponent();
        }
    }
}
