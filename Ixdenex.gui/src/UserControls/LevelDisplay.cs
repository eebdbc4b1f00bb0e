/*
 * Paints a vertical level meter. OnPaint stretches MeterBackImage over the bar. It then shows the
 * stretch between the current value and the minimum end, either by clipping DownToUpImage or
 * UpToDownImage to it or by filling it with ForeColor when no image is set. Finally it draws mark
 * texts beside the bar through LevelScale. Bound values arrive through Value_Changed and pass
 * through the CurrentValue setter, which can clamp them and repaints only when the value really
 * changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// 竖向电平表：按绑定值（原值）画出从底部向上（IsUpToDown 时从顶部向下）的电平条，刻度与 LevelTrackBar 相同
    /// （DividedPoints 各段等高，两端与 MinValue..MaxValue 不符时按 MinValue..MaxValue 线性对应）。
    /// </summary>
    public class LevelDisplay : UserControlBase
    {
        private float _currentValue;

        private float _maxValue = 2400;

        private float _minValue = -6000;

        private float[] _dividedPoints;

        private MarkAlign _markAlign = MarkAlign.None;

        public LevelDisplay()
        {
            Size = new Size(20, 120);
        }

        public float CurrentValue
        {
            get => _currentValue;
            set
            {
                // The lower bound is the larger of MinValue and MinMeterValue. With MinValue -6000
                // and MinMeterValue -4800, a value of -7000 is shown as -4800, and values above
                // MaxValue become MaxValue.
                if (IsLimitMeterValue)
                    value = Math.Max(Math.Max(_minValue, MinMeterValue), Math.Min(_maxValue, value));
                // Skipping equal values avoids a repaint on every identical meter update.
                if (_currentValue == value) return;
                _currentValue = value;
                Invalidate();
            }
        }

        public float MaxValue
        {
            get => _maxValue;
            set
            {
                _maxValue = value;
                Invalidate();
            }
        }

        public float MinValue
        {
            get => _minValue;
            set
            {
                _minValue = value;
                Invalidate();
            }
        }

        public float[] DividedPoints
        {
            get => _dividedPoints;
            set
            {
                _dividedPoints = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 把值限制在 MinMeterValue（不低于 MinValue）..MaxValue
        /// </summary>
        public bool IsLimitMeterValue { get; set; }

        public float MinMeterValue { get; set; }

        public int ValueDecimalOffset { get; set; }

        public bool IsUpToDown { get; set; }

        public MarkAlign MarkAlign
        {
            get => _markAlign;
            set
            {
                _markAlign = value;
                Invalidate();
            }
        }

        public int MarkWidth { get; set; } = 20;

        public Image MeterBackImage { get; set; }

        /// <summary>
        /// 从下往上的电平条
        /// </summary>
        public Image DownToUpImage { get; set; }

        /// <summary>
        /// 从上往下的电平条（IsUpToDown）
        /// </summary>
        public Image UpToDownImage { get; set; }

        private int[] Scale
        {
            get
            {
                // DividedPoints is used only when its ends equal MinValue and MaxValue exactly,
                // and its float points are truncated to int.
                if (_dividedPoints != null && _dividedPoints.Length >= 2 &&
                    _dividedPoints[0] == _minValue && _dividedPoints[_dividedPoints.Length - 1] == _maxValue)
                    return _dividedPoints.Select(p => (int)p).ToArray();
                // The fallback keeps at least one unit between the ends, so MinValue 0 and
                // MaxValue 0 give {0, 1}.
                return new[] { (int)_minValue, Math.Max((int)_maxValue, (int)_minValue + 1) };
            }
        }

        /// <summary>
        /// 值在电平条上的 Y
        /// </summary>
        private int ValueToY(float value)
        {
            // The value is rounded to a whole raw unit before it is placed on the scale. The
            // offset is used as is for a top-down bar and subtracted from Height otherwise.
            var offset = DrawHelper.GetValueLocationOnMark(Height, (int)Math.Round(value), Scale);
            return IsUpToDown ? offset : Height - offset;
        }

        protected override void Value_Changed(object sender, PropertyChangedEventArgs e)
        {
            // Value.Value must convert to float, and out-of-range values are clamped only when
            // IsLimitMeterValue is set.
            CurrentValue = Convert.ToSingle(Value.Value);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            LevelScale.GetSides(_markAlign, Orientation.Vertical, out var before, out var after);
            var left = before ? MarkWidth : 0;
            // Mark areas MarkWidth wide are cut from the chosen sides, and Math.Max keeps the bar
            // at least 1 px wide on a narrow control.
            var right = after ? Width - MarkWidth : Width;
            var bar = Rectangle.FromLTRB(left, 0, Math.Max(left + 1, right), Height);

            if (MeterBackImage != null)
                g.DrawImage(MeterBackImage, bar);

            var y = ValueToY(_currentValue);
            // The level part runs from the top down to y for a top-down bar, and from y to the
            // bottom otherwise.
            var fill = IsUpToDown ? Rectangle.FromLTRB(bar.Left, 0, bar.Right, y) : Rectangle.FromLTRB(bar.Left, y, bar.Right, Height);
            var image = IsUpToDown ? UpToDownImage : DownToUpImage;
            if (fill.Height > 0)
            {
                if (image != null)
                {
                    // The image is drawn over the whole bar but clipped to the level part, so it
                    // is revealed rather than squeezed. Save and Restore put back the earlier
                    // clip.
                    var state = g.Save();
                    g.SetClip(fill);
                    g.DrawImage(image, bar);
                    g.Restore(state);
                }
                else
                {
                    using (var brush = new SolidBrush(ForeColor))
                        g.FillRectangle(brush, fill);
                }
            }

            var points = Scale;
            var marks = points.Select(p => LevelScale.FormatMark(p, ValueDecimalOffset)).ToArray();
            // Marks use the same ValueToY as the bar, so each text lines up with the level it
            // names.
            var positions = points.Select(p => ValueToY(p)).ToArray();
            if (before)
                LevelScale.DrawMarks(g, Orientation.Vertical, true, new Rectangle(0, 0, MarkWidth, Height), marks, positions, Font, ForeColor);
            if (after)
                LevelScale.DrawMarks(g, Orientation.Vertical, false, new Rectangle(Width - MarkWidth, 0, MarkWidth, Height), marks, positions, Font, ForeColor);
            // OnDraw runs last, so its drawing lands on top of the meter.
            OnDraw(e);
        }
    }
}
