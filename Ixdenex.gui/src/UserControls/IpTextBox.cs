/*
 * Builds an IPv4 entry field from four borderless, three-character TextBoxes separated by three
 * dot Labels, all positioned by OnLayout. Key handling moves focus between the boxes, and any
 * box's text change raises IpTextChanged. Key releases are passed on as IpKeyUp with this control
 * as the sender. The text and Value properties read and write all four boxes at once.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// IP 地址输入框：四段，每段只收数字、最多三位，输满三位或按“.”跳到下一段。
    /// text 为四段以“.”连接（全空时为 "..."），四段都是 0..255 时 IsTextValid。
    /// </summary>
    public class IpTextBox : UserControl
    {
        private readonly TextBox[] _boxes = new TextBox[4];

        private readonly Label[] _dots = new Label[3];

        public event EventHandler IpTextChanged;

        public event KeyEventHandler IpKeyUp;

        public IpTextBox()
        {
            SuspendLayout();
            for (var i = 0; i < 4; i++)
            {
                // Tag holds the box's position, which the key and text handlers cast back to find
                // the neighbouring boxes.
                var box = new TextBox
                {
                    BorderStyle = BorderStyle.None,
                    MaxLength = 3,
                    TextAlign = HorizontalAlignment.Center,
                    Tag = i
                };
                box.KeyPress += Box_KeyPress;
                box.KeyUp += (s, e) => IpKeyUp?.Invoke(this, e);
                box.TextChanged += Box_TextChanged;
                _boxes[i] = box;
                Controls.Add(box);
            }
            for (var i = 0; i < 3; i++)
            {
                _dots[i] = new Label { Text = ".", AutoSize = false, TextAlign = ContentAlignment.BottomCenter, BackColor = Color.Transparent };
                Controls.Add(_dots[i]);
            }
            BorderStyle = BorderStyle.FixedSingle;
            Size = new Size(130, 22);
            ResumeLayout();
        }

        /// <summary>
        /// 地址文字，如 "192.168.1.100"；设置时去掉结尾的 \0
        /// </summary>
        public string text
        {
            get => string.Join(".", _boxes.Select(b => b.Text));
            set
            {
                // Parts beyond four are ignored and missing ones become empty, so "10.0.0" leaves
                // the last box blank and an empty value leaves all four blank.
                var parts = (value ?? "").Trim('\0', ' ').Split('.');
                for (var i = 0; i < 4; i++)
                    _boxes[i].Text = i < parts.Length ? parts[i].Trim() : "";
            }
        }

        /// <summary>
        /// 四段都是 0..255 的数字
        /// </summary>
        public bool IsTextValid => _boxes.All(b => byte.TryParse(b.Text, out _));

        /// <summary>
        /// 地址；text 无效时为 null
        /// </summary>
        public IPAddress Value
        {
            // Parsing happens only after every part has passed byte.TryParse, so a part such as
            // "256" or an empty part gives null.
            get => IsTextValid ? IPAddress.Parse(text) : null;
            // Null clears all four boxes through "...", which splits into four empty parts.
            set => text = value?.ToString() ?? "...";
        }

        public string Language { get; set; }

        /// <summary>
        /// 分隔点与四段数字的颜色（设计器按 TbackColor 配好）
        /// </summary>
        public Color SprColor
        {
            get => _dots[0].ForeColor;
            set
            {
                foreach (var dot in _dots) dot.ForeColor = value;
                foreach (var box in _boxes) box.ForeColor = value;
            }
        }

        /// <summary>
        /// 输入框的背景色
        /// </summary>
        public Color TbackColor
        {
            get => _boxes[0].BackColor;
            set
            {
                // The control's own background is set too, so that the transparent dot Labels and
                // the gaps between boxes match the boxes.
                BackColor = value;
                foreach (var box in _boxes) box.BackColor = value;
            }
        }

        private void Box_KeyPress(object sender, KeyPressEventArgs e)
        {
            var box = (TextBox)sender;
            var index = (int)box.Tag;
            if (e.KeyChar == '.')
            {
                // The dot is never typed into a box. It only moves focus forward, and only from a
                // non-empty box that is not the last.
                e.Handled = true;
                if (index < 3 && box.Text.Length > 0)
                    _boxes[index + 1].Focus();
                return;
            }
            // Backspace in an empty box moves focus to the previous box.
            if (e.KeyChar == '\b' && box.Text.Length == 0 && index > 0)
            {
                _boxes[index - 1].Focus();
                return;
            }
            // Control keys such as backspace pass through, digits pass, and every other character
            // is blocked.
            e.Handled = !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar);
        }

        private void Box_TextChanged(object sender, EventArgs e)
        {
            var box = (TextBox)sender;
            var index = (int)box.Tag;
            // Only a box the user is typing in jumps ahead on its third digit. The Focused check
            // stops the text setter from moving focus, although it still raises IpTextChanged once
            // for each box whose text changes.
            if (box.Focused && box.Text.Length == 3 && index < 3)
                _boxes[index + 1].Focus();
            IpTextChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var dotWidth = 6;
            // The width left after three 6 px dots is split evenly. For example, 128 px of client
            // width gives (128 − 18) / 4 = 27 px per box, and any remainder stays at the right.
            var boxWidth = Math.Max(1, (ClientSize.Width - dotWidth * 3) / 4);
            var x = 0;
            for (var i = 0; i < 4; i++)
            {
                // Each box keeps its own height and is centred vertically, while the dots span the
                // full height with their text at the bottom.
                _boxes[i].SetBounds(x, Math.Max(0, (ClientSize.Height - _boxes[i].Height) / 2), boxWidth, _boxes[i].Height);
                x += boxWidth;
                if (i < 3)
                {
                    _dots[i].SetBounds(x, 0, dotWidth, ClientSize.Height);
                    x += dotWidth;
                }
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            foreach (var box in _boxes) box.Enabled = Enabled;
        }
    }
}
