using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas.NetData;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.UserControls.Component
{
    /// <summary>
    /// 输出混音选择：每个输出（及 USB、电话输出）一个开关
    /// </summary>
    public class MixerOutputControl : UserControl
    {
        private readonly Label _title = new Label { AutoSize = true, Location = new Point(2, 2) };
        private readonly List<CheckedButton> _buttons = new List<CheckedButton>();

        public MixerOutputControl()
        {
            Controls.Add(_title);
        }

        /// <summary>
        /// Shows outNum buttons, one more for USB and one for TEL when the module has them, in as
        /// many columns as the control's width holds; each is bound to the entry of values at its
        /// place.
        /// </summary>
        public void UpdateParam(NotifyValue<bool>[] values, int outNum, bool isHaveUsb, bool isHaveTel)
        {
            int count = outNum + (isHaveUsb ? 1 : 0) + (isHaveTel ? 1 : 0);
            if (values != null && count > values.Length) count = values.Length;
            int columns = System.Math.Max(1, (Width - 2) / 36);
            while (_buttons.Count < count)
            {
                int i = _buttons.Count;
                var button = new CheckedButton { Size = new Size(34, 22), Location = new Point(2 + (i % columns) * 36, 20 + (i / columns) * 24) };
                _buttons.Add(button);
                Controls.Add(button);
            }
            for (int i = 0; i < _buttons.Count; i++)
            {
                _buttons[i].Visible = i < count;
                if (i >= count) continue;
                _buttons[i].Value = values[i];
                _buttons[i].MyText = i < outNum ? (i + 1).ToString() : (isHaveUsb && i == outNum ? "USB" : "TEL");
            }
        }

        public void Changelanguage()
        {
            _title.Text = Resources.AllMixerView_Output;
        }
    }
}
