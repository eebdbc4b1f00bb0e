using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Ixdenex.app.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Manager;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.ThemeForm
{
    /// <summary>
    /// Logs in to a device. Given a device, it is the login dialog; given an address text (the
    /// empty "..." for none), it adds an address box, asks that address for its device info, and
    /// logs in once the device is in the list, as the device list's add-by-IP does.
    /// </summary>
    public class IpLoginForm : LoginForm
    {
        private readonly IpTextBox _ipTextBox;
        private bool _isLogining;

        public IpLoginForm(LogicDevice device) : base(device)
        {
            // Unlocking the locked interface asks for the password of this login.
            FormClosed += (s, e) =>
            {
                if (DialogResult == DialogResult.OK)
                    DevManager.LockPwd = PwdTextBox.Text;
            };
        }

        public IpLoginForm(string ip) : this((LogicDevice)null)
        {
            foreach (Control c in Controls)
                c.Top += 36;
            ClientSize = new Size(ClientSize.Width, ClientSize.Height + 36);
            var lblIp = new MyThemeLabel
            {
                AutoSize = true,
                BackColor = Color.Transparent,
                ForeColor = Color.Black,
                Location = new Point(16, 26),
                Text = Resources.LoginView_Ip
            };
            _ipTextBox = new IpTextBox { Location = new Point(72, 22), Size = new Size(98, 21), text = ip };
            Controls.Add(lblIp);
            Controls.Add(_ipTextBox);
            DevManager.GetDeviceListed += DevManager_GetDeviceListed;
            FormClosed += (s, e) => DevManager.GetDeviceListed -= DevManager_GetDeviceListed;
        }

        protected override void OKBt_Click(object sender, EventArgs e)
        {
            if (_ipTextBox == null)
            {
                base.OKBt_Click(sender, e);
                return;
            }
            IPAddress ip;
            if (!IPAddress.TryParse(_ipTextBox.text, out ip))
            {
                MessageBoxEx2.Show(Resources.NetCfgErrorMsg1);
                return;
            }
            if (string.IsNullOrEmpty(UserTextBox.Text) || string.IsNullOrEmpty(PwdTextBox.Text))
            {
                MessageBoxEx2.Show(Resources.UserForm_UserNameorPassWordIsNull);
                return;
            }
            _isLogining = true;
            DevManager.GetSpecialDevInfo(ip);
        }

        /// <summary>
        /// The device list answered: the list is rebuilt and the login goes to the unit with the
        /// typed address. No such unit leaves the dialog open for another try.
        /// </summary>
        private void DevManager_GetDeviceListed(object sender, NetEventArgs e)
        {
            if (!_isLogining)
                return;
            _isLogining = false;
            DevManager.Refresh(BasicConfig.ModuleInfo.TopoKey);
            _device = DevManager.AvableDevices.Find(d => d.Ip.ToString() == _ipTextBox.text);
            if (_device != null)
                base.OKBt_Click(null, e);
        }
    }
}
