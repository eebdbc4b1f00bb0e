/*
 * A login panel for networked devices: it lists the IPs of discovered devices, loads the user
 * names remembered for the chosen device's MAC, and fills in each user's decrypted password.
 * Pressing OK or Enter checks the inputs, hides the parent and asks DevManager for that IP's
 * device info. The GetDeviceListed reply then starts LoginOn, and the DeviceLogined reply saves or
 * forgets the password. The _isLogining flag links those steps. The control also draws, and clips
 * itself to, a rounded outline with a small pointer at the top centre.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using Ixdenex.bas.Manager;
using Ixdenex.app.Configuration;
using Ixdenex.bas.Helper;
using Ixdenex.app.Forms;
using Ixdenex.bas.Configuration;
using System.Drawing.Drawing2D;
using static Ixdenex.bas.Core.SubDevice;
using static Ixdenex.bas.Core.Protocal;
namespace Ixdenex.app.View.SimpleView
{
    public partial class LoginView : UserControl
    {
        /// <summary>
        /// Colour of the outline pen used in OnPaint.
        /// </summary>
        readonly Color _borderColor = Color.FromArgb(51, 51, 51);


        /// <summary>
        /// 当前登录设备.
        /// </summary>
        LogicDevice _curlogdev = null;
        /// <summary>
        /// 登录设备
        /// </summary>
        LogicDevice _dev = null;

        /// <summary>
        /// 判断标志
        /// </summary>
        bool _isLogining = false;

        /// <summary>
        /// Remembered users for the IP now selected. After a MAC match this is the same list object
        /// stored in DeviceConfig.RememberPwd, not a copy.
        /// </summary>
        List<LoginUserInfo> _userList = new List<LoginUserInfo>();
        /// <summary>
        /// 构造函数
        /// </summary>
        public LoginView()
        {
            // ResizeRedraw is needed because the outline and the top pointer are computed from the
            // current Width, so the whole control must repaint on resize.
            DoubleBuffered = true;
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            UpdateStyles();
           
            InitializeComponent();

            //界面初始化
            UiInit();
            //语言切换
            ChangeLanguage();

            // Clips the control to the outline shape. OnSizeChanged rebuilds it whenever the size
            // changes.
            CreateRegion();

            // These three handlers carry the login sequence: OKBt_Click, then GetSpecialDevInfo,
            // then GetDeviceListed, which calls LoginOn, and finally DeviceLogining/DeviceLogined.
            DevManager.DeviceLogined += DevManager_DeviceLogined;
            DevManager.DeviceLogining += DevManager_DeviceLogining;
            DevManager.GetDeviceListed += DevManager_GetDeviceListed;

            //按钮事件
            btnOK.Click += OKBt_Click;

            // Choosing another IP reloads the remembered users for that device.
            ipTextBox_IP.SelectedIndexChanged += IpDisChanged;

            // Choosing a user fills in that user's stored password.
            userComboBox.SelectedIndexChanged += UserNameChanged;
            //搜索事件
            DevManager.SearchEvent += SearchDevHandle;
            
        }

        //刷新设备列表
        private void SearchDevHandle(object sender, EventArgs e)
        {
            // Skipped while a login is in progress, because UpdateDevList clears the IP text that
            // DevManager_GetDeviceListed still reads to find the device.
            if (this._isLogining == false)
                UpdateDevList();
        }

        private void UserNameChanged(object sender, EventArgs e)
        {
            UpdatePassWord(userComboBox.Text);
        }

        private void IpDisChanged(object sender, EventArgs e)
        {
            UpdateUserList(ipTextBox_IP.Text);
        }

        private void UpdateDevList()
        {
            // Rebuilds the IP list from scratch, so the list and text never hold entries from an
            // earlier search.
            ipTextBox_IP.Items.Clear();
            ipTextBox_IP.Text = string.Empty;
            if (DevManager.AvableDevices != null)
            {
                foreach (var dev in DevManager.AvableDevices)
                {
                    ipTextBox_IP.Items.Add(dev.DevInfo.MainCtrlInfo.netcfginfo.Ip.ToString());
                }
            }
        }

        private void UpdateUserList(string ipAddr)
        {
            userComboBox.Items.Clear();
            userComboBox.Text = string.Empty;
            PwdTextBox.Clear();
            checkBox1.Checked = false;
            if (DevManager.AvableDevices != null)
            {

                // Matches by exact string on the device Ip, so the text must be in the same dotted
                // form that IPAddress.ToString produces.
                var dev = DevManager.AvableDevices.Find(d => d.Ip.ToString() == ipAddr);
                if (dev != null)
                {
                    // The remembered-password dictionary is keyed by the MAC as hyphenated hex,
                    // e.g. bytes {0x00,0x1A} give "00-1A". SavePwd builds its key the same way.
                    string mac = BitConverter.ToString(dev.DevInfo.MainCtrlInfo.netcfginfo.ncMac);
                    if (DeviceConfig.RememberPwd != null)
                    {
                        if (DeviceConfig.RememberPwd.ContainsKey(mac))
                        {
                            _userList = DeviceConfig.RememberPwd[mac];
                        
                            foreach (LoginUserInfo loginuser in _userList)
                            {
                                userComboBox.Items.Add(loginuser.Name);
                            }
                        }
                    }
                    // Selecting the first name raises UserNameChanged, which fills that user's
                    // password and ticks the remember box.
                    if (userComboBox.Items.Count > 0)
                        userComboBox.SelectedIndex = 0;
                }
            
            }
        }

        private void UpdatePassWord(string userName)
        {
            // Looks the name up by exact match. An unknown or typed-in name clears the password
            // and unticks the box.
            int i = _userList.FindIndex(d => d.Name == userName);
            if (i < 0)
            {
                PwdTextBox.Text = string.Empty;
                checkBox1.Checked = false;
            }
            else
            {
                // Decrypts with the same key string that SavePwd uses to encrypt.
                PwdTextBox.Text = DEScrypt.Decrypt(_userList[i].Pwd, "11111111");
                checkBox1.Checked = true;
            }
        }

        void View_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    break;
            }
        }

        /// <summary>
        /// Enter anywhere inside the control clicks OK. Returning true consumes the key so it is
        /// not processed further.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Return:
                    btnOK.PerformClick();
                    return true;
                default:
                    break;
            }
            return base.ProcessDialogKey(keyData);
        }
        #region 重要函数
        /// <summary>
        /// Reads every caption from the resources, so calling it again applies the new language.
        /// </summary>
        public void ChangeLanguage()
        {
            btnOK.Text = Properties.Resources.LoginView_login;
            checkBox1.Text = Properties.Resources.IPREM;
            ipTextBox_IP.EmptyTextTip = Properties.Resources.LoginView_Ip;
            userComboBox.EmptyTextTip = Properties.Resources.LoginView_User;
            PwdTextBox.WaterText = Properties.Resources.UserForm_Pwd;

        }
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            CreateRegion();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle rect = this.ClientRectangle;
            // The shrunk rectangle keeps the right and bottom edges on visible pixels. The outline
            // is then drawn for both rectangles.
            rect.Width -= 1;
            rect.Height -= 1;
            using (Pen p = new Pen(_borderColor))
            {
                using (GraphicsPath path = CreatePath(this.ClientRectangle))
                {
                    e.Graphics.DrawPath(p, path);
                }
                using (GraphicsPath path = CreatePath(rect))
                {
                    e.Graphics.DrawPath(p, path);
                }
            }
        }

        /// <summary>
        /// Unlike ShowIp, this also records the device in _curlogdev, which SavePwd uses to derive
        /// the MAC key.
        /// </summary>
        public void Show(LogicDevice device)
        {
            this.Visible = true;
            _curlogdev = device;
            this.userComboBox.Text = string.Empty;
            this.ipTextBox_IP.Text = _curlogdev.Ip.ToString();
            UpdateUserList(this._curlogdev.Ip.ToString());
            PwdTextBox.WVisible = true;

        }


        public void ShowIp(LogicDevice device)
        {
            // Does nothing unless the device is among the currently available devices.
            if ((device != null) && DevManager.AvableDevices.Contains(device))
            {
                this.Visible = true;
                this.userComboBox.Text = string.Empty;
                this.ipTextBox_IP.Text = device.Ip.ToString();
                UpdateUserList(device.Ip.ToString());
                PwdTextBox.WVisible = true;
            }
        }

        public void ClearText()
        {
            this.Visible = true;
            this.userComboBox.Text = string.Empty;
            if (this.ipTextBox_IP.Items.Count > 0)
            {
                // Setting SelectedIndex also raises IpDisChanged, which loads the user list for
                // the first IP.
                this.ipTextBox_IP.SelectedIndex = 0;
                UpdateUserList(this.ipTextBox_IP.Items[0].ToString());
            }
            PwdTextBox.WVisible = true;
        }
        private void CreateRegion()
        {
            using (GraphicsPath path = CreatePath(this.ClientRectangle))
            {
                this.Region = new Region(path);
            }
        }

        /// <summary>
        /// The shape has 8x8 rounded corners and a top edge at rect.Y+8, with a 10-pixel-wide
        /// pointer rising to rect.Y at the control's centre. For example, with Width 200 the base
        /// runs from X+95 to X+105 and the tip sits at X+100. The centre comes from this.Width
        /// rather than rect.Width, so both outlines in OnPaint share one pointer tip. Callers
        /// dispose the returned path.
        /// </summary>
        private GraphicsPath CreatePath(Rectangle rect)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddArc(rect.X, rect.Y + 8, 8, 8, 180, 90);
            path.AddLine(new Point(rect.X + this.Width / 2 - 5, rect.Y + 8), new Point(rect.X + this.Width / 2, rect.Y));
            path.AddLine(new Point(rect.X + this.Width / 2, rect.Y), new Point(rect.X + this.Width / 2 + 5, rect.Y + 8));
            path.AddArc(rect.Right - 9, rect.Y + 8, 8, 8, 270, 90);
            path.AddArc(rect.Right - 9, rect.Bottom - 9, 8, 8, 0, 90);
            path.AddArc(rect.X, rect.Bottom - 9, 8, 8, 90, 90);

            path.CloseFigure();
            return path;
        }
        #endregion 重要函数

        /// <summary>
        /// 界面初始化
        /// </summary>
        void UiInit()
        {

           
        }

        private void LoginForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DevManager.DeviceLogined -= DevManager_DeviceLogined;
            DevManager.DeviceLogining -= DevManager_DeviceLogining;
            DevManager.GetDeviceListed -= DevManager_GetDeviceListed;
        }

        /// <summary>
        /// On a successful result, keeps the device's module info in BasicConfig. Its TopoKey is
        /// read by DevManager_GetDeviceListed when it refreshes the device list.
        /// </summary>
        void DevManager_DeviceLogining(object sender, NetEventArgs e)
        {
            if (sender is LogicDevice)
            {
                LogicDevice dev = sender as LogicDevice;

                if (e.Result == StrCode.Success)
                {
                    #region 获取模块信息
                    if (dev != null)
                        BasicConfig.ModuleInfo = dev.ModuleInfo;
                    #endregion 获取模块信息
                }
            }
        }



        /// <summary>
        /// Takes the manager's current device as the login target so SavePwd can find its MAC. It
        /// runs for any result value.
        /// </summary>
        void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            if (DevManager.CurrentDevice != null)
                _curlogdev = DevManager.CurrentDevice;
            //登录成功保存密码
            SavePwd();
        }

        void DevManager_GetDeviceListed(object sender, NetEventArgs e)
        {
            // Device-list replies that arrive outside a login started by OKBt_Click are ignored.
            if (_isLogining)
            {
                // On timeout the login is abandoned: the button is enabled again, the flag is
                // cleared, and the parent hidden by OKBt_Click is shown again.
                if (e.Result == StrCode.NetTimeOut)
                {
                    MessageBoxEx2.Show(Properties.Resources.DeviceLink_TimeOut);
                    btnOK.Enabled = true;
                    _isLogining = false;
                    this.Parent.Visible = true;
                }
                else
                {
                    DevManager.Refresh(BasicConfig.ModuleInfo.TopoKey);

                    // Looks up the device by the IP text typed or chosen, then logs in with the
                    // entered credentials. If no device matches, no login is attempted.
                    _dev = DevManager.AvableDevices.Find(d => d.Ip.ToString() == ipTextBox_IP.Text);
                    if (_dev != null)
                    {
                        DevManager.LoginOn(_dev, userComboBox.Text, PwdTextBox.Text);

                    }
        
                        // Cleared after the login request in every non-timeout case, so later
                        // device-list replies are ignored again.
                        _isLogining = false;

                }
            }
        }

        void OKBt_Click(object sender, EventArgs e)
        {
            // Empty user name or password is rejected first, then an IP that does not parse.
            // Either case leaves the panel unchanged.
            if (string.IsNullOrEmpty(userComboBox.Text) || string.IsNullOrEmpty(PwdTextBox.Text))
            {
                MessageBoxEx2.Show(Properties.Resources.UserForm_UserNameorPassWordIsNull);
            }
            else
            {
                IPAddress ip;
                if (!IPAddress.TryParse(ipTextBox_IP.Text, out ip))
                {
                    MessageBoxEx2.Show(Properties.Resources.LoginView_Ip);
                    return;
                }
                // The flag is set before the request so that the GetDeviceListed reply is handled
                // as part of this login.
                this.Parent.Visible = false;
                _isLogining = true;
                DevManager.GetSpecialDevInfo(ip);
            }
        }

        void btnOK_Click(object sender, EventArgs e)
        {

        }
        //记住密码
        private void SavePwd()
        {

            // Builds the entry as an Engineer user with the password encrypted under the same key
            // string that UpdatePassWord uses to decrypt.
            LoginUserInfo remUser = new Ixdenex.bas.Core.SubDevice.LoginUserInfo(Ixdenex.bas.Core.SubDevice.eUserType.Engineer,
                                                                                                    userComboBox.Text, DEScrypt.Encrypt(PwdTextBox.Text, "11111111"), true);
            List<LoginUserInfo> users = new List<LoginUserInfo>();
            // Nothing is saved unless the remembered-password dictionary exists and a login device
            // is known to derive its MAC key.
            if (Ixdenex.app.Configuration.DeviceConfig.RememberPwd != null)
            {
                if (_curlogdev != null)
                {
                    string mac = BitConverter.ToString(_curlogdev.DevInfo.MainCtrlInfo.netcfginfo.ncMac);

                    // With the box ticked, an existing entry for the same name is replaced and a
                    // new name is appended. An unseen MAC gets a new one-entry list, and the whole
                    // dictionary is then written to the file.
                    if (checkBox1.Checked)
                    {
                        if (DeviceConfig.RememberPwd.ContainsKey(mac))
                        {
                            users = DeviceConfig.RememberPwd[mac];

                            if (users.Exists(u => u.Name == remUser.Name))
                            {
                                int i = users.FindIndex(u => u.Name == remUser.Name);
                                // users is the dictionary's own list, so replacing the item here
                                // updates the stored entry in place.
                                if (users.Count > i && i >= 0)
                                    users[i] = remUser;
                            }
                            else
                            {
                                users.Add(remUser);
                                DeviceConfig.RememberPwd[mac] = users;
                            }

                        }
                        else
                        {
                            List<LoginUserInfo> useinfos = new List<LoginUserInfo>();
                            useinfos.Add(remUser);
                            DeviceConfig.RememberPwd.Add(mac, useinfos);
                        }
                        ConfigFile.SaveRemConfig(DeviceConfig.RememberPwd, DeviceConfig.RbrPwdFileName);
                    }
                    else
                    {

                        // With the box unticked, that user's entry is removed. The MAC key is
                        // dropped once its list is empty, and the file is written only when
                        // something was removed.
                        if (DeviceConfig.RememberPwd.ContainsKey(mac))
                        {
                            users = DeviceConfig.RememberPwd[mac];

                            if (users.Exists(u => u.Name == remUser.Name))
                            {
                                users.RemoveAt(users.FindIndex(u => u.Name == remUser.Name));
                                if (users.Count == 0)
                                    DeviceConfig.RememberPwd.Remove(mac);

                                ConfigFile.SaveRemConfig(DeviceConfig.RememberPwd, DeviceConfig.RbrPwdFileName);
                            }

                        }
                    }
                }
            }

        }




    }
}
