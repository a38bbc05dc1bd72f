namespace NorveNex.Properties
{
    /// <summary>
    ///   A strongly-typed resource class for looking up the images of Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("NorveNex.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap blue_button_bg
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("blue_button_bg"); }
        }

        internal static global::System.Drawing.Bitmap browse
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("browse"); }
        }

        internal static global::System.Drawing.Bitmap categorize
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("categorize"); }
        }

        internal static global::System.Drawing.Bitmap help
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("help"); }
        }
    }
}
