namespace Lorneza.Properties
{
    /// <summary>
    /// A strongly-typed resource class for the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("Lorneza.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap about_kde
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("about_kde"); }
        }

        internal static System.Drawing.Bitmap editcut
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("editcut"); }
        }

        internal static System.Drawing.Bitmap ksmiletris
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ksmiletris"); }
        }

        internal static System.Drawing.Bitmap newbg
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("newbg"); }
        }

        internal static System.Drawing.Bitmap view_icon
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("view_icon"); }
        }
    }
}
