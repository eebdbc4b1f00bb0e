using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// 主题配色用的标签（透明背景）
    /// </summary>
    public class MyThemeLabel : Label
    {
        public MyThemeLabel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }
    }
}
