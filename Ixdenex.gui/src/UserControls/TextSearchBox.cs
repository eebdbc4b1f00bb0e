using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// 搜索框：带水印的 CustTextBox 加右侧图片按钮。单击按钮引发 ButtonSelectClick，按住不放一秒引发 OnMouseLongDown。
    /// AutoCmpClo 为输入时的自动完成列表。
    /// </summary>
    public class TextSearchBox : UserControl
    {
        private const int LongDownMs = 1000;

        public delegate void ButtonClick();

        private readonly CustTextBox _textBox = new CustTextBox();

        private readonly PictureBox _button = new PictureBox { SizeMode = PictureBoxSizeMode.CenterImage, Cursor = Cursors.Hand };

        private readonly Timer _longDownTimer = new Timer { Interval = LongDownMs };

        private bool _isLongDown;

        private Image _btnImg;

        public event ButtonClick ButtonSelectClick;

        public event ButtonClick OnMouseLongDown;

        public event EventHandler TbTextChanged;

        public TextSearchBox()
        {
            _textBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            _textBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
            _textBox.TextChanged += (s, e) =>
            {
                OnTextChanged(e);
                TbTextChanged?.Invoke(this, e);
            };
            _button.MouseEnter += (s, e) => _button.Image = BtnHotImg ?? _btnImg;
            _button.MouseLeave += (s, e) => _button.Image = _btnImg;
            _button.MouseDown += (s, e) =>
            {
                _isLongDown = false;
                _longDownTimer.Start();
            };
            _button.MouseUp += (s, e) =>
            {
                _longDownTimer.Stop();
                if (!_isLongDown && _button.ClientRectangle.Contains(e.Location))
                    ButtonSelectClick?.Invoke();
            };
            _longDownTimer.Tick += (s, e) =>
            {
                _longDownTimer.Stop();
                _isLongDown = true;
                OnMouseLongDown?.Invoke();
            };
            Controls.Add(_textBox);
            Controls.Add(_button);
            Size = new Size(200, 25);
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get => _textBox.Text;
            set => _textBox.Text = value;
        }

        public string WaterText
        {
            get => _textBox.WaterText;
            set => _textBox.WaterText = value;
        }

        public int SelectionStart
        {
            get => _textBox.SelectionStart;
            set => _textBox.SelectionStart = value;
        }

        [Browsable(false)]
        public AutoCompleteStringCollection AutoCmpClo => _textBox.AutoCompleteCustomSource;

        public Image BtnImg
        {
            get => _btnImg;
            set
            {
                _btnImg = value;
                _button.Image = value;
                PerformLayout();
            }
        }

        public Image BtnHotImg { get; set; }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var buttonWidth = _btnImg != null ? _btnImg.Width + 4 : ClientSize.Height;
            _button.SetBounds(ClientSize.Width - buttonWidth, 0, buttonWidth, ClientSize.Height);
            _textBox.Width = Math.Max(1, ClientSize.Width - buttonWidth - 4);
            _textBox.Location = new Point(2, Math.Max(0, (ClientSize.Height - _textBox.Height) / 2));
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            _textBox.BackColor = Color.FromArgb(255, BackColor);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            _textBox.Font = Font;
            PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _longDownTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
