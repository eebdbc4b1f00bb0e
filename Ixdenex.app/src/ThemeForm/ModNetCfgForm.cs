/*
 * Lets the user set a new IP address, mask and gateway for a found device. The constructor fills
 * the boxes from the device's current settings, which are stored as zero-padded ASCII bytes, and
 * subscribes to DevManager.SetMultiNetCfged. OK checks the addresses and the login fields, then
 * sends the request through DevManager.ModNetConfig and returns at once. The answer arrives later
 * through the event, whose handler either closes the dialog with OK on success or shows a failure
 * message and leaves it open. Closing the form removes the subscription.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Ixdenex.app.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas.Helper;
using Ixdenex.bas.Manager;
using Ixdenex.gui.UserControls;
using static Ixdenex.bas.Core.Protocal;
using static Ixdenex.bas.Core.SubDevice;

namespace Ixdenex.app.ThemeForm
{
    /// <summary>
    /// Changes the network settings of a found device that cannot be logged in to, for example one
    /// on another subnet. The request goes out by multicast with the device's MAC and a user's
    /// name and password, which the device checks; the dialog closes with OK when it accepts.
    /// </summary>
    public class ModNetCfgForm : Form
    {
        private readonly LogicDevice _device;
        private MyThemeLabel lblTip;
        private MyThemeLabel lblIp;
        private MyThemeLabel lblMask;
        private MyThemeLabel lblGateway;
        private MyThemeLabel lblUserName;
        private MyThemeLabel lblPassword;
        public IpTextBox IpBox;
        public IpTextBox MaskTextBox;
        public IpTextBox GatewayTextBox;
        public TextBox UserTextBox;
        public TextBox PwdTextBox;
        private Button btnCancel;
        private Button btnOK;

        public ModNetCfgForm(LogicDevice device)
        {
            InitializeComponent();
            _device = device;
            Text = Resources.MainForm_NetCfg;
            lblTip.Text = Resources.ModNetCfgForm_Tip;
            lblIp.Text = Resources.NetCfgForm_IP;
            lblMask.Text = Resources.NetCfgForm_Mask;
            lblGateway.Text = Resources.NetCfgForm_GateWay;
            lblUserName.Text = Resources.ConnectLogin_UserName;
            lblPassword.Text = Resources.ConnectLogin_PassWord;
            btnOK.Text = Resources.IPLink_OK;
            btnCancel.Text = Resources.IPLink_Cancel;
            NetCfgInfo cfg = device.DevInfo.MainCtrlInfo.netcfginfo;
            // TrimEnd('\0') drops the zero padding of the fixed-size byte arrays, so each box
            // shows only the address text.
            IpBox.text = Encoding.ASCII.GetString(cfg.ncIP).TrimEnd('\0');
            MaskTextBox.text = Encoding.ASCII.GetString(cfg.ncNetMask).TrimEnd('\0');
            GatewayTextBox.text = Encoding.ASCII.GetString(cfg.ncGateWay).TrimEnd('\0');
            DevManager.SetMultiNetCfged += DevManager_SetMultiNetCfged;
        }

        private void DevManager_SetMultiNetCfged(object sender, NetEventArgs e)
        {
            if (e.Result == StrCode.Success)
                DialogResult = DialogResult.OK;
            else
                MessageBoxEx2.Show(Resources.NetCfg_SetNetCfgFailure);
        }

        /// <summary>
        /// The addresses are checked as on the network page: codes 1 to 8 of IsValidIp pick
        /// NetCfgErrorMsg1 to 8.
        /// </summary>
        private void OKBt_Click(object sender, EventArgs e)
        {
            // Any nonzero code stops the send, and a code above 8 does so without a message.
            int errorCode = NetHelper.IsValidIp(IpBox.text, MaskTextBox.text, GatewayTextBox.text);
            string[] msgs = { Resources.NetCfgErrorMsg1, Resources.NetCfgErrorMsg2, Resources.NetCfgErrorMsg3, Resources.NetCfgErrorMsg4, Resources.NetCfgErrorMsg5, Resources.NetCfgErrorMsg6, Resources.NetCfgErrorMsg7, Resources.NetCfgErrorMsg8 };
            if (errorCode != 0)
            {
                if (errorCode <= 8)
                    MessageBoxEx2.Show(msgs[errorCode - 1]);
                return;
            }
            // Both name and password are required, and each box holds at most 15 characters.
            if (string.IsNullOrEmpty(UserTextBox.Text) || string.IsNullOrEmpty(PwdTextBox.Text))
            {
                MessageBoxEx2.Show(Resources.UserForm_UserNameorPassWordIsNull);
                return;
            }
            // The addresses are encoded back to ASCII bytes, the same form the constructor decoded
            // them from.
            NetCfgInfo cfg = new NetCfgInfo(Encoding.ASCII.GetBytes(IpBox.text), Encoding.ASCII.GetBytes(MaskTextBox.text), Encoding.ASCII.GetBytes(GatewayTextBox.text));
            // Only the addresses come from the boxes. The MAC is copied from the device's stored
            // settings, so the request names the device being changed.
            cfg.ncMac = _device.DevInfo.MainCtrlInfo.netcfginfo.ncMac;
            // The user type sent is always USER_ADMIN, whatever name is typed.
            DevManager.ModNetConfig(EInfoType.MsgMultiNetCfgReq, new ModNetConf(cfg, new UserInfo_t(eUserType.USER_ADMIN, UserTextBox.Text, PwdTextBox.Text)));
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The event belongs to DevManager rather than to this form. Without this line the
            // closed form would stay referenced, and its handler would keep running on later
            // replies.
            DevManager.SetMultiNetCfged -= DevManager_SetMultiNetCfged;
            base.OnFormClosed(e);
        }

        private void InitializeComponent()
        {
            lblTip = new MyThemeLabel();
            lblIp = new MyThemeLabel();
            lblMask = new MyThemeLabel();
            lblGateway = new MyThemeLabel();
            lblUserName = new MyThemeLabel();
            lblPassword = new MyThemeLabel();
            IpBox = new IpTextBox();
            MaskTextBox = new IpTextBox();
            GatewayTextBox = new IpTextBox();
            UserTextBox = new TextBox();
            PwdTextBox = new TextBox();
            btnCancel = new Button();
            btnOK = new Button();
            SuspendLayout();
            // lblTip
            lblTip.BackColor = Color.Transparent;
            lblTip.ForeColor = Color.Black;
            lblTip.Location = new Point(16, 10);
            lblTip.Name = "lblTip";
            lblTip.Size = new Size(240, 30);
            // labels
            Label[] labels = { lblIp, lblMask, lblGateway, lblUserName, lblPassword };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].AutoSize = true;
                labels[i].BackColor = Color.Transparent;
                labels[i].ForeColor = Color.Black;
                labels[i].Location = new Point(16, 48 + i * 30);
            }
            // boxes
            Control[] boxes = { IpBox, MaskTextBox, GatewayTextBox, UserTextBox, PwdTextBox };
            for (int i = 0; i < boxes.Length; i++)
            {
                boxes[i].Location = new Point(100, 44 + i * 30);
                boxes[i].Size = new Size(150, 21);
                boxes[i].TabIndex = i;
            }
            UserTextBox.MaxLength = 15;
            PwdTextBox.MaxLength = 15;
            PwdTextBox.PasswordChar = '*';
            // btnCancel
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(186, 200);
            btnCancel.Size = new Size(64, 23);
            btnCancel.TabIndex = 6;
            btnCancel.UseVisualStyleBackColor = true;
            // btnOK
            btnOK.Location = new Point(100, 200);
            btnOK.Size = new Size(64, 23);
            btnOK.TabIndex = 5;
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += OKBt_Click;
            // ModNetCfgForm
            AcceptButton = btnOK;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(174, 184, 190);
            CancelButton = btnCancel;
            ClientSize = new Size(270, 236);
            Controls.Add(lblTip);
            Controls.AddRange(labels);
            Controls.AddRange(boxes);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ModNetCfgForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
