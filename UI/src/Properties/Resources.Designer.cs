namespace UI.Properties
{
    using System.Resources;

    /// <summary>
    /// The UI library's embedded resources (bitmaps named "name_WxH", looked up by
    /// ScaledGraphics).
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal Resources()
        {
        }

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("UI.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }
    }
}
