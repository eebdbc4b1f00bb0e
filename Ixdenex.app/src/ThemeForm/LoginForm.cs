/*
 * Shows a modal login dialog for one LogicDevice and passes the typed credentials to
 * DevManager.LoginOn. From construction until FormClosing, the form listens to two static
 * DevManager events. DeviceLogining re-enables OK after an attempt ends, and DeviceLogined sets
 * DialogResult to OK, which closes the dialog. While a request waits for DeviceLogining, OK stays
 * disabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas.Configuration;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Manager;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.ThemeForm
{
    /// <summary>
    /// Logs in to one device and closes with OK once DevManager reports the login done.
    /// </summary>
    public class LoginForm : Form
    {
        protected LogicDevice _device;
        private MyThemeLabel lblPassword;
        private MyThemeLabel lblUserName;
        private Button btnCancel;
        private Button btnOK;
        public TextBox PwdTextBox;
        public TextBox UserTextBox;
        private System.ComponentModel.IContainer components = null;

        public LoginForm(LogicDevice device)
        {
            InitializeComponent();
            // This runs after InitializeComponent, so these resource strings replace the designer
            // texts. The OK caption keeps its designer text.
            Text = Resources.ConnectLogin_test;
            lblUserName.Text = Resources.ConnectLogin_UserName;
            lblPassword.Text = Resources.ConnectLogin_PassWord;
            btnCancel.Text = Resources.ConnectLogin_Cancel;
            UserTextBox.Focus();
            this._device = device;
            // These are DevManager events, so they are removed in FormClosing. Otherwise they
            // would keep calling into a closed form.
            DevManager.DeviceLogining += DevManager_DeviceLogining;
            DevManager.DeviceLogined += DevManager_DeviceLogined;
        }

        private void LoginForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DevManager.DeviceLogined -= DevManager_DeviceLogined;
            DevManager.DeviceLogining -= DevManager_DeviceLogining;
        }

        /// <summary>
        /// Ends a pending attempt. It re-enables OK, which was disabled while the login was in
        /// flight.
        /// </summary>
        private void DevManager_DeviceLogining(object sender, NetEventArgs e)
        {
            // Only the StrCode_IpIsBlack result copies the device's ModuleInfo into the shared
            // BasicConfig.
            if (e.Result == StrCode.StrCode_IpIsBlack) BasicConfig.ModuleInfo = _device.ModuleInfo;
            btnOK.Enabled = true;
        }

        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            // Setting DialogResult on a modal form closes it. That raises FormClosing, which
            // detaches both handlers.
            DialogResult = DialogResult.OK;
        }

        protected virtual void OKBt_Click(object sender, EventArgs e)
        {
            // Both fields must be non-empty. Whitespace-only values pass.
            if (!string.IsNullOrEmpty(UserTextBox.Text) && !string.IsNullOrEmpty(PwdTextBox.Text))
            {
                // The raw, untrimmed text of both boxes is sent.
                DevManager.LoginOn(_device, UserTextBox.Text, PwdTextBox.Text);
                // Stops repeated login requests until DeviceLogining arrives.
                btnOK.Enabled = false;
            }
            else
            {
                MessageBoxEx2.Show(Resources.UserForm_UserNameorPassWordIsNull);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout. btnOK is the AcceptButton, so Enter runs OKBt_Click. btnCancel
        /// is the CancelButton and has DialogResult.Cancel, so Escape or Cancel closes the dialog
        /// without logging in, still through FormClosing. Both fields take at most 16 characters.
        /// </summary>
        private void InitializeComponent()
        {
            PwdTextBox = new TextBox();
            UserTextBox = new TextBox();
            lblPassword = new MyThemeLabel();
            lblUserName = new MyThemeLabel();
            btnCancel = new Button();
            btnOK = new Button();
            SuspendLayout();
            // PwdTextBox
            PwdTextBox.Location = new Point(72, 70);
            PwdTextBox.MaxLength = 16;
            PwdTextBox.Name = "PwdTextBox";
            PwdTextBox.PasswordChar = '*';
            PwdTextBox.Size = new Size(98, 21);
            PwdTextBox.TabIndex = 1;
            // UserTextBox
            UserTextBox.HideSelection = false;
            UserTextBox.Location = new Point(72, 28);
            UserTextBox.MaxLength = 16;
            UserTextBox.Name = "UserTextBox";
            UserTextBox.Size = new Size(98, 21);
            UserTextBox.TabIndex = 0;
            // lblPassword
            lblPassword.AutoSize = true;
            lblPassword.BackColor = Color.Transparent;
            lblPassword.ForeColor = Color.Black;
            lblPassword.Location = new Point(15, 75);
            lblPassword.Name = "lblPassword";
            lblPassword.Size = new Size(47, 12);
            lblPassword.TabIndex = 9;
            lblPassword.Text = "密  码:";
            // lblUserName
            lblUserName.AutoSize = true;
            lblUserName.BackColor = Color.Transparent;
            lblUserName.ForeColor = Color.Black;
            lblUserName.Location = new Point(16, 30);
            lblUserName.Name = "lblUserName";
            lblUserName.Size = new Size(47, 12);
            lblUserName.TabIndex = 6;
            lblUserName.Text = "用户名:";
            // btnCancel
            btnCancel.BackColor = Color.White;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(112, 120);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(58, 23);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "取消";
            btnCancel.UseVisualStyleBackColor = true;
            // btnOK
            btnOK.BackColor = Color.White;
            btnOK.Location = new Point(18, 120);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(58, 23);
            btnOK.TabIndex = 2;
            btnOK.Text = "确定";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += OKBt_Click;
            // LoginForm
            AcceptButton = btnOK;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(174, 184, 190);
            CancelButton = btnCancel;
            ClientSize = new Size(194, 159);
            Controls.Add(PwdTextBox);
            Controls.Add(UserTextBox);
            Controls.Add(lblPassword);
            Controls.Add(lblUserName);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "LoginForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "登录";
            FormClosing += LoginForm_FormClosing;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
