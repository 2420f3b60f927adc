namespace CADView.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// 强类型资源类，用于查找本地化的字符串等。
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("CADView.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap regbtn_main
        {
            get { return (Bitmap)ResourceManager.GetObject("regbtn_main"); }
        }

        internal static Bitmap regbtn_main_over
        {
            get { return (Bitmap)ResourceManager.GetObject("regbtn_main_over"); }
        }

        internal static Bitmap regbtn_main_down
        {
            get { return (Bitmap)ResourceManager.GetObject("regbtn_main_down"); }
        }
    }
}
