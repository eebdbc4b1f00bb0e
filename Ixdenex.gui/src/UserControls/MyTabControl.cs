using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// 自绘页签的 TabControl：页签以 Backcolor 填充（选中的页签加亮），外框为 BorderColor
    /// </summary>
    public class MyTabControl : TabControl
    {
        public MyTabControl()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        public Color Backcolor { get; set; } = SystemColors.Control;

        public Color BorderColor { get; set; } = Color.Gray;

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            var rect = GetTabRect(e.Index);
            var back = e.Index == SelectedIndex ? ControlPaint.Light(Backcolor) : Backcolor;
            using (var brush = new SolidBrush(back))
                e.Graphics.FillRectangle(brush, rect);
            using (var pen = new Pen(BorderColor))
                e.Graphics.DrawRectangle(pen, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, rect, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
