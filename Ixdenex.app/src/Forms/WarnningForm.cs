using Ixdenex.app.Properties;
using Ixdenex.app.ThemeForm;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.Forms
{
    /// <summary>
    /// Tells the user that the device's DSP load is full. It is shown without blocking, so only
    /// OK is offered, and OK closes it itself.
    /// </summary>
    public class WarnningForm : MsgForm
    {
        public WarnningForm() : base(Resources.MainForm_CpuFull, DevManager.GlobalFont)
        {
            btnCancel.Visible = false;
            btnOK.Click += (s, e) => Close();
        }
    }
}
