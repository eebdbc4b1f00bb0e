using System.Drawing;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// ToolBar 的一项
    /// </summary>
    public class ToolItem
    {
        public string Text { get; set; }

        public Image Image { get; set; }

        public object Tag { get; set; }
    }
}
