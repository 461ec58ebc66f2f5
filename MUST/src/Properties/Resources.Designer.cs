namespace MUST.Properties
{
    /// <summary>
    /// Strongly typed access to the bitmaps of Resources.resx.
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
                    resourceMan = new System.Resources.ResourceManager("MUST.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap velocity
        {
            get
            {
                object obj = ResourceManager.GetObject("velocity");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Dispersion
        {
            get
            {
                object obj = ResourceManager.GetObject("Dispersion");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Decay
        {
            get
            {
                object obj = ResourceManager.GetObject("Decay");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Domain_1D_figure_info
        {
            get
            {
                object obj = ResourceManager.GetObject("Domain_1D_figure_info");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Domain_2D_figure_info
        {
            get
            {
                object obj = ResourceManager.GetObject("Domain_2D_figure_info");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Domain_3D_figure_info
        {
            get
            {
                object obj = ResourceManager.GetObject("Domain_3D_figure_info");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Source
        {
            get
            {
                object obj = ResourceManager.GetObject("Source");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
