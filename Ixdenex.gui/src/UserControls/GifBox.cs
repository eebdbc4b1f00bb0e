/*
 * A PictureBox that, after its normal painting, draws a one-pixel rectangle just inside its edges
 * in BorderColor, unless BorderColor is Transparent, which is the default.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// 播放 gif 的图片框，可带边框
    /// </summary>
    public class GifBox : PictureBox
    {
        public Color BorderColor { get; set; } = Color.Transparent;

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (BorderColor != Color.Transparent)
                using (var pen = new Pen(BorderColor))
                    pe.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }
    }
}
