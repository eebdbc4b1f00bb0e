using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Ixdenex.gui.UserControls;

namespace Ixdenex.gui.Controls
{
    /// <summary>
    /// 带文字的状态栏进度条：没有图片时底色为 DisBackColor，已完成的一段以 ProBackColor 到 ProBackColor1 渐变，
    /// MyText 以 FdisColor 居中写出
    /// </summary>
    public class MyToolStripLabel : UToolStripProgressBar
    {
        private string _myText = "";

        public string MyText
        {
            get => _myText;
            set
            {
                _myText = value ?? "";
                Invalidate();
            }
        }

        public Color ProBackColor { get; set; } = Color.Green;

        public Color ProBackColor1 { get; set; } = Color.Green;

        public Color DisBackColor { get; set; } = Color.Gray;

        public Color FdisColor { get; set; } = Color.White;

        protected override void OnPaint(PaintEventArgs e)
        {
            var rect = new Rectangle(Point.Empty, Size);
            if (BackImage == null)
                using (var brush = new SolidBrush(DisBackColor))
                    e.Graphics.FillRectangle(brush, rect);
            if (ProcessImage == null && Ratio > 0)
            {
                var done = new Rectangle(0, 0, (int)(rect.Width * Ratio), rect.Height);
                if (done.Width > 0)
                    using (var brush = new LinearGradientBrush(rect, ProBackColor, ProBackColor1, LinearGradientMode.Vertical))
                        e.Graphics.FillRectangle(brush, done);
            }
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, _myText, Font, rect, FdisColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
