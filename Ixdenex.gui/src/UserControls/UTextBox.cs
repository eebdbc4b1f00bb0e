using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// 内含 CustTextBox 的文本框。IsTrigger 时每次输入都引发 TextChanged，否则只在回车或离开时引发
    /// （代码设置 Text 时照常引发）。背景按 BackAlpha 的透明度绘制。
    /// </summary>
    public class UTextBox : UserControl
    {
        private readonly CustTextBox _textBox = new CustTextBox();

        private int _backAlpha = 255;

        public UTextBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            _textBox.TextChanged += (s, e) =>
            {
                if (IsTrigger || !_textBox.Focused)
                    OnTextChanged(EventArgs.Empty);
            };
            _textBox.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter && !IsTrigger)
                    OnTextChanged(EventArgs.Empty);
            };
            _textBox.Leave += (s, e) =>
            {
                if (!IsTrigger)
                    OnTextChanged(EventArgs.Empty);
            };
            _textBox.KeyUp += (s, e) => OnKeyUp(e);
            Controls.Add(_textBox);
            Size = new Size(100, 22);
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get => _textBox.Text;
            set => _textBox.Text = value;
        }

        public string text
        {
            get => _textBox.Text;
            set => _textBox.Text = value;
        }

        public bool IsTrigger { get; set; }

        public bool IsExternalPaint { get; set; }

        public int BackAlpha
        {
            get => _backAlpha;
            set
            {
                _backAlpha = Math.Max(0, Math.Min(255, value));
                Invalidate();
            }
        }

        public HorizontalAlignment TextAlign
        {
            get => _textBox.TextAlign;
            set => _textBox.TextAlign = value;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            using (var brush = new SolidBrush(Color.FromArgb(_backAlpha, BackColor)))
                e.Graphics.FillRectangle(brush, ClientRectangle);
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            _textBox.BackColor = Color.FromArgb(255, BackColor);
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            _textBox.ForeColor = ForeColor;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            _textBox.Font = Font;
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            _textBox.Width = Math.Max(1, ClientSize.Width - 4);
            _textBox.Location = new Point(2, Math.Max(0, (ClientSize.Height - _textBox.Height) / 2));
        }
    }
}
