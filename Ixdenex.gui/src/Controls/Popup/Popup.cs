using System.Windows.Forms;

namespace Ixdenex.gui.Controls.Popup
{
    /// <summary>
    /// 弹出动画的方式（这里弹窗直接显示，不做动画）
    /// </summary>
    public enum PopupAnimations
    {
        None,
        Centered
    }

    /// <summary>
    /// 把一个控件放在下拉层里弹出，点击别处即关闭
    /// </summary>
    public class Popup : ToolStripDropDown
    {
        private readonly ToolStripControlHost _host;

        public Popup(Control content)
        {
            AutoSize = false;
            DoubleBuffered = true;
            Padding = Margin = Padding.Empty;
            _host = new ToolStripControlHost(content) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty };
            Size = content.Size;
            _host.Size = content.Size;
            Items.Add(_host);
            content.SizeChanged += (s, e) => Size = _host.Size = content.Size;
        }

        public PopupAnimations ShowingAnimation { get; set; }

        /// <summary>
        /// 打开这次弹窗的控件
        /// </summary>
        public object ClickSender { get; set; }
    }
}
