using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.Controls
{
    /// <summary>
    /// 分隔条：以 BackColor 填充的细长控件
    /// </summary>
    public class SplitControl : Control
    {
        public SplitControl()
        {
            Size = new Size(100, 5);
        }
    }
}
