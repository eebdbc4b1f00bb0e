/*
 * A confirmation dialog that shows the prompt text with the name on the next line, in the
 * application's global font.
 */
using Ixdenex.app.ThemeForm;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// 删除确认：显示提示文字与要删除的名称，确定返回 DialogResult.OK
    /// </summary>
    public class IsDeleForm : MsgForm
    {
        public IsDeleForm(string name, string text)
            : base(text + "\n" + name, DevManager.GlobalFont)
        {
        }
    }
}
