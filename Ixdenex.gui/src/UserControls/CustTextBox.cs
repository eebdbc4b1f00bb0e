using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// 带水印文字与边框的文本框。空且未获得焦点时（WVisible）显示 WaterText；
    /// FocusHotTrack 时获得焦点用 Hot 颜色、失去焦点用 Lost 颜色。
    /// </summary>
    public class CustTextBox : TextBox
    {
        private const int WmPaint = 0x000F;

        private Color _borderColor;

        private string _waterText = "";

        public CustTextBox()
        {
            BorderStyle = BorderStyle.None;
        }

        public string WaterText
        {
            get => _waterText;
            set
            {
                _waterText = value ?? "";
                Invalidate();
            }
        }

        /// <summary>
        /// 显示水印
        /// </summary>
        public bool WVisible { get; set; } = true;

        public bool FocusHotTrack { get; set; }

        public Color HotBackColor { get; set; } = Color.White;

        public Color HotBorderColor { get; set; } = Color.DodgerBlue;

        public Color LostBackColor { get; set; } = Color.White;

        public Color LostBorderColor { get; set; } = Color.Gray;

        public int BorderWidth { get; set; } = 1;

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (FocusHotTrack)
            {
                BackColor = HotBackColor;
                _borderColor = HotBorderColor;
            }
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            if (FocusHotTrack)
            {
                BackColor = LostBackColor;
                _borderColor = LostBorderColor;
            }
            Invalidate();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg != WmPaint) return;
            using (var g = CreateGraphics())
            {
                if (WVisible && TextLength == 0 && !Focused && _waterText.Length > 0)
                    TextRenderer.DrawText(g, _waterText, Font, ClientRectangle, SystemColors.GrayText,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
                if (FocusHotTrack && BorderWidth > 0)
                    using (var pen = new Pen(_borderColor.IsEmpty ? LostBorderColor : _borderColor, BorderWidth))
                        g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }
    }
}
