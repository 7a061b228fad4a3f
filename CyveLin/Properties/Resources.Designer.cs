namespace CyveLin.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("CyveLin.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap OBDEREN_logo_icon_BCgry
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("OBDEREN_logo_icon_BCgry"); }
        }
    }
}
