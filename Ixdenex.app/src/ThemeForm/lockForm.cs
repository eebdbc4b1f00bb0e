using System;
using System.Windows.Forms;
using Ixdenex.app.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.ThemeForm
{
    /// <summary>
    /// Locks the interface: the unlock dialog's password box, whose text becomes
    /// DevManager.LockPwd, which UnlockForm checks later. An empty password is refused.
    /// </summary>
    public class lockForm : UnlockForm
    {
        public lockForm()
        {
            Text = Resources.Lock_Text;
            btnOK.Text = Resources.MENU_Lock;
        }

        protected override void OKBt_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(PwdTextBox.Text))
            {
                MessageBoxEx2.Show(Resources.LoginForm_UserOrPwdNull);
                return;
            }
            DevManager.LockPwd = PwdTextBox.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
