using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// 显示并编辑绑定值的文本框。IsNumberText 时按 DecimalOffset 显示：0 为原值，n 为 1、2 时为原值 / 100，n &gt; 2 时为
    /// 原值 / 10^n，保留 n 位小数（-2000 在 DecimalOffset 1 时显示 -20.0，34000 在 4 时显示 3.4000）；
    /// 回车或离开时把输入换回原值写入 Value，超出 Min..Max 的取边界值。文字背景默认为视图的深灰色。
    /// 否则文字即 Value 的字符串值。
    /// </summary>
    [DefaultEvent("TextChanged")]
    public class MyTextBox : UserControlBase
    {
        private readonly TextBox _textBox = new TextBox();

        private int _decimalOffset;

        private bool _isNumberText = true;

        private object _currentValue;

        public MyTextBox()
        {
            _textBox.BorderStyle = BorderStyle.None;
            _textBox.TextAlign = HorizontalAlignment.Center;
            _textBox.BackColor = Color.FromArgb(74, 75, 79);
            _textBox.KeyPress += TextBox_KeyPress;
            _textBox.KeyDown += TextBox_KeyDown;
            _textBox.Enter += (s, e) => Invalidate();
            _textBox.Leave += (s, e) =>
            {
                Commit();
                Invalidate();
            };
            Controls.Add(_textBox);
            Size = new Size(60, 22);
        }

        #region 显示

        /// <summary>
        /// 小数位数
        /// </summary>
        public int DecimalOffset
        {
            get => _decimalOffset;
            set
            {
                _decimalOffset = value;
                ShowCurrentValue();
            }
        }

        /// <summary>
        /// 数值文本框；false 时为普通文本
        /// </summary>
        public bool IsNumberText
        {
            get => _isNumberText;
            set
            {
                _isNumberText = value;
                ShowCurrentValue();
            }
        }

        /// <summary>
        /// 按 DecimalOffset 换算后显示；false 时显示原值
        /// </summary>
        public bool IsDisRealValue { get; set; } = true;

        /// <summary>
        /// 显示相反数（反相）
        /// </summary>
        public bool ShowInvert { get; set; }

        /// <summary>
        /// 当前的原值（未换算）
        /// </summary>
        [Browsable(false)]
        public object CurrentValue
        {
            get => _currentValue;
            set
            {
                _currentValue = value;
                ShowCurrentValue();
            }
        }

        public Color TextBackColor
        {
            get => _textBox.BackColor;
            set => _textBox.BackColor = value;
        }

        public override string MyText
        {
            get => _textBox.Text;
            set => _textBox.Text = value;
        }

        #endregion

        #region 输入

        /// <summary>
        /// 可输入小数点
        /// </summary>
        public bool IsFloat { get; set; } = true;

        /// <summary>
        /// 可输入负号
        /// </summary>
        public bool IsNegative { get; set; } = true;

        /// <summary>
        /// 只能输入与 MyPattern 匹配的字符
        /// </summary>
        public bool IsRestricted { get; set; }

        public string MyPattern { get; set; } = "[1-9]";

        /// <summary>
        /// 非空时，确认的文字须整个匹配它，否则还原
        /// </summary>
        public string RegexString { get; set; } = "";

        /// <summary>
        /// 把输入限制在 MinVal..MaxVal（显示值）
        /// </summary>
        public bool IsLimiter { get; set; }

        public float MaxVal { get; set; }

        public float MinVal { get; set; }

        public int MaxLength
        {
            get => _textBox.MaxLength;
            set => _textBox.MaxLength = value <= 0 ? 32767 : value;
        }

        public bool ReadOnly
        {
            get => _textBox.ReadOnly;
            set => _textBox.ReadOnly = value;
        }

        public int SelectionStart
        {
            get => _textBox.SelectionStart;
            set => _textBox.SelectionStart = value;
        }

        public int SelectionLength
        {
            get => _textBox.SelectionLength;
            set => _textBox.SelectionLength = value;
        }

        public HorizontalAlignment TextAlign
        {
            get => _textBox.TextAlign;
            set => _textBox.TextAlign = value;
        }

        #endregion

        #region 换算

        private bool IsScaled => IsDisRealValue && _decimalOffset > 0;

        private double Divisor => Math.Pow(10, Math.Max(2, _decimalOffset));

        /// <summary>
        /// 原值换成显示的文字
        /// </summary>
        private string FormatValue(object value)
        {
            if (value == null) return "";
            if (!_isNumberText || !(value is IConvertible) || value is string || value is bool)
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            var d = Convert.ToDouble(value, CultureInfo.InvariantCulture);
            if (ShowInvert) d = -d;
            return IsScaled
                ? (d / Divisor).ToString("F" + _decimalOffset, CultureInfo.InvariantCulture)
                : Math.Round(d).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 显示的文字换回原值；不是数字时返回 null
        /// </summary>
        private double? ParseText(string text)
        {
            if (!double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var d))
                return null;
            if (IsLimiter && MaxVal > MinVal)
                d = Math.Max(MinVal, Math.Min(MaxVal, d));
            if (ShowInvert) d = -d;
            if (IsScaled) d *= Divisor;
            d = Math.Round(d);
            if (Value != null && Value.Max is IConvertible && Value.Min is IConvertible)
                d = Math.Max(Convert.ToDouble(Value.Min), Math.Min(Convert.ToDouble(Value.Max), d));
            return d;
        }

        private void ShowCurrentValue()
        {
            _textBox.Text = FormatValue(_currentValue);
        }

        #endregion

        protected override void Value_Changed(object sender, PropertyChangedEventArgs e)
        {
            CurrentValue = Value.Value;
        }

        /// <summary>
        /// 确认输入：写入 Value 并按写入后的值重新显示
        /// </summary>
        private void Commit()
        {
            if (ReadOnly) return;
            if (!_isNumberText)
            {
                if (!string.IsNullOrEmpty(RegexString) && !Regex.IsMatch(_textBox.Text, "^(" + RegexString + ")$"))
                {
                    ShowCurrentValue();
                    return;
                }
                _currentValue = _textBox.Text;
                if (IsSyncToValue) SetValue(_textBox.Text);
                return;
            }

            var raw = ParseText(_textBox.Text);
            if (raw == null || (!string.IsNullOrEmpty(RegexString) && !Regex.IsMatch(_textBox.Text.Trim(), "^(" + RegexString + ")$")))
            {
                ShowCurrentValue();
                return;
            }
            if (Value != null)
            {
                if (IsSyncToValue) SetValue(raw.Value);
                CurrentValue = Value.Value;
            }
            else
            {
                CurrentValue = (int)raw.Value;
            }
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Commit();
                _textBox.SelectAll();
                e.SuppressKeyPress = true;
            }
        }

        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Win32.LockControl || !Win32.IsAdmin)
            {
                e.Handled = true;
                return;
            }
            if (char.IsControl(e.KeyChar)) return;
            if (IsRestricted && !Regex.IsMatch(e.KeyChar.ToString(), MyPattern ?? ""))
            {
                e.Handled = true;
                return;
            }
            if (!_isNumberText) return;
            // 选中的文字将被替换，不算在内
            var kept = _textBox.Text.Remove(_textBox.SelectionStart, _textBox.SelectionLength);
            var ok = char.IsDigit(e.KeyChar)
                     || (IsFloat && e.KeyChar == '.' && !kept.Contains("."))
                     || (IsNegative && e.KeyChar == '-' && _textBox.SelectionStart == 0 && !kept.Contains("-"));
            e.Handled = !ok;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // 文本框垂直居中，左右留 2 像素
            _textBox.Width = Math.Max(1, Width - 4);
            _textBox.Location = new Point(2, Math.Max(0, (Height - _textBox.Height) / 2));
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            _textBox.Font = Font;
            PerformLayout();
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            _textBox.ForeColor = ForeColor;
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            _textBox.Enabled = Enabled;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_textBox.Focused && FocusBorderColor != Color.Transparent)
                using (var pen = new Pen(FocusBorderColor))
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            OnDraw(e);
        }
    }
}
