using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.Controls
{
    /// <summary>
    /// 未选任何项时显示 EmptyTextTip 提示文字的下拉框
    /// </summary>
    public class WComboBox : ComboBox
    {
        private const int WmPaint = 0x000F;

        private string _emptyTextTip = "";

        public string EmptyTextTip
        {
            get => _emptyTextTip;
            set
            {
                _emptyTextTip = value ?? "";
                Invalidate();
            }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg != WmPaint || SelectedIndex >= 0 || Text.Length > 0 || _emptyTextTip.Length == 0) return;
            using (var g = CreateGraphics())
                TextRenderer.DrawText(g, _emptyTextTip, Font, new Rectangle(3, 0, Width - SystemInformation.VerticalScrollBarWidth - 3, Height),
                    SystemColors.GrayText, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
    }
}
