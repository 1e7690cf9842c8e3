namespace Zalvazo.Branding.MainstreamFirmwareUpdate.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx: the licence text and the two button images.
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
                    resourceMan = new global::System.Resources.ResourceManager("Zalvazo.Branding.MainstreamFirmwareUpdate.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        /// <summary>
        /// The licence as an RTF document.
        /// </summary>
        internal static string Eula
        {
            get { return ResourceManager.GetString("Eula"); }
        }
        /// <summary>
        /// Each read returns a new bitmap, which Eula disposes after converting it.
        /// </summary>
        internal static global::System.Drawing.Bitmap Tick
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Tick"); }
        }
        internal static global::System.Drawing.Bitmap Cross
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Cross"); }
        }
    }
}
