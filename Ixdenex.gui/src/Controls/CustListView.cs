using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.Controls
{
    /// <summary>
    /// 列表：列头以 HeadColor 填充、HeadBorderColor 描边，项目按默认方式绘制
    /// </summary>
    public class CustListView : ListView
    {
        public CustListView()
        {
            OwnerDraw = true;
            DoubleBuffered = true;
        }

        public Color HeadColor { get; set; } = SystemColors.Control;

        public Color HeadBorderColor { get; set; } = Color.Gray;

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            using (var brush = new SolidBrush(HeadColor))
                e.Graphics.FillRectangle(brush, e.Bounds);
            using (var pen = new Pen(HeadBorderColor))
                e.Graphics.DrawRectangle(pen, e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1);
            TextRenderer.DrawText(e.Graphics, e.Header.Text, Font, e.Bounds, ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            e.DrawDefault = true;
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            e.DrawDefault = true;
        }
    }
}
