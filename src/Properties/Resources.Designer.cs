namespace TELVONO.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("TELVONO.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap conn_arrows
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("conn_arrows"); }
        }

        internal static System.Drawing.Bitmap conn_arrows_bg
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("conn_arrows_bg"); }
        }
    }
}
