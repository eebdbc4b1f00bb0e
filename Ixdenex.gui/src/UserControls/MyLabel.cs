using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// 显示绑定值（或 MyText）的标签；鼠标事件由内部的 labelDis 接收
    /// </summary>
    public class MyLabel : UserControlBase
    {
        public readonly Label labelDis = new Label
        {
            Dock = DockStyle.Fill,
            BackColor = Color.Transparent,
            TextAlign = ContentAlignment.MiddleCenter
        };

        private object _currentValue;

        public MyLabel()
        {
            Controls.Add(labelDis);
            BackColor = Color.Transparent;
        }

        public override string MyText
        {
            get => labelDis.Text;
            set => labelDis.Text = value;
        }

        /// <summary>
        /// 显示的值
        /// </summary>
        [Browsable(false)]
        public object CurrentValue
        {
            get => _currentValue;
            set
            {
                _currentValue = value;
                if (value != null)
                    labelDis.Text = Convert.ToString(value);
            }
        }

        public ContentAlignment TextAlign
        {
            get => labelDis.TextAlign;
            set => labelDis.TextAlign = value;
        }

        public Cursor MyCursor
        {
            get => labelDis.Cursor;
            set => labelDis.Cursor = value;
        }

        protected override void Value_Changed(object sender, PropertyChangedEventArgs e)
        {
            CurrentValue = Value.Value;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            labelDis.Font = Font;
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            labelDis.ForeColor = ForeColor;
        }
    }
}
