using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// 状态栏里的进度条：画出 BackImage，再按 (Value - MinValue) / (MaxValue - MinValue) 从左画出 ProcessImage 的一段
    /// </summary>
    public class UToolStripProgressBar : ToolStripItem
    {
        private float _value;

        public Image BackImage { get; set; }

        public Image ProcessImage { get; set; }

        public float MaxValue { get; set; } = 100;

        public float MinValue { get; set; }

        public float Value
        {
            get => _value;
            set
            {
                _value = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 进度（0..1）
        /// </summary>
        protected float Ratio => MaxValue > MinValue ? Math.Max(0, Math.Min(1, (_value - MinValue) / (MaxValue - MinValue))) : 0;

        protected override Size DefaultSize => new Size(100, 22);

        protected override void OnPaint(PaintEventArgs e)
        {
            var rect = new Rectangle(Point.Empty, Size);
            if (BackImage != null)
                e.Graphics.DrawImage(BackImage, rect);
            var done = new Rectangle(0, 0, (int)(rect.Width * Ratio), rect.Height);
            if (ProcessImage != null && done.Width > 0)
            {
                var state = e.Graphics.Save();
                e.Graphics.SetClip(done);
                e.Graphics.DrawImage(ProcessImage, rect);
                e.Graphics.Restore(state);
            }
        }
    }
}
