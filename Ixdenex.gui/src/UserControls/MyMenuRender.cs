using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// 按 ColorConfig 绘制菜单栏与下拉菜单
    /// </summary>
    public class MyMenuRender : ToolStripProfessionalRenderer
    {
        private readonly ColorConfig _colors;

        public MyMenuRender(ColorConfig colors)
        {
            _colors = colors;
        }

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            var rect = new Rectangle(Point.Empty, e.ToolStrip.Size);
            if (e.ToolStrip is ToolStripDropDown)
            {
                using (var brush = new SolidBrush(_colors.DropDownItemBackColor))
                    e.Graphics.FillRectangle(brush, rect);
                return;
            }
            if (rect.Width <= 0 || rect.Height <= 0) return;
            using (var back = new SolidBrush(_colors.MainMenuBackColor))
                e.Graphics.FillRectangle(back, rect);
            using (var brush = new LinearGradientBrush(rect, _colors.MainMenuStartColor, _colors.MainMenuEndColor, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(brush, rect);
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            if (!(e.ToolStrip is ToolStripDropDown)) return;
            using (var pen = new Pen(_colors.DropDownBorder))
                e.Graphics.DrawRectangle(pen, 0, 0, e.ToolStrip.Width - 1, e.ToolStrip.Height - 1);
        }

        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            var rect = new Rectangle(Point.Empty, e.Item.Size);
            if (rect.Width <= 0 || rect.Height <= 0) return;
            var topLevel = e.Item.Owner is MenuStrip;
            if (topLevel && e.Item.Pressed)
            {
                using (var brush = new SolidBrush(_colors.MenuItemSColor))
                    e.Graphics.FillRectangle(brush, rect);
            }
            else if (e.Item.Selected && e.Item.Enabled)
            {
                var start = topLevel ? _colors.MenuItemStartColor : _colors.DropDownItemStartColor;
                var end = topLevel ? _colors.MenuItemEndColor : _colors.DropDownItemEndColor;
                using (var brush = new LinearGradientBrush(rect, start, end, LinearGradientMode.Vertical))
                    e.Graphics.FillRectangle(brush, rect);
            }
        }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            e.TextColor = _colors.FontColor;
            base.OnRenderItemText(e);
        }

        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
        {
            e.ArrowColor = _colors.FontColor;
            base.OnRenderArrow(e);
        }

        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            var y = e.Item.Height / 2;
            using (var pen = new Pen(_colors.SeparatorColor))
                e.Graphics.DrawLine(pen, 4, y, e.Item.Width - 4, y);
        }
    }
}
