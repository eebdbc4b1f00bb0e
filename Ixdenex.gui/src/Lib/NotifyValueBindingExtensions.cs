using Ixdenex.bas.NetData;
using Ixdenex.gui.UserControls;

namespace Ixdenex.gui.Lib
{
    /// <summary>
    /// NotifyValueBinding 的扩展写法：value.BindingRadio(r1, r2, ...)
    /// </summary>
    public static class NotifyValueBindingExtensions
    {
        public static void BindingRadio(this INotifyValue target, params RadioCheckButton[] radios)
        {
            NotifyValueBinding.BindingRadio(target, radios);
        }
    }
}
