using System;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// 可用上下方向键按 StepVlue（原值）增减的 MyTextBox
    /// </summary>
    public class MyUpdownControl : MyTextBox
    {
        public int StepVlue { get; set; } = 1;

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Up || keyData == Keys.Down)
            {
                var step = keyData == Keys.Up ? StepVlue : -StepVlue;
                var current = Convert.ToDouble(Value != null ? Value.Value : CurrentValue ?? 0);
                if (Value != null)
                    SetValue(current + step);
                else
                    CurrentValue = (int)(current + step);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
