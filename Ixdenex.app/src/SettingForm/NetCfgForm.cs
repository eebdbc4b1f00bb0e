/*
 * Lets the user read and change the current device's IP address, subnet mask and gateway. The
 * constructor subscribes to DevManager's get and set events and then requests the current
 * settings. The get reply fills the three IpTextBox controls and stores their text as a baseline.
 * On every IpKeyUp that baseline decides whether Apply is enabled. Apply validates the input with
 * NetHelper.IsValidIp and passes the addresses as ASCII text to DevManager.SetNetConfig. The set
 * reply logs off and reports the result, and closing the form removes both subscriptions.
 */
namespace Ixdenex.app.SettingForm
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using Ixdenex.app.Forms;
    using Ixdenex.app.Properties;
    using Ixdenex.bas.Core;
    using Ixdenex.bas.Helper;
    using Ixdenex.bas.Manager;
    using Ixdenex.gui.UserControls;
    using NetCfgInfo = Ixdenex.bas.Core.Protocal.NetCfgInfo;
    using StrCode = Ixdenex.bas.Core.Protocal.StrCode;

    /// <summary>
    /// Page that reads, validates and sends the device's IP address, subnet mask and gateway.
    /// </summary>
    public class NetCfgForm : Form
    {
        public NetCfgInfo NetcfgInfo;
        private Button button_Apply;
        private IContainer components = null;
        /// <summary>
        /// The three baselines start empty while the boxes start with the designer text "...".
        /// Before any read reply arrives, the first key-up in any box therefore enables Apply.
        /// </summary>
        private string _oldGateway = "";
        private string _oldIp = "";
        private string _oldMask = "";
        private IpTextBox ipTextBox_IP;
        private IpTextBox ipTextBox_Gateway;
        private IpTextBox ipTextBox_Mask;
        private MyThemeLabel lblGateway;
        private MyThemeLabel lblIp;
        private MyThemeLabel lblMask;
        private TableLayoutPanel tableLayoutPanel1;

        /// <summary>
        /// Handlers are attached before GetNetConfig so the reply is not missed.
        /// NetCfgForm_FormClosing detaches them.
        /// </summary>
        public NetCfgForm()
        {
            this.InitializeComponent();
            base.ControlBox = false;
            DevManager.GetNetCfged += new EventHandler<NetEventArgs>(this.DevManager_GetNetCfged);
            DevManager.SetNetCfged += new EventHandler<NetEventArgs>(this.DevManager_SetNetCfged);
            // With no device selected nothing is requested, so the boxes keep "..." and the
            // baselines stay empty.
            if (DevManager.CurrentDevice != null)
            {
                DevManager.GetNetConfig();
            }
            // These resource strings replace the label text set in InitializeComponent.
            this.lblIp.Text = Resources.NetCfgForm_IP;
            this.lblGateway.Text = Resources.NetCfgForm_GateWay;
            this.lblMask.Text = Resources.NetCfgForm_Mask;
        }

        /// <summary>
        /// IsValidIp returns 0 for valid input, otherwise an error code. Codes 1 to 8 pick
        /// NetCfgErrorMsg1 to NetCfgErrorMsg8, so code 3 shows message 3. Any other nonzero code
        /// blocks the send with no message.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            int errorCode = NetHelper.IsValidIp(this.ipTextBox_IP.text, this.ipTextBox_Mask.text, this.ipTextBox_Gateway.text);
            string[] messages = new string[] { Resources.NetCfgErrorMsg1, Resources.NetCfgErrorMsg2, Resources.NetCfgErrorMsg3, Resources.NetCfgErrorMsg4, Resources.NetCfgErrorMsg5, Resources.NetCfgErrorMsg6, Resources.NetCfgErrorMsg7, Resources.NetCfgErrorMsg8 };
            if (errorCode != 0)
            {
                if (errorCode <= 8)
                {
                    MessageBoxEx2.Show(messages[errorCode - 1]);
                }
            }
            else
            {
                // The three addresses go to the device as ASCII dotted text, not as packed address
                // bytes.
                byte[] ipBytes = Encoding.ASCII.GetBytes(this.ipTextBox_IP.text);
                byte[] maskBytes = Encoding.ASCII.GetBytes(this.ipTextBox_Mask.text);
                byte[] gatewayBytes = Encoding.ASCII.GetBytes(this.ipTextBox_Gateway.text);
                NetCfgInfo netCfgInfo = new NetCfgInfo(ipBytes, maskBytes, gatewayBytes);
                // No result is read here. Success or failure is reported only by
                // DevManager_SetNetCfged.
                DevManager.SetNetConfig(netCfgInfo);
            }
        }

        /// <summary>
        /// Returns the same code as the Apply check, with 0 meaning valid. It shows no message and
        /// sends nothing.
        /// </summary>
        public int CheckNetCfg(string ip, string mask, string gateway)
        {
            return NetHelper.IsValidIp(ip, mask, gateway);
        }

        /// <summary>
        /// Only designer components are released here. The DevManager handlers are removed in
        /// NetCfgForm_FormClosing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void DevManager_GetNetCfged(object sender, NetEventArgs e)
        {
            NetCfgInfo obj = (NetCfgInfo) e.Obj;
            // Each received value also becomes the baseline that Setbutton_SaveEnabel compares
            // against.
            this.ipTextBox_IP.text = Encoding.ASCII.GetString(obj.ncIP);
            this._oldIp = this.ipTextBox_IP.text;
            this.ipTextBox_Mask.text = Encoding.ASCII.GetString(obj.ncNetMask);
            this._oldMask = this.ipTextBox_Mask.text;
            this.ipTextBox_Gateway.text = Encoding.ASCII.GetString(obj.ncGateWay);
            this._oldGateway = this.ipTextBox_Gateway.text;
        }

        private void DevManager_SetNetCfged(object sender, NetEventArgs e)
        {
            // The session is logged off on success and on failure alike, before the result is
            // shown.
            DevManager.LoginOff();
            // Only StrCode.Success counts as success, and every other result shows the failure
            // message.
            string text = (e.Result == StrCode.Success) ? Resources.MessageBox_SetNetCfgSuccess : Resources.MessageBox_SetNetCfgFailure;
            MessageBoxEx2.Show(text);
        }

        /// <summary>
        /// All three IpTextBox controls share this handler, so a key-up in any box rechecks all
        /// three against the baseline.
        /// </summary>
        private void ipTextBox_IPKeyUp(object sender, KeyEventArgs e)
        {
            this.Setbutton_SaveEnabel();
        }

        /// <summary>
        /// Builds a borderless two-column table with labels on the left and IpTextBox controls on
        /// the right, plus Apply below it. Apply starts disabled and is the form's AcceptButton, so
        /// Enter triggers it only once it is enabled.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(NetCfgForm));
            this.ipTextBox_Gateway = new IpTextBox();
            this.ipTextBox_Mask = new IpTextBox();
            this.ipTextBox_IP = new IpTextBox();
            this.button_Apply = new Button();
            this.lblGateway = new MyThemeLabel();
            this.lblMask = new MyThemeLabel();
            this.lblIp = new MyThemeLabel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            base.SuspendLayout();
            this.ipTextBox_Gateway.Anchor = AnchorStyles.Left;
            this.ipTextBox_Gateway.ForeColor = SystemColors.ControlText;
            this.ipTextBox_Gateway.Language = null;
            this.ipTextBox_Gateway.Location = new Point(0x5c, 0x91);
            this.ipTextBox_Gateway.Name = "ipTextBox_Gateway";
            this.ipTextBox_Gateway.Size = new Size(0x7f, 0x15);
            this.ipTextBox_Gateway.SprColor = Color.Black;
            this.ipTextBox_Gateway.TabIndex = 11;
            this.ipTextBox_Gateway.TbackColor = Color.White;
            this.ipTextBox_Gateway.text = "...";
            this.ipTextBox_Gateway.Value = null;
            this.ipTextBox_Gateway.IpKeyUp += new KeyEventHandler(this.ipTextBox_IPKeyUp);
            this.ipTextBox_Mask.Anchor = AnchorStyles.Left;
            this.ipTextBox_Mask.ForeColor = SystemColors.ControlText;
            this.ipTextBox_Mask.Language = null;
            this.ipTextBox_Mask.Location = new Point(0x5c, 0x52);
            this.ipTextBox_Mask.Name = "ipTextBox_Mask";
            this.ipTextBox_Mask.Size = new Size(0x7f, 0x15);
            this.ipTextBox_Mask.SprColor = Color.Black;
            this.ipTextBox_Mask.TabIndex = 11;
            this.ipTextBox_Mask.TbackColor = Color.White;
            this.ipTextBox_Mask.text = "...";
            this.ipTextBox_Mask.Value = null;
            this.ipTextBox_Mask.IpKeyUp += new KeyEventHandler(this.ipTextBox_IPKeyUp);
            this.ipTextBox_IP.Anchor = AnchorStyles.Left;
            this.ipTextBox_IP.ForeColor = SystemColors.ControlText;
            this.ipTextBox_IP.Language = null;
            this.ipTextBox_IP.Location = new Point(0x5c, 0x11);
            this.ipTextBox_IP.Name = "ipTextBox_IP";
            this.ipTextBox_IP.Size = new Size(0x7f, 0x1b);
            this.ipTextBox_IP.SprColor = Color.White;
            this.ipTextBox_IP.TabIndex = 11;
            this.ipTextBox_IP.TbackColor = Color.Black;
            this.ipTextBox_IP.text = "...";
            this.ipTextBox_IP.Value = null;
            this.ipTextBox_IP.IpKeyUp += new KeyEventHandler(this.ipTextBox_IPKeyUp);
            this.button_Apply.BackColor = Color.White;
            this.button_Apply.Enabled = false;
            this.button_Apply.ForeColor = SystemColors.ControlText;
            this.button_Apply.Location = new Point(0xab, 350);
            this.button_Apply.Name = "button_Apply";
            this.button_Apply.Size = new Size(0x4b, 0x17);
            this.button_Apply.TabIndex = 10;
            this.button_Apply.Text = Resources.NetCfgForm_btnApply;
            this.button_Apply.UseVisualStyleBackColor = true;
            this.button_Apply.Click += new EventHandler(this.button_Save_Click);
            this.lblGateway.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblGateway.BackColor = Color.Transparent;
            this.lblGateway.ForeColor = Color.Black;
            this.lblGateway.Location = new Point(3, 0x7c);
            this.lblGateway.Name = "lblGateway";
            this.lblGateway.Size = new Size(80, 0x40);
            this.lblGateway.TabIndex = 2;
            this.lblGateway.Text = "网关：";
            this.lblGateway.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMask.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblMask.BackColor = Color.Transparent;
            this.lblMask.ForeColor = Color.Black;
            this.lblMask.Location = new Point(3, 0x3e);
            this.lblMask.Name = "lblMask";
            this.lblMask.Size = new Size(80, 0x3e);
            this.lblMask.TabIndex = 1;
            this.lblMask.Text = "子网掩码：";
            this.lblMask.TextAlign = ContentAlignment.MiddleLeft;
            this.lblIp.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblIp.BackColor = Color.Transparent;
            this.lblIp.ForeColor = Color.Black;
            this.lblIp.Location = new Point(3, 0);
            this.lblIp.Name = "lblIp";
            this.lblIp.Size = new Size(80, 0x3e);
            this.lblIp.TabIndex = 0;
            this.lblIp.Text = "IP地址：";
            this.lblIp.TextAlign = ContentAlignment.MiddleLeft;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 65f));
            this.tableLayoutPanel1.Controls.Add(this.lblIp, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ipTextBox_Gateway, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ipTextBox_Mask, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblMask, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblGateway, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ipTextBox_IP, 1, 0);
            this.tableLayoutPanel1.Location = new Point(5, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 33f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 33f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 34f));
            this.tableLayoutPanel1.Size = new Size(0x101, 0xbc);
            this.tableLayoutPanel1.TabIndex = 12;
            base.AcceptButton = this.button_Apply;
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(0xae, 0xb8, 190);
            this.BackgroundImageLayout = ImageLayout.None;
            base.ClientSize = new Size(0x10f, 400);
            base.Controls.Add(this.tableLayoutPanel1);
            base.Controls.Add(this.button_Apply);
            this.FormBorderStyle = FormBorderStyle.None;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            this.MaximumSize = new Size(630, 500);
            base.MinimizeBox = false;
            this.MinimumSize = new Size(200, 100);
            base.Name = "NetCfgForm";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "网络设置";
            base.FormClosing += new FormClosingEventHandler(this.NetCfgForm_FormClosing);
            this.tableLayoutPanel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Removing with a new delegate works because delegates compare by target and method.
        /// Without this, DevManager would keep calling into a closed form.
        /// </summary>
        private void NetCfgForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DevManager.GetNetCfged -= new EventHandler<NetEventArgs>(this.DevManager_GetNetCfged);
            DevManager.SetNetCfged -= new EventHandler<NetEventArgs>(this.DevManager_SetNetCfged);
        }

        /// <summary>
        /// Apply is enabled only while at least one box differs from the last values read from the
        /// device. Typing a value back to its old text disables Apply again. The baseline changes
        /// only when a read reply arrives, not after a set.
        /// </summary>
        private void Setbutton_SaveEnabel()
        {
            this.button_Apply.Enabled = ((this._oldGateway != this.ipTextBox_Gateway.text) || (this._oldMask != this.ipTextBox_Mask.text)) || (this._oldIp != this.ipTextBox_IP.text);
        }
    }
}
