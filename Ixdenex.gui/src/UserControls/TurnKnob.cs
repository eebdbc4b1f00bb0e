using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// 旋钮：指针从 -135°（最小值）顺时针转到 +135°（最大值），0° 朝上。按下或拖动时值取鼠标所在的角度；
    /// 滚轮每格走一步。InitTurnKnob 给出一串值且 IsCustChangeValue 时，旋钮在这些值之间等分转动。
    /// </summary>
    [DefaultEvent("Click")]
    public class TurnKnob : UserControlBase
    {
        private const float StartAngle = -135f;
        private const float SweepAngle = 270f;

        private double _currentValue;

        private int _maxValue = 100;

        private int _minValue;

        private int[] _customValues;

        private Image _turnKnobImage;

        public TurnKnob()
        {
            Size = new Size(48, 48);
        }

        /// <summary>
        /// 当前值（原值）
        /// </summary>
        public int CurrentValue
        {
            get => (int)Math.Round(_currentValue);
            set
            {
                _currentValue = _maxValue > _minValue ? Math.Max(_minValue, Math.Min(_maxValue, value)) : value;
                Invalidate();
            }
        }

        /// <summary>
        /// 小数位数（与 StepValueByOffset 的约定相同）
        /// </summary>
        public int DecimalOffset { get; set; }

        /// <summary>
        /// IsStepChangeVale 时每步的值
        /// </summary>
        public int StepValue { get; set; } = 4;

        /// <summary>
        /// IsCustChangeValue 而没有值表时每步的值
        /// </summary>
        public int MyStepValue { get; set; } = 1;

        /// <summary>
        /// 转满一圈（270°）的步数
        /// </summary>
        public int StepCount { get; set; } = 60;

        public bool IsStepChangeVale { get; set; }

        public bool IsCustChangeValue { get; set; }

        public Image TurnKnobImage
        {
            get => _turnKnobImage;
            set
            {
                _turnKnobImage = value;
                Invalidate();
            }
        }

        public Image TurnKnobBackGroundImage { get; set; }

        /// <summary>
        /// 旋钮可取的值（升序），如频率表
        /// </summary>
        public void InitTurnKnob(int[] values)
        {
            _customValues = values;
            Invalidate();
        }

        private bool UsesCustomValues => IsCustChangeValue && _customValues != null && _customValues.Length > 1;

        #region 角度换算

        /// <summary>
        /// 值对应的指针角度（度，0 朝上，顺时针为正）
        /// </summary>
        private float ValueToAngle(double value)
        {
            double ratio;
            if (UsesCustomValues)
                ratio = (double)NearestIndex(value) / (_customValues.Length - 1);
            else
                ratio = _maxValue > _minValue ? (value - _minValue) / (_maxValue - _minValue) : 0;
            return StartAngle + (float)(Math.Max(0, Math.Min(1, ratio)) * SweepAngle);
        }

        /// <summary>
        /// 控件上一点所在角度对应的值；落在下方空档里的点取较近的一端
        /// </summary>
        private int PointToValue(Point p)
        {
            var angle = Math.Atan2(p.X - Width / 2.0, Height / 2.0 - p.Y) * 180 / Math.PI;
            var ratio = (angle - StartAngle) / SweepAngle;
            ratio = Math.Max(0, Math.Min(1, ratio));
            if (UsesCustomValues)
                return _customValues[(int)Math.Round(ratio * (_customValues.Length - 1))];
            return (int)Math.Round(_minValue + ratio * (_maxValue - _minValue));
        }

        private int NearestIndex(double value)
        {
            var best = 0;
            for (var i = 1; i < _customValues.Length; i++)
                if (Math.Abs(_customValues[i] - value) < Math.Abs(_customValues[best] - value))
                    best = i;
            return best;
        }

        /// <summary>
        /// 从当前值走 steps 步后的值
        /// </summary>
        private int StepFrom(int steps)
        {
            if (UsesCustomValues)
                return _customValues[LevelScale.Clamp(NearestIndex(_currentValue) + steps, 0, _customValues.Length - 1)];
            int step;
            if (IsStepChangeVale)
                step = StepValue;
            else if (IsCustChangeValue)
                step = MyStepValue;
            else
                step = Math.Max(1, (_maxValue - _minValue) / Math.Max(1, StepCount));
            return CurrentValue + steps * step;
        }

        #endregion

        protected override void Value_Changed(object sender, PropertyChangedEventArgs e)
        {
            if (Value.Max is IConvertible && Value.Min is IConvertible)
            {
                _maxValue = LevelScale.ToInt(Value.Max);
                _minValue = LevelScale.ToInt(Value.Min);
            }
            _currentValue = Convert.ToDouble(Value.Value);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            if (TurnKnobBackGroundImage != null)
                g.DrawImage(TurnKnobBackGroundImage, ClientRectangle);
            var angle = ValueToAngle(_currentValue);
            if (_turnKnobImage != null)
            {
                // RotateImage 逆时针转，指针角度顺时针为正
                using (var rotated = DrawHelper.RotateImage(_turnKnobImage, -(int)Math.Round(angle)))
                    g.DrawImage(rotated, ClientRectangle);
            }
            else
            {
                var r = Math.Min(Width, Height) / 2 - 2;
                var c = new PointF(Width / 2f, Height / 2f);
                var rad = angle * Math.PI / 180;
                using (var pen = new Pen(ForeColor, 2))
                {
                    g.DrawEllipse(pen, c.X - r, c.Y - r, 2 * r, 2 * r);
                    g.DrawLine(pen, c, new PointF(c.X + (float)(Math.Sin(rad) * r), c.Y - (float)(Math.Cos(rad) * r)));
                }
            }
            OnDraw(e);
        }

        private bool IsLocked => Win32.LockControl || !Win32.IsAdmin || !Enabled;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && !IsLocked)
                ChangeValue(PointToValue(e.Location));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left && !IsLocked)
                ChangeValue(PointToValue(e.Location));
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!IsLocked)
                ChangeValue(StepFrom(Math.Sign(e.Delta)));
        }

        private void ChangeValue(int value)
        {
            CurrentValue = value;
            if (Value != null && IsSyncToValue)
                SetValue(CurrentValue);
        }
    }
}
