namespace GALSALOR.Properties
{
    /// <summary>
    /// 强类型资源类：图片与图标占位
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("GALSALOR.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }


        internal static System.Drawing.Bitmap browse
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("browse", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cancel
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cancel", resourceCulture); }
        }

        internal static System.Drawing.Bitmap car
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("car", resourceCulture); }
        }

        internal static System.Drawing.Bitmap del
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("del", resourceCulture); }
        }

        internal static System.Drawing.Bitmap down
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("down", resourceCulture); }
        }

        internal static System.Drawing.Bitmap imp
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("imp", resourceCulture); }
        }

        internal static System.Drawing.Bitmap jb
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("jb", resourceCulture); }
        }

        internal static System.Drawing.Bitmap print
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("print", resourceCulture); }
        }

        internal static System.Drawing.Bitmap save1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("save1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap so
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("so", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ygr
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ygr", resourceCulture); }
        }

        internal static System.Drawing.Icon sysico
        {
            get { return (System.Drawing.Icon)ResourceManager.GetObject("sysico", resourceCulture); }
        }
    }
}
