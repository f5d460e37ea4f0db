namespace ImageConverter.Properties
{
    /// <summary>
    /// Strongly-typed access to the bitmaps of Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("ImageConverter.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap ButtonUP
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ButtonUP"); }
        }

        internal static global::System.Drawing.Bitmap ButtonDN
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ButtonDN"); }
        }

        internal static global::System.Drawing.Bitmap RadioON
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("RadioON"); }
        }

        internal static global::System.Drawing.Bitmap RadioOFF
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("RadioOFF"); }
        }
    }
}
