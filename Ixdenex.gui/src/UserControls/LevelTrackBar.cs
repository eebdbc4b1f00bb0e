/*
 * Implements a fader whose button position and bound value convert into each other through Scale,
 * Travel and DrawHelper. ValueToPosition is used for painting and PositionToValue for dragging.
 * OnPaint draws the track or its image, the filled part from the minimum end, the scale marks, an
 * optional marker for CurrentValidValue, and finally the button. A left press starts a drag unless
 * the control is locked. Each move converts the mouse position to a value, stores it in
 * CurrentValue and, when IsSyncToValue is set, writes it back to the bound Value. Binding changes
 * set the range from Value.Min and Value.Max before setting the current value.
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
    /// 推子：按钮沿滑轨移动，位置与绑定值（原值）对应。DividedPoints 的各段在滑轨上等长（DrawHelper.GetValueLocationOnMark），
    /// 两端与 MinValue..MaxValue 不符时按 MinValue..MaxValue 线性对应。绑定 Value 后范围取 Value.Min..Max。
    /// 竖向时最小值在下（IsUpToDown 时在上），横向时最小值在左（IsUpToDown 时在右）。
    /// </summary>
    [DefaultEvent("Click")]
    public class LevelTrackBar : UserControlBase
    {
        /// <summary>
        /// Track thickness used when BackImage gives none.
        /// </summary>
        private const int DefaultTrackThickness = 6;

        private double _currentValue;

        private int _currentValidValue;

        private int _maxValue = 100;

        private int _minValue;

        private int[] _dividedPoints;

        private Image _buttonImage;

        private Orientation _orientation = Orientation.Vertical;

        private MarkAlign _markAlign = MarkAlign.Left;

        /// <summary>
        /// 拖动时鼠标与按钮起点（长度方向）的距离
        /// </summary>
        private int _dragOffset;

        public LevelTrackBar()
        {
            Size = new Size(47, 113);
        }

        #region 值

        /// <summary>
        /// 当前值（原值）
        /// </summary>
        public double CurrentValue
        {
            get => _currentValue;
            set
            {
                // The value is clamped to MinValue..MaxValue only while that range is not empty;
                // with MaxValue at or below MinValue it is stored unchanged. Changing MinValue or
                // MaxValue later does not clamp it again.
                _currentValue = _maxValue > _minValue ? Math.Max(_minValue, Math.Min(_maxValue, value)) : value;
                Invalidate();
            }
        }

        /// <summary>
        /// 实际生效的值（如编组后的增益），IsShowGroupPoint 时在滑轨上标出
        /// </summary>
        public int CurrentValidValue
        {
            get => _currentValidValue;
            set
            {
                // Stored as given, with no range check.
                _currentValidValue = value;
                Invalidate();
            }
        }

        public int MaxValue
        {
            get => _maxValue;
            set
            {
                _maxValue = value;
                Invalidate();
            }
        }

        public int MinValue
        {
            get => _minValue;
            set
            {
                _minValue = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 刻度点（原值，升序）
        /// </summary>
        public int[] DividedPoints
        {
            get => _dividedPoints;
            set
            {
                _dividedPoints = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 刻度文字的小数位数（见 LevelScale.FormatMark）
        /// </summary>
        public int ValueDecimalOffset { get; set; }

        /// <summary>
        /// 控件锁定时仍可拖动
        /// </summary>
        public bool IgnoreLock { get; set; }

        #endregion

        #region 外观

        public Image ButtonImage
        {
            get => _buttonImage;
            set
            {
                _buttonImage = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 滑轨的大小（竖向取 Width 为粗细，横向取 Height）
        /// </summary>
        public Rectangle BackImage { get; set; }

        /// <summary>
        /// 滑轨的底图
        /// </summary>
        public Image MarkImage { get; set; }

        /// <summary>
        /// 滑轨上从最小值到按钮一段的图
        /// </summary>
        public Image DownToUpImage { get; set; }

        public bool IsUpToDown { get; set; }

        public Orientation Orientation
        {
            get => _orientation;
            set
            {
                _orientation = value;
                Invalidate();
            }
        }

        public MarkAlign MarkAlign
        {
            get => _markAlign;
            set
            {
                _markAlign = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 刻度文字区的宽度（竖向）或高度（横向）
        /// </summary>
        public int MarkWidth { get; set; } = 20;

        public Color MarklineColor { get; set; } = Color.FromArgb(60, 60, 60);

        public Color MarkStrColor { get; set; } = Color.FromArgb(204, 204, 204);

        /// <summary>
        /// 在各刻度点画刻度线
        /// </summary>
        public bool IsdrawMarkLine { get; set; }

        /// <summary>
        /// 没有底图时沿滑轨中线画一条线
        /// </summary>
        public bool ShowLine { get; set; } = true;

        /// <summary>
        /// 标出 CurrentValidValue
        /// </summary>
        public bool IsShowGroupPoint { get; set; }

        /// <summary>
        /// 鼠标正在按钮上
        /// </summary>
        public bool IsButtonRec { get; set; }

        /// <summary>
        /// 正在拖动按钮
        /// </summary>
        public bool IsOnButtonLocation { get; set; }

        #endregion

        #region 位置换算

        private bool IsVertical => _orientation == Orientation.Vertical;

        /// <summary>
        /// Without an image the button defaults to 24 × 12 when vertical and 12 × 24 when
        /// horizontal.
        /// </summary>
        private Size ButtonSize => _buttonImage?.Size ?? (IsVertical ? new Size(24, 12) : new Size(12, 24));

        /// <summary>
        /// The button's size along the track. Travel subtracts it so the button never leaves the
        /// control, which gives the default 113 px tall vertical fader with a 12 px button 101 px
        /// of travel.
        /// </summary>
        private int ButtonLength => IsVertical ? ButtonSize.Height : ButtonSize.Width;

        /// <summary>
        /// 按钮可移动的距离
        /// </summary>
        private int Travel => Math.Max(1, (IsVertical ? Height : Width) - ButtonLength);

        /// <summary>
        /// 换算用的刻度：DividedPoints 的两端正是 MinValue、MaxValue 时用它，否则为 {MinValue, MaxValue}
        /// </summary>
        private int[] Scale
        {
            get
            {
                if (_dividedPoints != null && _dividedPoints.Length >= 2 &&
                    _dividedPoints[0] == _minValue && _dividedPoints[_dividedPoints.Length - 1] == _maxValue)
                    return _dividedPoints;
                // The fallback keeps at least one unit of range, so MinValue and MaxValue both 0
                // become {0, 1}.
                return new[] { _minValue, Math.Max(_maxValue, _minValue + 1) };
            }
        }

        /// <summary>
        /// 值对应的按钮起点（长度方向）
        /// </summary>
        private int ValueToPosition(double value)
        {
            // The offset is mirrored for a vertical bar with its minimum at the bottom and for a
            // right-to-left horizontal bar. With Travel 101, an offset of 0 therefore puts a
            // vertical button at 101, the bottom.
            var offset = DrawHelper.GetValueLocationOnMark(Travel, (int)Math.Round(value), Scale);
            // Vertical bars start at the minimum only when IsUpToDown is set; horizontal bars only
            // when it is not.
            var fromMinAtStart = IsVertical ? IsUpToDown : !IsUpToDown;
            return fromMinAtStart ? offset : Travel - offset;
        }

        /// <summary>
        /// 按钮起点对应的值
        /// </summary>
        private int PositionToValue(int position)
        {
            // Clamping first makes drags past either end stop at the ends of the scale. The same
            // mirroring as ValueToPosition makes the two methods inverses up to rounding.
            position = LevelScale.Clamp(position, 0, Travel);
            var fromMinAtStart = IsVertical ? IsUpToDown : !IsUpToDown;
            return DrawHelper.GetPointValueOnMark(Travel, fromMinAtStart ? position : Travel - position, Scale);
        }

        /// <summary>
        /// 按钮当前的区域
        /// </summary>
        public Rectangle GetButtonRect()
        {
            var size = ButtonSize;
            var pos = ValueToPosition(_currentValue);
            // The button is centred across the control and placed along it by ValueToPosition.
            return IsVertical
                ? new Rectangle((Width - size.Width) / 2, pos, size.Width, size.Height)
                : new Rectangle(pos, (Height - size.Height) / 2, size.Width, size.Height);
        }

        private Rectangle TrackRect
        {
            get
            {
                // The track starts half a button length in, so its ends line up with the button's
                // centre at either extreme.
                var half = ButtonLength / 2;
                if (IsVertical)
                {
                    var w = BackImage.Width > 0 ? BackImage.Width : DefaultTrackThickness;
                    // Track thickness comes from BackImage when it is set, and is 6 px otherwise;
                    // the track is centred across the control.
                    return new Rectangle((Width - w) / 2, half, w, Travel);
                }
                var h = BackImage.Height > 0 ? BackImage.Height : DefaultTrackThickness;
                return new Rectangle(half, (Height - h) / 2, Travel, h);
            }
        }

        #endregion

        protected override void Value_Changed(object sender, PropertyChangedEventArgs e)
        {
            // The range is taken only when both bounds are convertible. It is written to the
            // fields directly, which skips the setters' repaint. It must come before CurrentValue
            // so the new value is clamped to the new range.
            if (Value.Max is IConvertible && Value.Min is IConvertible)
            {
                _maxValue = LevelScale.ToInt(Value.Max);
                _minValue = LevelScale.ToInt(Value.Min);
            }
            CurrentValue = Convert.ToDouble(Value.Value);
        }

        #region 绘制

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var track = TrackRect;
            var half = ButtonLength / 2;

            if (MarkImage != null)
                g.DrawImage(MarkImage, track);
            else if (ShowLine)
                using (var pen = new Pen(MarklineColor, 2))
                {
                    if (IsVertical)
                        g.DrawLine(pen, track.X + track.Width / 2, track.Top, track.X + track.Width / 2, track.Bottom);
                    else
                        g.DrawLine(pen, track.Left, track.Y + track.Height / 2, track.Right, track.Y + track.Height / 2);
                }

            // 最小值一端到按钮中心
            if (DownToUpImage != null)
            {
                // center is the button's mid-point along the track, where the filled part ends.
                var center = ValueToPosition(_currentValue) + half;
                var minAtStart = IsVertical ? IsUpToDown : !IsUpToDown;
                Rectangle fill;
                // The fill runs from the minimum end of the track, on whichever side minAtStart
                // names, up to center.
                if (IsVertical)
                    fill = minAtStart ? Rectangle.FromLTRB(track.Left, track.Top, track.Right, center) : Rectangle.FromLTRB(track.Left, center, track.Right, track.Bottom);
                else
                    fill = minAtStart ? Rectangle.FromLTRB(track.Left, track.Top, center, track.Bottom) : Rectangle.FromLTRB(center, track.Top, track.Right, track.Bottom);
                if (fill.Width > 0 && fill.Height > 0)
                {
                    // DownToUpImage spans the whole track but is clipped to the fill, so it is
                    // revealed rather than squeezed, and the earlier clip is restored afterwards.
                    var state = g.Save();
                    g.SetClip(fill);
                    g.DrawImage(DownToUpImage, track);
                    g.Restore(state);
                }
            }

            // Marks are drawn before the button so the button covers them.
            DrawMarks(g, track, half);

            if (IsShowGroupPoint)
                using (var pen = new Pen(MarkStrColor, 2))
                {
                    // The marker is a line across the track at CurrentValidValue, reaching 3 px
                    // past each edge.
                    var p = ValueToPosition(_currentValidValue) + half;
                    if (IsVertical)
                        g.DrawLine(pen, track.Left - 3, p, track.Right + 3, p);
                    else
                        g.DrawLine(pen, p, track.Top - 3, p, track.Bottom + 3);
                }

            // The button is painted last, as a ForeColor rectangle when ButtonImage is null.
            var button = GetButtonRect();
            if (_buttonImage != null)
                g.DrawImage(_buttonImage, button);
            else
                using (var brush = new SolidBrush(ForeColor))
                    g.FillRectangle(brush, button);
            OnDraw(e);
        }

        private void DrawMarks(Graphics g, Rectangle track, int half)
        {
            var points = Scale;
            // Positions are button centres, so each mark lines up with the button resting on that
            // value.
            var positions = points.Select(p => ValueToPosition(p) + half).ToArray();
            if (IsdrawMarkLine)
                using (var pen = new Pen(MarklineColor))
                    foreach (var p in positions)
                    {
                        if (IsVertical)
                            g.DrawLine(pen, track.Left - 4, p, track.Right + 4, p);
                        else
                            g.DrawLine(pen, p, track.Top - 4, p, track.Bottom + 4);
                    }

            LevelScale.GetSides(_markAlign, _orientation, out var before, out var after);
            var marks = points.Select(p => LevelScale.FormatMark(p, ValueDecimalOffset)).ToArray();
            // gap is half of how far the button sticks out past the track, plus 2 px, so the texts
            // clear the button. A 24 px wide button on a 6 px track gives (24 − 6) / 2 + 2 = 11.
            var gap = (IsVertical ? ButtonSize.Width - track.Width : ButtonSize.Height - track.Height) / 2 + 2;
            if (IsVertical)
            {
                // On the default 47 px wide control the track's left edge is at 20. Since 20 − 11
                // − 20 is negative, the left text area is held at x 0.
                if (before)
                    LevelScale.DrawMarks(g, _orientation, true, new Rectangle(Math.Max(0, track.Left - gap - MarkWidth), 0, MarkWidth, Height), marks, positions, Font, MarkStrColor);
                if (after)
                    LevelScale.DrawMarks(g, _orientation, false, new Rectangle(track.Right + gap, 0, MarkWidth, Height), marks, positions, Font, MarkStrColor);
            }
            else
            {
                if (before)
                    LevelScale.DrawMarks(g, _orientation, true, new Rectangle(0, Math.Max(0, track.Top - gap - MarkWidth), Width, MarkWidth), marks, positions, Font, MarkStrColor);
                if (after)
                    LevelScale.DrawMarks(g, _orientation, false, new Rectangle(0, track.Bottom + gap, Width, MarkWidth), marks, positions, Font, MarkStrColor);
            }
        }

        #endregion

        #region 鼠标

        /// <summary>
        /// Dragging is refused while Win32.LockControl is set unless IgnoreLock is on, and whenever
        /// Win32.IsAdmin is false.
        /// </summary>
        private bool IsLocked => (Win32.LockControl && !IgnoreLock) || !Win32.IsAdmin;

        private int MouseAlong(MouseEventArgs e) => IsVertical ? e.Y : e.X;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // A locked or disabled fader ignores presses, so no drag starts and later moves only
            // update IsButtonRec.
            if (e.Button != MouseButtons.Left || IsLocked || !Enabled) return;
            var button = GetButtonRect();
            // A press on the button keeps the grab point. A press elsewhere uses half the button
            // length instead, so with a 12 px button a press at y 70 calls MoveTo(64) and the
            // button centres on the mouse.
            var start = IsVertical ? button.Top : button.Left;
            // 点在滑轨别处时按钮先跳到鼠标下（以按钮中心对准）
            _dragOffset = button.Contains(e.Location) ? MouseAlong(e) - start : ButtonLength / 2;
            IsOnButtonLocation = true;
            // The first move happens on the press itself, so a click on the track changes the
            // value without any drag.
            MoveTo(MouseAlong(e) - _dragOffset);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Drags continue only while the left button is held after a press that started them;
            // otherwise a move just updates the hover flag IsButtonRec.
            if (IsOnButtonLocation && e.Button == MouseButtons.Left)
                MoveTo(MouseAlong(e) - _dragOffset);
            else
                IsButtonRec = GetButtonRect().Contains(e.Location);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Releasing any button ends the drag.
            IsOnButtonLocation = false;
            base.OnMouseUp(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Leaving the control clears the hover flag.
            IsButtonRec = false;
            base.OnMouseLeave(e);
        }

        private void MoveTo(int position)
        {
            // position is the button's leading edge, and PositionToValue clamps it to the track
            // and returns an int.
            var value = PositionToValue(position);
            CurrentValue = value;
            // The new value is written back only when a Value is bound and IsSyncToValue is set;
            // otherwise only the fader itself changes.
            if (Value != null && IsSyncToValue)
                SetValue(value);
        }

        #endregion
    }
}
