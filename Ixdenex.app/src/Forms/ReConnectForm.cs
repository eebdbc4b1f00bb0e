using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.app.ThemeForm;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.Forms
{
    /// <summary>
    /// Shown while DevManager tries to reach a dropped device again. The caller closes it when the
    /// device answers; its one button gives up and returns DialogResult.Ignore.
    /// </summary>
    public class ReConnectForm : MsgForm
    {
        public ReConnectForm() : base(Resources.ReconnectForm_Status, DevManager.GlobalFont)
        {
            btnOK.Visible = false;
            btnCancel.Text = Resources.ReconnectForm_Cancel;
            btnCancel.DialogResult = DialogResult.Ignore;
        }
    }
}
