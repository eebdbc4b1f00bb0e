namespace Ixdenex.gui.Properties
{
    /// <summary>
    /// 控件的默认图片（Resources.resx）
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
                    resourceMan = new System.Resources.ResourceManager("Ixdenex.gui.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }


        internal static System.Drawing.Bitmap Button_Off
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Button_Off", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Button_On
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Button_On", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Chart_8EQ
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Chart_8EQ", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Chart_Ex
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Chart_Ex", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ComboBox_Checked
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ComboBox_Checked", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ComboBox_Unchecked
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ComboBox_Unchecked", resourceCulture); }
        }
    }
}
