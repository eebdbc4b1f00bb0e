using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// 单选按钮：由 NotifyValueBinding.BindingRadio 与一个值绑定，值等于 DesiredValue 时选中
    /// </summary>
    public class RadioCheckButton : CheckedButton
    {
        /// <summary>
        /// 选中时写入绑定值的值
        /// </summary>
        public object DesiredValue { get; set; }

        /// <summary>
        /// 已选中时再点击可取消选中
        /// </summary>
        public bool IsAllowUnChecked { get; set; }

        protected override void CheckedButton_MouseDown(object sender, MouseEventArgs e)
        {
            if (Checked && !IsAllowUnChecked) return;
            base.CheckedButton_MouseDown(sender, e);
        }
    }
}
