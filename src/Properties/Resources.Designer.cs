namespace Rehber.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Programın resimleri (Properties/Resources.resx).
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Rehber.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap bilinmeyenkisi
        {
            get { return (Bitmap)ResourceManager.GetObject("bilinmeyenkisi"); }
        }

        internal static Bitmap grupekle32
        {
            get { return (Bitmap)ResourceManager.GetObject("grupekle32"); }
        }

        internal static Bitmap User32
        {
            get { return (Bitmap)ResourceManager.GetObject("User32"); }
        }

        internal static Bitmap outlook2010_32
        {
            get { return (Bitmap)ResourceManager.GetObject("outlook2010_32"); }
        }
    }
}
