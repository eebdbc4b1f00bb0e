/*
 * Shows the controller devices that DevManager has found as rows of an owner-drawn list, and lets
 * the user search, connect, disconnect and open network settings. It also drives a scene dropdown
 * and an interface lock. DevManager events feed the control: login and logoff redraw the rows and
 * reset the buttons, and preset events rebuild the scene dropdown, whose change handler is
 * detached during each rebuild. A search runs through timer_Search, whose ticks raise
 * SearchProgressTimer and rebuild the rows once progress reaches 100. Rows are matched back to
 * LogicDevice objects by the hyphenated MAC text stored as each item's Name, and LogoutSelf tells
 * the logoff handler whether to only redraw or to search again.
 */
#region usings

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using static Ixdenex.app.Configuration.DeviceConfig;
using Ixdenex.app.Forms;
using Ixdenex.app.Properties;
using Ixdenex.app.ThemeForm;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Controls;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;

#endregion

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// Side panel listing controller devices found on the network, with scene selection and
    /// interface lock. Device rows are keyed by MAC address, and most actions find the LogicDevice
    /// again by that key.
    /// </summary>
    public class DevListView : UserControl
    {
        /// <summary>
        /// Raised with the device the user chose to connect to.
        /// </summary>
        public delegate void LoginingHandle(LogicDevice device);

        #region

        /// <summary>
        /// Colour of both outlines drawn in OnPaint. It is the same dark grey used as the
        /// background of the control, its list and its title label.
        /// </summary>
        private readonly Color _borderColor = Color.FromArgb(51, 51, 51);

        // 获取分辨率大小
        private readonly int _dpiSize = 96;

        /// <summary>
        /// Backs ItemSelColor, which reads and writes this brush's Color directly. Setting that
        /// property also repaints the control.
        /// </summary>
        private readonly SolidBrush _itemSelBrush = new SolidBrush(Color.FromArgb(100, 100, 100));
        /// <summary>
        /// One default name per scene slot, index 0 to 8. UpdateData uses slot i for preset i when
        /// its name is empty.
        /// </summary>
        private readonly string[] _sceneDefaultName = new string[9];
        /// <summary>
        /// Scene entries filled by UpdateNewData and changed in place by AddNewSecenData,
        /// SetNewSecenData and DelNewSecenData. After each change the same list object is assigned
        /// again as the combo's DataSource. UpdateData binds a new local list instead and leaves
        /// this one untouched.
        /// </summary>
        private readonly List<DorpDownPair<string, object>> _scenList = new List<DorpDownPair<string, object>>();
        /// <summary>
        /// 255 is not one of the scene values this panel produces (1 to 8), so the first selection
        /// of any scene is treated as a change and loads it.
        /// </summary>
        private ushort _currentScene = 255;
        
        /// <summary>
        /// Last preset listing passed to UpdateData, kept so that ChangeLanuage can rebuild the
        /// scene names in the new language. It stays null until the first listing, and until then
        /// UpdateData returns at once.
        /// </summary>
        private NetEventArgs _lastNetEventArgs;
        /// <summary>
        /// Scene value last picked in the dropdown. It holds 0 until the user makes a first pick.
        /// </summary>
        private int _lastSelectedIndex;
        /// <summary>
        /// Holds the most recently opened network settings dialog. Each double-click or menu action
        /// that opens one replaces this reference.
        /// </summary>
        private ModNetCfgForm _mcfgform;
        /// <summary>
        /// Entry count of the last GroupPresetInfoT passed to UpdateData, used there as the loop
        /// bound.
        /// </summary>
        private int _scenManagerNumber;
        /// <summary>
        /// Backing field for ShowList. A left click on panel1 toggles it, and panel1_MouseEnter
        /// chooses the cursor from it.
        /// </summary>
        private bool _showList = true;
        /// <summary>
        /// Search progress in steps of 25 between 25 and 100. SearchProgressTimer subscribers read
        /// it each time the event is raised.
        /// </summary>
        public int SearchProgress { get; private set; } = 25;
        #endregion

        /// <summary>
        /// InitializeComponent has to run first, because every later step touches controls it
        /// creates.
        /// </summary>
        public DevListView()
        {
            InitializeComponent();

            // A single left click can switch the current device. Double clicks go to
            // _ListView_DblClick, which InitializeComponent wires through MouseDoubleClick.
            _ListView.MouseClick += _ListView_Click;
            _ListView.ItemMouseHover += ListView_ItemMouseHover;
            // When DevManager reports an alias change, SetAliased_Handle relabels the current
            // device's row.
            DevManager.SetAliased += SetAliased_Handle;
            // Index 90 is LOGPIXELSY, the screen's vertical dots per inch, which is 96 at 100%
            // scaling.
            var dc = GetDC(IntPtr.Zero); // 获取当前设备上下文句柄
            // This replaces the default of 96. ChangeFontSize scales fonts by 96 divided by this
            // value.
            _dpiSize = GetDeviceCaps(dc, 90);

            //设备列表图标
            var imgList = new ImageList { ImageSize = new Size(24, 36) };
            // No images are ever added to this list. In Details view the row height follows the
            // small image height, so each row is at least 36 px tall.
            _ListView.SmallImageList = imgList;

            // Invalidating on every enable change makes the combo repaint as soon as it is enabled
            // or disabled.
            comboBox_sceneName.EnabledChanged += comboBox_sceneName_EnabledChanged;

            _ListView.FullRowSelect = true;

            // This sets the localized captions and fills the rows once. _lastNetEventArgs is still
            // null at this point, so the UpdateData call inside returns without doing anything.
            ChangeLanuage();

            // With Showenabletext on and Enabled off, the combo starts in its disabled look.
            // Preset data arriving through UpdateData or UpdateNewData enables it.
            comboBox_sceneName.Showenabletext = true;
            comboBox_sceneName.Enabled = false;
            // Within this panel, Save is enabled again only by the unlock branch of
            // Button_lock_Click.
            Button_SaveSence.Enabled = false;

            // The Load handler is called directly rather than wired to the Load event. The initial
            // refresh and the event subscriptions happen once, at construction.
            DevListView_Load(null, null);
        }

        /// <summary>
        /// Setting the colour invalidates the whole control so the new colour is painted at once.
        /// </summary>
        [Description("列表被选中高亮颜色")]
        [Category("自定义属性")]
        public Color ItemSelColor
        {
            get => _itemSelBrush.Color;
            set
            {
                _itemSelBrush.Color = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The setter only stores the flag. panel1_MouseDown flips it, and panel1_MouseEnter shows
        /// PanEast while it is true and PanWest while it is false.
        /// </summary>
        [Description("列表被选中高亮颜色")]
        [Category("自定义属性")]
        public bool ShowList
        {
            get => _showList;
            set
            {
                if (_showList == value) return;
                _showList = value;
            }
        }

        //是否强制下线
        public bool LogoutSelf { get; set; } = false;

        /// <summary>
        /// GDI import the constructor uses to read the screen's vertical DPI from the handle
        /// returned by GetDC.
        /// </summary>
        [DllImport("Gdi32.dll")]
        public static extern int GetDeviceCaps(IntPtr hdc, int index);

        /// <summary>
        /// Passing IntPtr.Zero to GetDC returns the device context of the whole screen.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetDC")]
        private static extern IntPtr GetDC(IntPtr ptr);

        /// <summary>
        /// DevListView_Link raises this with the device behind the selected row. Subscribers carry
        /// out the login, and LogoutSelf is true for the whole time they run.
        /// </summary>
        public event LoginingHandle DLoginEvent;

        /// <summary>
        /// Raised with null arguments when a search starts and again on every timer_Search tick.
        /// Handlers read SearchProgress to get the current value.
        /// </summary>
        public event EventHandler SearchProgressTimer;
        /// <summary>
        /// Rescales every font below parent by 96 / _dpiSize, descending into child containers. For
        /// example, at 120 DPI a 9 pt font becomes 9 × 96 / 120 = 7.2 pt, and at 96 DPI the sizes
        /// stay the same.
        /// </summary>
        private void ChangeFontSize(Control parent)
        {
            foreach (Control item in parent.Controls)
            {
                item.Font = new Font(item.Font.FontFamily, item.Font.SizeInPoints * 96 / _dpiSize);
                if (item.Controls.Count > 0)
                {
                    ChangeFontSize(item);
                }
            }
        }

        private void ListView_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
        {
        }

        /// <summary>
        /// Subscribes to the DevManager preset events for listing, adding, deleting and renaming
        /// scenes. Each event goes through a result filter before the scene list changes.
        /// </summary>
        private void RegistEvent()
        {
            //容错处理
            if (Program.MainForm != null)
            {
                // Removing before adding keeps a second call from subscribing FormClosing twice.
                // The DevManager handlers below are added on every call.
                Program.MainForm.FormClosing -= _MainForm_FormClosing;
                Program.MainForm.FormClosing += _MainForm_FormClosing;
            }


            // PresetNewGeted delivers batches of PresetInfo that UpdateNewData uses to build
            // _scenList.
            DevManager.PresetNewGeted += UpdateSceneFormNewData;
            DevManager.PresetNewAdded += SceneFormNewDataAdd;
            DevManager.PresetNewDeleted += SceneFormNewDataDel;
            DevManager.PresetSetName += Dev_PresetSetName;
        }

        /// <summary>
        /// Only Success and Complete results change the scene list. Any other result is ignored.
        /// </summary>
        private void Dev_PresetSetName(object sender, NetEventArgs e)
        {
            switch (e.Result)
            {
                case StrCode.Success:
                case StrCode.Complete:
                    SetNewSecenData(e);
                    break;
            }
        }

        /// <summary>
        /// Uses the same result filter as Dev_PresetSetName and passes successful add results to
        /// AddNewSecenData.
        /// </summary>
        private void SceneFormNewDataAdd(object sender, NetEventArgs e)
        {
            switch (e.Result)
            {
                case StrCode.Success:
                case StrCode.Complete:
                    AddNewSecenData(e);
                    break;
            }
        }

        /// <summary>
        /// Uses the same result filter and passes successful delete results to DelNewSecenData.
        /// </summary>
        private void SceneFormNewDataDel(object sender, NetEventArgs e)
        {
            switch (e.Result)
            {
                case StrCode.Success:
                case StrCode.Complete:
                    DelNewSecenData(e);
                    break;
            }
        }

        private void SetMultiNetCfgedRes(object sender, NetEventArgs e)
        {
            if (_mcfgform != null && !_mcfgform.IsDisposed)
                _mcfgform.Close();
            if (SysConfig.IsOem)
                return;
            //网口配置响应（响应之后返回到主界面）
            if (e.Result == StrCode.Complete)
            {
                var netinfo = (ModNetConf) e.Obj;
                BtSearch_Click(sender, e);
            }
            else
            {
                MessageBoxEx2.Show(Resources.DevListView_modify_failed);
            }
        }

        private void _MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //没有主机实例不释放
        }

        /// <summary>
        /// Applies localized strings to the buttons, labels and combo, then redraws the rows and
        /// rebuilds the scene names.
        /// </summary>
        public void ChangeLanuage()
        {
            Button_SaveSence.Text = Resources.DevList_SaveSence;
            Bt_Search.Text = Resources.DevList_Search;
            button1_AddDev.Text = Resources.DevList_Add;
            label1_DevList.Text = Resources.DevListView_DevList;
            ShowDeviceInfo();
            comboBox_sceneName.Enabletext = Resources.DevListView_EnableSenceText;
            // UpdateData reloads _sceneDefaultName from resources, so unnamed scenes pick up the
            // new language. Before the first preset listing it does nothing.
            UpdateData(_lastNetEventArgs);
            comboBox_sceneName.Refresh();
            myLabel1.MyText = Resources.DevListView_DevList;
        }

        private void comboBox_sceneName_EnabledChanged(object sender, EventArgs e)
        {
            comboBox_sceneName.Invalidate();
        }

        /// <summary>
        /// DevManager.Refresh runs before ShowDeviceInfo, so the first rows come from the refreshed
        /// AvableDevices.
        /// </summary>
        private void DevListView_Load(object sender, EventArgs e)
        {
            //搜索设备
            DevManager.Refresh(BasicConfig.ModuleInfo.TopoKey);
            ShowDeviceInfo();
            // PresetGeted carries a whole GroupPresetInfoT listing, which UpdateData handles. This
            // differs from the PresetNewGeted batches that RegistEvent routes to UpdateNewData.
            DevManager.PresetGeted += UpdateSceneFormData;
            DevManager.DeviceLogined += DevManager_DeviceLogin;
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            DevManager.DeviceLoginTimeOut += DevManager_DeviceLoginTimeOut;
            RegistEvent();

            // The logo is optional and is read from Config\Logo.png under the application folder.
            // Without that file, pictureBox1 keeps no background image.
            var flogo = Path.Combine(Application.StartupPath, @"Config\Logo.png");
            if (File.Exists(flogo))
                pictureBox1.BackgroundImage = new Bitmap(flogo);

          
        }

        /// <summary>
        /// Rebuilds the rows from DevManager.AvableDevices. Each row's Name is the device MAC, its
        /// second subitem holds the IP and alias, and its state image shows the connection status.
        /// When no device is found, a placeholder row with the no-device text is added instead.
        /// </summary>
        public void ShowDeviceInfo()
        {
            // Clearing first makes rows for devices that are no longer found disappear.
            _ListView.Items.Clear();
            if (DevManager.AvableDevices.Count == 0)
            {
                // The placeholder's Name stays empty, so it is not keyed by any MAC.
                var emplist = new ListViewItem();
                emplist.SubItems.Add(Resources.DevListView_NODevListText);
                _ListView.Items.Add(emplist);
                _ListView.Enabled = false;
            }
            _ListView.Enabled = true;
            foreach (var d in DevManager.AvableDevices)
            {
                // BitConverter.ToString gives hyphenated hex, e.g. {0x00, 0x1A} becomes "00-1A". A
                // second device with the same MAC is not listed.
                if (!_ListView.Items.ContainsKey(BitConverter.ToString(d.DevInfo.MainCtrlInfo.netcfginfo.ncMac)))
                {
                    var dlist = new ListViewItem();
                    dlist.SubItems.Clear();
                    // SetAliased_Handle builds the same text for the current device, so keep the
                    // two formats in step.
                    dlist.SubItems.Add(d.Ip + "ꈠ@" + d.DevInfo.MainCtrlInfo.MainCtrlAlias.Trim());
                    // ContainsKey, GetCurDevItem, SetAliased_Handle and the click handlers all
                    // match against the MAC key set here.
                    dlist.Name = (BitConverter.ToString(d.DevInfo.MainCtrlInfo.netcfginfo.ncMac));

                    _ListView.Items.Add(dlist);

                    // State image indexes match _StateImageList: 0 Dev_No (outside the subnet), 1
                    // Dev_Off (reachable, not connected), 2 Dev_On (connected). _ListView_DblClick
                    // chooses its action from these values.
                    if (d.IsConnect)
                        dlist.StateImageIndex = 2;
                    else if (d.IsInSubNet)
                        dlist.StateImageIndex = 1;
                    else
                        dlist.StateImageIndex = 0;
                    // The current device is wrapped in a list so that Except can check every other
                    // found device against it. For example, if two found devices report the same
                    // IP and neither is connected, both rows get index 3.
                    var list = new List<LogicDevice> {d};
                    // A device whose IP is shared by another found device gets index 3
                    // (connect_disable) unless it is already connected. This check runs last, so
                    // it overrides 0 and 1 but never 2.
                    if (DevManager.AvableDevices.Except(list).ToList().Exists(a => (a.Ip.ToString() == d.Ip.ToString())))
                        if (!d.IsConnect)
                            dlist.StateImageIndex = 3;
                    // The highlight is recomputed after each add so it follows the current device,
                    // and it is -1 when that device is not listed.
                    var curitem = GetCurDevItem();
                    if (curitem != null)
                        _ListView.CurIndex = curitem.Index;
                    else
                        _ListView.CurIndex = -1;
                }
            }
        }

        /// <summary>
        /// Returns null when there is no current device or it is not in the list.
        /// </summary>
        private ListViewItem GetCurDevItem()
        {
            // The key is built from the current device's MAC in the same way ShowDeviceInfo built
            // it, so both places must keep using BitConverter.ToString.
            if (DevManager.CurrentDevice != null)
                if (_ListView.Items.ContainsKey(BitConverter.ToString(DevManager.CurrentDevice.DevInfo.MainCtrlInfo.netcfginfo.ncMac)))
                    return _ListView.Items[BitConverter.ToString(DevManager.CurrentDevice.DevInfo.MainCtrlInfo.netcfginfo.ncMac)];
            return null;
        }

        /// <summary>
        /// Ignores its arguments and rewrites the second subitem of the current device's row with
        /// its IP and trimmed alias. Nothing changes when there is no current device or when its
        /// row is absent.
        /// </summary>
        private void SetAliased_Handle(object sender, NetEventArgs e)
        {
            if (DevManager.CurrentDevice != null)
                if (_ListView.Items.ContainsKey(BitConverter.ToString(DevManager.CurrentDevice.DevInfo.MainCtrlInfo.netcfginfo.ncMac)))
                    _ListView.Items[BitConverter.ToString(DevManager.CurrentDevice.DevInfo.MainCtrlInfo.netcfginfo.ncMac)].SubItems[1].Text =
                        DevManager.CurrentDevice.Ip + "ꈠ@" + DevManager.CurrentDevice.DevInfo.MainCtrlInfo.MainCtrlAlias.Trim();
        }

        /// <summary>
        /// 添加设备
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void BtAddDev_Click(object sender, EventArgs e)
        {
            // Opens the manual IP login dialog centred on the screen. ShowDialog blocks until the
            // dialog closes.
            var iploginform = new IpLoginForm("...")
            {
                StartPosition = FormStartPosition.CenterScreen
            };
            // A logoff raised while the dialog is open is treated as user-initiated and only
            // redraws the list.
            LogoutSelf = true;
            iploginform.ShowDialog();
            // Reset after the modal dialog returns, so that later logoffs started elsewhere
            // trigger a search again.
            LogoutSelf = false;
        }

        /// <summary>
        /// 设备搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void BtSearch_Click(object sender, EventArgs e)
        {
            //重新搜索
            IPAddressHelper.ClearArp();
            // The search starts before the rows are cleared. Rows come back only when timer_Search
            // reaches 100 and calls ShowDeviceInfo.
            DevManager.SearchDevice();
            //刷新设备
            _ListView.Items.Clear();
            // Reset to 25 so that subscribers raised on the next line see a search that is just
            // starting.
            SearchProgress = 25;
            //进度显示
            SearchProgressTimer?.Invoke(this, null);

            // Ticks every 1200 ms, the interval set in InitializeComponent.
            timer_Search.Start();
            // A button click sets progress to 100, so the first tick, 1200 ms later, refreshes the
            // list. With a null sender progress starts at 25 and reaches 100 on the third tick,
            // about 3.6 s later.
            if (sender != null)
            {
                loadControl1.Visible = true;
                SearchProgress = 100;
            }
            // The wait cursor stays until the tick that reaches 100 puts back the default cursor.
            Cursor = Cursors.WaitCursor;
        }

        /// <summary>
        /// Each tick raises progress by 25 up to a cap of 100, raises SearchProgressTimer, and
        /// finishes the search once progress equals 100. Starting from 25, the ticks give 50, 75
        /// and then 100.
        /// </summary>
        private void timer_Search_Tick(object sender, EventArgs e)
        {
            if (SearchProgress < 100)
                SearchProgress += 25;
            SearchProgressTimer?.Invoke(this, null);
            // The device manager is refreshed before the list is rebuilt so the rows reflect the
            // finished search. Progress returns to 25 for the next search.
            if (SearchProgress == 100)
            {
                //刷新设备
                DevManager.Refresh(BasicConfig.ModuleInfo.TopoKey);
                //结束进度
                timer_Search.Stop();
                button1_AddDev.Enabled = true;
                Bt_Search.Enabled = true;
                Cursor = Cursors.Default;
                ShowDeviceInfo();
                SearchProgress = 25;
                button1_AddDev.Enabled = true;
                Bt_Search.Enabled = true;
                // Hides the spinner that a search started from the button shows.
                loadControl1.Visible = false;
            }
        }

        /// <summary>
        /// 登陆成功
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void DevManager_DeviceLogin(object sender, NetEventArgs e)
        {
            // Clearing LogoutSelf here means a later logoff that was not started from this panel
            // triggers a search.
            loadControl1.Visible = false;
            LogoutSelf = false;
            // Redrawing marks the newly connected device's row with state image 2.
            ShowDeviceInfo();

            // When the login leaves no current device, this block is skipped and the buttons keep
            // their previous state.
            if (DevManager.CurrentDevice != null)
            {
                // Only administrators may search for or add devices. Saving a scene stays disabled
                // after any login.
                if (DevManager.CurrentUser.UserType == SubDevice.eUserType.Administrator)
                //管理员才能搜索，添加
                {
                    button1_AddDev.Enabled = true;
                    Bt_Search.Enabled = true;
                }
                else
                {
                    button1_AddDev.Enabled = false;
                    Bt_Search.Enabled = false;
                }
                Button_SaveSence.Enabled = false;
            }
            // The handler ignores its arguments and only relabels the current device's row.
            SetAliased_Handle(null, null);
        }

        /// <summary>
        /// Only shows the timeout message. The rows and buttons are left as they are.
        /// </summary>
        public void DevManager_DeviceLoginTimeOut(object sender, NetEventArgs e)
        {
            MessageBoxEx2.Show(Resources.Login_TimeOut);
        }

        public void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            loadControl1.Visible = false;

            // The combo text is cleared, and the combo and Save button are disabled, so no scene
            // can be picked or saved without a device.
            comboBox_sceneName.MyText = null;
            comboBox_sceneName.Enabled = false;
            Button_SaveSence.Enabled = false;
            // LogoutSelf is true when the logoff was started from this panel (disconnect,
            // double-click, add dialog or link), and then only the list is redrawn. Any other
            // logoff starts a full search, with the sender null so no spinner is shown.
            if (LogoutSelf)
                ShowDeviceInfo();
            else
                BtSearch_Click(null, null);
            // On every logoff the lock is released and admin status is set back to true, whatever
            // the previous user's rights.
            Win32.LockControl = false;
            Win32.IsAdmin = true;
            button1_AddDev.Enabled = true;
            Bt_Search.Enabled = true;
            // This handler needs Program.MainForm to be set, because it uses it without a null
            // check.
            Program.MainForm.SetLockImg(false);
        }

        #region 设备列表事件

        /// <summary>
        /// A right click does nothing here. A left click with a selected row looks up the device by
        /// that row's MAC key.
        /// </summary>
        private void _ListView_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
            }
            else if (e.Button == MouseButtons.Left)
            {
                var lv = sender as ListView;
                if (lv.SelectedItems.Count <= 0)
                    return;
                // Both keys are trimmed and compared with string.Compare, which returns 0 for
                // equal text. Find returns the first match, or null.
                var device = DevManager.AvableDevices.Find(d => string.Compare(BitConverter.ToString(d.DevInfo.MainCtrlInfo.netcfginfo.ncMac).Trim(), _ListView.SelectedItems[0].Name.Trim()) == 0);
                if (device != null)
                {
                    // Clicking switches the current device only to a connected device with a
                    // different IP. Data already held in CorePackDatas for that IP is switched in
                    // as well.
                    if (device.IsConnect && !Equals(device.Ip, DevManager.CurrentDevice.Ip))
                    {
                        DevManager.CurrentDevice = device;
                        // ToggleDev runs only when CorePackDatas already holds data under the new
                        // device's IP. Otherwise only CurrentDevice changes.
                        if (DevManager.CorePackDatas.ContainsKey(DevManager.CurrentDevice.Ip))
                            DevManager.ToggleDev(DevManager.CorePackDatas[DevManager.CurrentDevice.Ip]);
                    }
                }
            }
        }

        private void _ListView_DblClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                return;
            var lv = sender as ListView;
            if (lv.SelectedItems.Count <= 0)
                return;

            // Index 1 logs in through DLoginEvent, 2 logs off, and 0 or 3 open the network
            // settings dialog for the device.
            if (lv.SelectedItems[0].StateImageIndex == 1)
            {
                DevListView_Link(sender, e);
            }
            else if (lv.SelectedItems[0].StateImageIndex == 2)
            {
                // Set before LoginOff so that the resulting logoff event only redraws the rows
                // instead of starting a search.
                LogoutSelf = true;
                var device = DevManager.AvableDevices.Find(d => string.Compare(BitConverter.ToString(d.DevInfo.MainCtrlInfo.netcfginfo.ncMac).Trim(), _ListView.SelectedItems[0].Name.Trim()) == 0);
                DevManager.LoginOff(device);
            }
            else if (lv.SelectedItems[0].StateImageIndex == 0)
            {
                var dev = DevManager.AvableDevices.Find(d => string.Compare(BitConverter.ToString(d.DevInfo.MainCtrlInfo.netcfginfo.ncMac).Trim(), _ListView.SelectedItems[0].Name.Trim()) == 0);
                if (dev != null)
                {
                    // Rows with state image 0 and rows with state image 3 open the same modal
                    // settings dialog for their device.
                    _mcfgform = new ModNetCfgForm(dev);
                    _mcfgform.ShowDialog();
                }
            }
            else if (lv.SelectedItems[0].StateImageIndex == 3)
            {
                var dev = DevManager.AvableDevices.Find(d => string.Compare(BitConverter.ToString(d.DevInfo.MainCtrlInfo.netcfginfo.ncMac).Trim(), _ListView.SelectedItems[0].Name.Trim()) == 0);
                if (dev != null)
                {
                    _mcfgform = new ModNetCfgForm(dev);
                    _mcfgform.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Does nothing when no row is selected or when the row's MAC matches no found device.
        /// </summary>
        public void DevListView_Link(object sender, EventArgs e)
        {
            if (_ListView.SelectedItems.Count <= 0)
                return;
            var device = DevManager.AvableDevices.Find(d => string.Compare(BitConverter.ToString(d.DevInfo.MainCtrlInfo.netcfginfo.ncMac).Trim(), _ListView.SelectedItems[0].Name.Trim()) == 0);
            if (device != null)
            {
                // LogoutSelf is set only while DLoginEvent handlers run, so a logoff raised during
                // the login only redraws the list.
                LogoutSelf = true;
                DLoginEvent?.Invoke(device);
                LogoutSelf = false;
            }
        }

        #endregion

        /// <summary>
        /// Only the left button toggles ShowList.
        /// </summary>
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            ShowList = !ShowList;
        }

        private void comboBox_sceneName_SelectItemChanged(object sender, EventArgs e)
        {
            // The item's Value is the scene number stored when the list was built. For entries
            // built by UpdateData it is the ushort i.
            var index = Convert.ToInt32(comboBox_sceneName.DorpDownSelectItem.Value);
            // A topology is loaded only when the scene actually changes. The combo stays disabled
            // until the next preset data arrives, since UpdateData and UpdateNewData re-enable it.
            if (_currentScene != (ushort) index)
            {
                _currentScene = (ushort) index;
                // Asks the current preset info to load the topology for the picked scene.
                DevManager.CurrentPresetInfo.LoadTopo(index);
                comboBox_sceneName.Enabled = false;
            }
            // ParamModified is cleared on every pick, so a later disconnect only offers to save
            // edits made after this selection.
            ParmControl.ParamModified = false;
            // Remembered so that disconnecting with unsaved parameter changes can save them to
            // this scene.
            _lastSelectedIndex = index;
        }

        /// <summary>
        /// Reloads the nine default scene names from resources so they follow the current UI
        /// language. UpdateData calls this before each rebuild.
        /// </summary>
        private void ChangeScenLanguage()
        {
            _sceneDefaultName[0] = Resources.MidForm_Scene0;
            _sceneDefaultName[1] = Resources.MidForm_Scene1;
            _sceneDefaultName[2] = Resources.MidForm_Scene2;
            _sceneDefaultName[3] = Resources.MidForm_Scene3;
            _sceneDefaultName[4] = Resources.MidForm_Scene4;
            _sceneDefaultName[5] = Resources.MidForm_Scene5;
            _sceneDefaultName[6] = Resources.MidForm_Scene6;
            _sceneDefaultName[7] = Resources.MidForm_Scene7;
            _sceneDefaultName[8] = Resources.MidForm_Scene8;
        }

        #region 自定义外观

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // The clip region is rebuilt on every resize so the shaped outline matches the new
            // size.
            CreateRegion();
        }

        /// <summary>
        /// Draws the shaped border with anti-aliasing on top of the base painting. Both paths come
        /// from CreatePath, so the border follows the same outline as the Region set in
        /// CreateRegion.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            var rect = ClientRectangle;
            // A second outline one pixel smaller is drawn so the right and bottom edges, which
            // fall outside the first path's pixels, still show a border.
            rect.Width--;
            rect.Height--;
            // The using blocks dispose the pen and both paths after drawing.
            using (var p = new Pen(_borderColor))
            {
                using (var path = CreatePath(ClientRectangle))
                {
                    e.Graphics.DrawPath(p, path);
                }
                using (var path = CreatePath(rect))
                {
                    e.Graphics.DrawPath(p, path);
                }
            }
        }

        /// <summary>
        /// Sets the control's Region to the rounded, peaked outline, so painting and mouse input
        /// outside it are clipped.
        /// </summary>
        private void CreateRegion()
        {
            using (var path = CreatePath(ClientRectangle))
            {
                Region = new Region(path);
            }
        }

        private GraphicsPath CreatePath(Rectangle rect)
        {
            var path = new GraphicsPath();
            // Rounded outline with 8 px corner arcs whose top edge sits 8 px down and rises to a
            // peak at mid-width. Width 180 puts the peak at x=90, with its base from 85 to 95.
            path.AddArc(rect.X, rect.Y + 8, 8, 8, 180, 90);
            // The peak uses the control's Width, not rect.Width, so both outlines drawn in OnPaint
            // share the same peak.
            path.AddLine(new Point(rect.X + Width / 2 - 5, rect.Y + 8), new Point(rect.X + Width / 2, rect.Y));
            path.AddLine(new Point(rect.X + Width / 2, rect.Y), new Point(rect.X + Width / 2 + 5, rect.Y + 8));
            // The arcs go clockwise from the top-right corner, and Right - 9 keeps each 8 px
            // corner inside the rectangle. For a 180 px wide rectangle at X 0, Right is 180 and
            // the arc box spans x 171 to 179.
            path.AddArc(rect.Right - 9, rect.Y + 8, 8, 8, 270, 90);
            path.AddArc(rect.Right - 9, rect.Bottom - 9, 8, 8, 0, 90);
            path.AddArc(rect.X, rect.Bottom - 9, 8, 8, 90, 90);
            // CloseFigure joins the last arc back to the first, so the Region gets a closed shape.
            path.CloseFigure();
            return path;
        }

        #endregion

        #region 场景文件

        /// <summary>
        /// Builds a new scene list from a GroupPresetInfoT, names each entry, binds the list and
        /// selects the device's current scene. For example, MsgTag 0x0103 gives scene 3, which sits
        /// at DataSource index 2.
        /// </summary>
        public void UpdateData(NetEventArgs e)
        {
            if (e == null)
                return;

            _lastNetEventArgs = e;
            ChangeScenLanguage();
            // The change handler is detached while the list is rebuilt and the selection restored,
            // so restoring the device's own scene does not call LoadTopo back on it. It is
            // re-attached at the end, and the other scene updates below follow the same pattern.
            comboBox_sceneName.SelectItemChanged -= comboBox_sceneName_SelectItemChanged;
            // Enabling here undoes the disable that comes with picking a scene in the dropdown.
            comboBox_sceneName.Enabled = true;

            var grop = (GroupPresetInfoT) e.Obj;
            // Only the low byte of MsgTag carries the current scene number.
            _currentScene = (ushort) (e.MsgTag & 0xff);
            var list = new List<DorpDownPair<string, object>>();
            var num = grop.PresetInfo.Length;
            _scenManagerNumber = num;
            // Entry 0 is never offered as a scene. Names are cut at the first NUL, and an empty
            // name falls back to _sceneDefaultName[i], which has nine slots, so PresetInfo must
            // not hold more than nine entries.
            for (var i = 1; i < _scenManagerNumber; i++)
            {
                // PresetStr is already text. Everything from the first NUL on is dropped.
                var name = grop.PresetInfo[i].PresetHeader.PresetStr;
                int j = name.IndexOf('\0');
                if (j >= 0) name = name.Remove(j);
                if (string.IsNullOrEmpty(name))
                    name = _sceneDefaultName[i];
                // Each entry's Value is the boxed ushort i, which is the scene number later passed
                // to LoadTopo and SaveAsTopo.
                var t = new DorpDownPair<string, object>(name, (ushort) i);
                list.Add(t);
            }
            // A local list is bound here, so _scenList keeps whatever the newer handlers put in
            // it.
            comboBox_sceneName.DataSource = list;
            // A selection is restored only for scenes 1 to Count. Scene 0, or a number past the
            // end of the list, leaves the selection unset.
            if (comboBox_sceneName.DataSource != null)
                if (_currentScene > 0 && _currentScene <= comboBox_sceneName.DataSource.Count)
                    comboBox_sceneName.DorpDownSelectItem = comboBox_sceneName.DataSource[_currentScene - 1];
            comboBox_sceneName.SelectItemChanged += comboBox_sceneName_SelectItemChanged;
        }

        /// <summary>
        /// Appends one added preset to _scenList, then rebinds the list and selects the scene given
        /// in MsgTag.
        /// </summary>
        public void AddNewSecenData(NetEventArgs e)
        {
            if (e == null)
                return;
            comboBox_sceneName.SelectItemChanged -= comboBox_sceneName_SelectItemChanged;

            var sence = (PresetInfo) e.Obj;
            // Unlike UpdateData, the whole MsgTag is taken as the scene number.
            _currentScene = (ushort) e.MsgTag;
            // The bytes are decoded as UTF-8 and cut at the first NUL. A name that is empty after
            // the cut falls back to the index as text, so PresetIndex 4 shows as "4".
            var name = Encoding.UTF8.GetString(sence.PresetName);

            int j = name.IndexOf('\0');
            if (j >= 0) name = name.Remove(j);
            if (string.IsNullOrEmpty(name))
                name = sence.PresetIndex.ToString();
            // Entries are appended without checking for an existing entry with the same
            // PresetIndex.
            var t = new DorpDownPair<string, object>(name, sence.PresetIndex);
            _scenList.Add(t);


            comboBox_sceneName.DataSource = _scenList;
            // Every Value must be a boxed ushort here, because the unboxing cast throws for any
            // other type. A selection is set only if some entry equals _currentScene.
            if (comboBox_sceneName.DataSource != null)
                if (comboBox_sceneName.DataSource.Find(d => (ushort) d.Value == _currentScene) != null)
                    comboBox_sceneName.DorpDownSelectItem = comboBox_sceneName.DataSource.Find(d => (ushort) d.Value == _currentScene);

            comboBox_sceneName.SelectItemChanged += comboBox_sceneName_SelectItemChanged;
        }

        /// <summary>
        /// Renames the _scenList entry whose Value equals the preset's index. If no entry has that
        /// index, only the rebinding and reselection happen.
        /// </summary>
        public void SetNewSecenData(NetEventArgs e)
        {
            if (e == null)
                return;
            var sence = (PresetInfo) e.Obj;
            comboBox_sceneName.SelectItemChanged -= comboBox_sceneName_SelectItemChanged;

            _currentScene = (ushort) e.MsgTag;
            var index = sence.PresetIndex;
            var name = Encoding.UTF8.GetString(sence.PresetName);

            int j = name.IndexOf('\0');
            if (j >= 0) name = name.Remove(j);
            if (string.IsNullOrEmpty(name))
                name = sence.PresetIndex.ToString();
            var t = _scenList.Find(d => (ushort) d.Value == index);

            if (t != null)
                t.Name = name;

            comboBox_sceneName.DataSource = _scenList;
            if (comboBox_sceneName.DataSource != null)
                if (comboBox_sceneName.DataSource.Find(d => (ushort) d.Value == _currentScene) != null)
                    comboBox_sceneName.DorpDownSelectItem = comboBox_sceneName.DataSource.Find(d => (ushort) d.Value == _currentScene);

            comboBox_sceneName.SelectItemChanged += comboBox_sceneName_SelectItemChanged;
        }

        /// <summary>
        /// Removes the _scenList entry whose Value equals the deleted preset's index, then rebinds
        /// and selects the scene from MsgTag. If that scene was the one removed, no selection is
        /// restored.
        /// </summary>
        public void DelNewSecenData(NetEventArgs e)
        {
            if (e == null)
                return;
            var sence = (PresetInfo) e.Obj;
            comboBox_sceneName.SelectItemChanged -= comboBox_sceneName_SelectItemChanged;
            _currentScene = (ushort) e.MsgTag;
            var index = sence.PresetIndex;
            var name = Encoding.UTF8.GetString(sence.PresetName);
            int j = name.IndexOf('\0');
            if (j >= 0) name = name.Remove(j);
            if (string.IsNullOrEmpty(name))
                name = sence.PresetIndex.ToString();
            var t = _scenList.Find(d => (ushort) d.Value == index);

            if (t != null)
                _scenList.Remove(t);

            comboBox_sceneName.DataSource = _scenList;
            if (comboBox_sceneName.DataSource != null)
                if (comboBox_sceneName.DataSource.Find(d => (ushort) d.Value == _currentScene) != null)
                    comboBox_sceneName.DorpDownSelectItem = comboBox_sceneName.DataSource.Find(d => (ushort) d.Value == _currentScene);

            comboBox_sceneName.SelectItemChanged += comboBox_sceneName_SelectItemChanged;
        }

        /// <summary>
        /// Appends every preset in a batch to _scenList, so a listing split across several messages
        /// ends up as one list.
        /// </summary>
        public void UpdateNewData(NetEventArgs e)
        {
            if (e == null)
                return;
            // MsgNum 0 marks the first batch of a preset listing and starts a fresh list. Later
            // batches append to the same _scenList.
            if (e.MsgNum == 0)
                _scenList.Clear();
            _currentScene = (ushort) e.MsgTag;
            comboBox_sceneName.SelectItemChanged -= comboBox_sceneName_SelectItemChanged;
            comboBox_sceneName.Enabled = true;

            // Here e.Obj must be a PresetInfo array, unlike the single PresetInfo carried by add,
            // rename and delete results.
            var sence = (PresetInfo[]) e.Obj;
            for (var i = 0; i < sence.Length; i++)
            {
                var name = Encoding.UTF8.GetString(sence[i].PresetName);

                int j = name.IndexOf('\0');
                if (j >= 0) name = name.Remove(j);
                if (string.IsNullOrEmpty(name))
                    name = sence[i].PresetIndex.ToString();
                var t = new DorpDownPair<string, object>(name, sence[i].PresetIndex);
                _scenList.Add(t);
            }
            comboBox_sceneName.DataSource = _scenList;
            if (comboBox_sceneName.DataSource != null)
                if (comboBox_sceneName.DataSource.Find(d => (ushort) d.Value == _currentScene) != null)
                    comboBox_sceneName.DorpDownSelectItem = comboBox_sceneName.DataSource.Find(d => (ushort) d.Value == _currentScene);

            comboBox_sceneName.SelectItemChanged += comboBox_sceneName_SelectItemChanged;
        }

        /// <summary>
        /// Filters the PresetGeted listing so that only successful results rebuild the scenes
        /// through UpdateData.
        /// </summary>
        public void UpdateSceneFormData(object sender, NetEventArgs e)
        {
            switch (e.Result)
            {
                case StrCode.Success:
                case StrCode.Complete:
                    UpdateData(e);
                    break;
            }
        }

        /// <summary>
        /// Filters PresetNewGeted batches the same way before they reach UpdateNewData.
        /// </summary>
        public void UpdateSceneFormNewData(object sender, NetEventArgs e)
        {
            switch (e.Result)
            {
                case StrCode.Success:
                case StrCode.Complete:
                    UpdateNewData(e);
                    break;
            }
        }

        /// <summary>
        /// index stays -1 when nothing is selected or the item has no Value, and -1 fails the range
        /// check below.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            int index = -1;
            if (comboBox_sceneName.DorpDownSelectItem != null)
            {
                if (comboBox_sceneName.DorpDownSelectItem.Value != null)
                    index = Convert.ToInt32(comboBox_sceneName.DorpDownSelectItem.Value);//返回场景表主键
            }
            // Only scene values 1 to 8 are saved. The Save button is disabled once the request is
            // sent.
            if (index > 0 && index <= 8)
            {
                Button_SaveSence.Enabled = false;
                // With no current preset info the button is still disabled, but no save is sent.
                if (DevManager.CurrentPresetInfo != null)
                    DevManager.CurrentPresetInfo.SaveAsTopo(index);
            }
        }

        /// <summary>
        /// Selects the entry whose Value equals index while a device is current, and needs the
        /// combo to have a DataSource. Unlike the update methods, it leaves the change handler
        /// attached.
        /// </summary>
        public void SetSceneIndex(ushort index)
        {
            if (DevManager.CurrentDevice != null)
                if (comboBox_sceneName.DataSource.Find(d => (ushort) d.Value == index) != null)
                    comboBox_sceneName.DorpDownSelectItem = comboBox_sceneName.DataSource.Find(d => (ushort) d.Value == index);
        }

        #endregion

        #region 锁屏实现

        /// <summary>
        /// Toggles the interface lock through a modal dialog. Unlocking needs UnlockForm to return
        /// OK, and locking needs lockForm to return OK. A cancelled dialog leaves everything as it
        /// was.
        /// </summary>
        public void Button_lock_Click(object sender, EventArgs e)
        {
            if (Win32.LockControl) //判断状态是否锁
            {
                var uf = new UnlockForm();
                if (uf.ShowDialog(Program.MainForm) == DialogResult.OK)
                {
                    Win32.LockControl = false;
                    Button_SaveSence.Enabled = true;
                    button1_AddDev.Enabled = true;
                    Bt_Search.Enabled = true;
                    Button_lock.BackgroundImage = Resources.unlock;
                    Program.MainForm.SetLockImg(false);
                }
                    
            }
            else
            {
                var lf = new lockForm();
                if (lf.ShowDialog(Program.MainForm) == DialogResult.OK)
                {
                    // Locking disables this panel's Save, Add and Search buttons and shows the
                    // lock image on both this panel and the main form.
                    Win32.LockControl = true;
                    Button_lock.BackgroundImage = Resources._lock;
                    Button_SaveSence.Enabled = false;
                    button1_AddDev.Enabled = false;
                    Bt_Search.Enabled = false;
                    Program.MainForm.SetLockImg(true);
                }
                    
            }
            // Main-form tools are enabled only while unlocked, as administrator, with a current
            // device.
            Program.MainForm.toolStrip_DevSet.Enabled = !Win32.LockControl && Win32.IsAdmin && DevManager.CurrentDevice != null;
            Program.MainForm.toolStrip_Upgrade.Enabled = !Win32.LockControl && Win32.IsAdmin && DevManager.CurrentDevice != null;
            Program.MainForm.toolStrip_Panel.Enabled = !Win32.LockControl && Win32.IsAdmin && DevManager.CurrentDevice != null;
            Program.MainForm.SceneBtn.Enabled = !Win32.LockControl && Win32.IsAdmin && DevManager.CurrentDevice != null;
            Program.MainForm.Button_SaveSence.Enabled = !Win32.LockControl && Win32.IsAdmin && DevManager.CurrentDevice != null;
        }

        /// <summary>
        /// Opens the network settings dialog for the selected row's device. The menu item for this
        /// is hidden at design time.
        /// </summary>
        private void ipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var device = DevManager.AvableDevices.Find(d => string.Compare(BitConverter.ToString(d.DevInfo.MainCtrlInfo.netcfginfo.ncMac).Trim(), _ListView.SelectedItems[0].Name.Trim()) == 0);
            if (device != null)
            {
                _mcfgform = new ModNetCfgForm(device);
                _mcfgform.ShowDialog();
            }
        }

        private void DisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unsaved changes are offered for saving only on devices whose version starts with
            // "1". The flag is cleared whether or not the user saves.
            if (ParmControl.ParamModified && DevManager.CurrentDevice.Version.Substring(0, 1) == "1")
            {
                if (MessageBoxEx2.Show(Resources.MainForm_ParamModified, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    DevManager.CurrentPresetInfo.SaveAsTopo(_lastSelectedIndex);
                }
                ParmControl.ParamModified = false;
            }
            // Marks the coming logoff as started from this panel, as _ListView_DblClick does, so
            // it only redraws the rows.
            LogoutSelf = true;
            var device = DevManager.AvableDevices.Find(d => string.Compare(BitConverter.ToString(d.DevInfo.MainCtrlInfo.netcfginfo.ncMac).Trim(), _ListView.SelectedItems[0].Name.Trim()) == 0);
            DevManager.LoginOff(device);
        }

        #endregion

        private void panel1_MouseEnter(object sender, EventArgs e)
        {
            Cursor = ShowList ? Cursors.PanEast : Cursors.PanWest;
        }

        private void panel1_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Disposes the designer container, which owns the timers, the state image list and the
        /// context menu created with it, and then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private IContainer components = null;
        private ColumnHeader NO;
        private ColumnHeader Dev_IP;
        public MyListView _ListView;
        private ImageList _StateImageList;
        /// <summary>
        /// This is a Windows Forms timer, so its Tick runs on the UI thread and can update controls
        /// directly.
        /// </summary>
        private System.Windows.Forms.Timer timer_Search;
        private Panel panel1;
        private PictureBox pictureBox1;
        private ComboFormBox comboBox_sceneName;
        private Label label1_DevList;
        private Button button1_AddDev;
        private Button Bt_Search;
        private Button Button_SaveSence;
        private PictureBox Button_lock;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 修改ipToolStripMenuItem;
        private ToolStripMenuItem DisToolStripMenuItem;
        private MyLabel myLabel1;
        private Panel panel2;
        private LoadControl loadControl1;
        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// Creates and lays out the child controls. The list, search button and spinner go inside
        /// panel2, the Save, Add, lock and scene controls start hidden, and the title label sits on
        /// top. It also wires the double-click, menu, timer and button handlers, and loads the
        /// state images and combo pictures from the resource file.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(DevListView));
            _ListView = new MyListView();
            NO = new ColumnHeader();
            Dev_IP = new ColumnHeader();
            _StateImageList = new ImageList(components);
            contextMenuStrip1 = new ContextMenuStrip(components);
            修改ipToolStripMenuItem = new ToolStripMenuItem();
            DisToolStripMenuItem = new ToolStripMenuItem();
            timer_Search = new System.Windows.Forms.Timer(components);
            panel1 = new Panel();
            pictureBox1 = new PictureBox();
            label1_DevList = new Label();
            button1_AddDev = new Button();
            Bt_Search = new Button();
            Button_SaveSence = new Button();
            Button_lock = new PictureBox();
            panel2 = new Panel();
            loadControl1 = new LoadControl();
            comboBox_sceneName = new ComboFormBox();
            myLabel1 = new MyLabel();
            timer1 = new System.Windows.Forms.Timer(components);
            contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize) pictureBox1).BeginInit();
            ((ISupportInitialize) Button_lock).BeginInit();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // _ListView
            // 
            _ListView.Alignment = ListViewAlignment.Default;
            _ListView.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            _ListView.BackColor = Color.FromArgb(51, 51, 51);
            _ListView.BorderStyle = BorderStyle.None;
            _ListView.Columns.AddRange(new[] {NO, Dev_IP});
            _ListView.CurIndex = -1;
            _ListView.CurItemBackColor = Color.SteelBlue;
            _ListView.Font = DevManager.GlobalFont;
            _ListView.ForeColor = Color.FromArgb(239, 239, 239);
            _ListView.FullRowSelect = true;
            _ListView.HeaderStyle = ColumnHeaderStyle.None;
            _ListView.HideSelection = false;
            _ListView.ItemSelColor = Color.FromArgb(60, 70, 130, 180);
            _ListView.Location = new Point(12, 30);
            _ListView.MainFont = DevManager.GlobalFont;
            _ListView.MainForeColor = Color.LightSalmon;
            _ListView.MultiSelect = false;
            _ListView.Name = "_ListView";
            _ListView.OwnerDraw = true;
            _ListView.RightToLeft = RightToLeft.No;
            _ListView.Size = new Size(156, 287);
            _ListView.StateImageList = _StateImageList;
            _ListView.TabIndex = 1;
            _ListView.UseCompatibleStateImageBehavior = false;
            _ListView.View = System.Windows.Forms.View.Details;
            _ListView.MouseDoubleClick += _ListView_DblClick;
            // 
            // NO
            // 
            NO.Text = "ID";
            NO.Width = 30;
            // 
            // Dev_IP
            // 
            Dev_IP.Text = "IP";
            Dev_IP.Width = 104;
            // 
            // _StateImageList
            // 
            _StateImageList.ImageStream = (ImageListStreamer) resources.GetObject("_StateImageList.ImageStream");
            _StateImageList.TransparentColor = Color.Transparent;
            _StateImageList.Images.SetKeyName(0, "Dev_No.png");
            _StateImageList.Images.SetKeyName(1, "Dev_Off.png");
            _StateImageList.Images.SetKeyName(2, "Dev_On.png");
            _StateImageList.Images.SetKeyName(3, "connect_disable.png");
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.ImageScalingSize = new Size(20, 20);
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] {修改ipToolStripMenuItem, DisToolStripMenuItem});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(112, 48);
            // 
            // 修改ipToolStripMenuItem
            // 
            修改ipToolStripMenuItem.Name = "修改ipToolStripMenuItem";
            修改ipToolStripMenuItem.Size = new Size(111, 22);
            修改ipToolStripMenuItem.Text = "修改ip";
            修改ipToolStripMenuItem.Visible = false;
            修改ipToolStripMenuItem.Click += ipToolStripMenuItem_Click;
            // 
            // DisToolStripMenuItem
            // 
            DisToolStripMenuItem.Name = "DisToolStripMenuItem";
            DisToolStripMenuItem.Size = new Size(111, 22);
            DisToolStripMenuItem.Text = "断开";
            DisToolStripMenuItem.Click += DisToolStripMenuItem_Click;
            // 
            // timer_Search
            // 
            timer_Search.Interval = 1200;
            timer_Search.Tick += timer_Search_Tick;
            // 
            // panel1
            // 
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            panel1.BackColor = Color.FromArgb(51, 51, 51);
            panel1.Location = new Point(6, 55);
            panel1.Name = "panel1";
            panel1.Size = new Size(10, 230);
            panel1.TabIndex = 4;
            panel1.Visible = false;
            panel1.MouseDown += panel1_MouseDown;
            panel1.MouseEnter += panel1_MouseEnter;
            panel1.MouseLeave += panel1_MouseLeave;
            // 
            // pictureBox1
            // 
            pictureBox1.AccessibleRole = AccessibleRole.None;
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBox1.ErrorImage = null;
            pictureBox1.InitialImage = null;
            pictureBox1.Location = new Point(42, 308);
            pictureBox1.Margin = new Padding(0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(58, 72);
            pictureBox1.TabIndex = 9;
            pictureBox1.TabStop = false;
            pictureBox1.Visible = false;
            // 
            // label1_DevList
            // 
            label1_DevList.BackColor = Color.Transparent;
            label1_DevList.Font = DevManager.GlobalFont;
            label1_DevList.ForeColor = Color.Black;
            label1_DevList.Location = new Point(453, 58);
            label1_DevList.Name = "label1_DevList";
            label1_DevList.Size = new Size(118, 22);
            label1_DevList.TabIndex = 11;
            label1_DevList.Text = "     设备列表  ";
            label1_DevList.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // button1_AddDev
            // 
            button1_AddDev.BackColor = Color.Gray;
            button1_AddDev.FlatAppearance.BorderSize = 0;
            button1_AddDev.FlatStyle = FlatStyle.Flat;
            button1_AddDev.ForeColor = Color.Black;
            button1_AddDev.ImageAlign = ContentAlignment.MiddleRight;
            button1_AddDev.Location = new Point(64, 305);
            button1_AddDev.Name = "button1_AddDev";
            button1_AddDev.Size = new Size(80, 21);
            button1_AddDev.TabIndex = 21;
            button1_AddDev.Text = "连接设备";
            button1_AddDev.TextAlign = ContentAlignment.MiddleLeft;
            button1_AddDev.UseVisualStyleBackColor = false;
            button1_AddDev.Visible = false;
            button1_AddDev.Click += BtAddDev_Click;
            // 
            // Bt_Search
            // 
            Bt_Search.BackColor = Color.Gray;
            Bt_Search.FlatAppearance.BorderSize = 0;
            Bt_Search.FlatStyle = FlatStyle.Flat;
            Bt_Search.ForeColor = Color.Black;
            Bt_Search.Image = Resources.new_search;
            Bt_Search.ImageAlign = ContentAlignment.MiddleRight;
            Bt_Search.Location = new Point(22, 3);
            Bt_Search.Name = "Bt_Search";
            Bt_Search.Size = new Size(138, 21);
            Bt_Search.TabIndex = 22;
            Bt_Search.Text = "搜索设备";
            Bt_Search.UseVisualStyleBackColor = false;
            Bt_Search.Click += BtSearch_Click;
            // 
            // Button_SaveSence
            // 
            Button_SaveSence.BackColor = Color.Gray;
            Button_SaveSence.FlatAppearance.BorderSize = 0;
            Button_SaveSence.FlatStyle = FlatStyle.Flat;
            Button_SaveSence.ForeColor = Color.Black;
            Button_SaveSence.ImageAlign = ContentAlignment.MiddleRight;
            Button_SaveSence.Location = new Point(64, 359);
            Button_SaveSence.Name = "Button_SaveSence";
            Button_SaveSence.Size = new Size(80, 21);
            Button_SaveSence.TabIndex = 23;
            Button_SaveSence.Text = "保存场景";
            Button_SaveSence.TextAlign = ContentAlignment.MiddleLeft;
            Button_SaveSence.UseVisualStyleBackColor = false;
            Button_SaveSence.Visible = false;
            Button_SaveSence.Click += button2_Click;
            // 
            // Button_lock
            // 
            Button_lock.BackColor = Color.FromArgb(32, 46, 59);
            Button_lock.BackgroundImageLayout = ImageLayout.None;
            Button_lock.InitialImage = null;
            Button_lock.Location = new Point(53, 258);
            Button_lock.Name = "Button_lock";
            Button_lock.Size = new Size(37, 34);
            Button_lock.TabIndex = 25;
            Button_lock.TabStop = false;
            Button_lock.Visible = false;
            Button_lock.Click += Button_lock_Click;
            // 
            // panel2
            // 
            panel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel2.Controls.Add(loadControl1);
            panel2.Controls.Add(Bt_Search);
            panel2.Controls.Add(_ListView);
            panel2.Location = new Point(0, 40);
            panel2.Name = "panel2";
            panel2.Size = new Size(180, 320);
            panel2.TabIndex = 27;
            // 
            // loadControl1
            // 
            loadControl1.Active = true;
            loadControl1.Color = Color.DarkGray;
            loadControl1.ForeColor = Color.WhiteSmoke;
            loadControl1.ImeMode = ImeMode.Off;
            loadControl1.InnerCircleRadius = 60;
            loadControl1.Location = new Point(12, 30);
            loadControl1.Name = "loadControl1";
            loadControl1.NumberSpoke = 12;
            loadControl1.OuterCircleRadius = 48;
            loadControl1.RotationSpeed = 100;
            loadControl1.Size = new Size(156, 249);
            loadControl1.SpokeThickness = 2;
            loadControl1.StylePreset = LoadControl.StylePresets.MacOSX;
            loadControl1.TabIndex = 23;
            loadControl1.Text = "正在搜索设备";
            loadControl1.Visible = false;
            // 
            // comboBox_sceneName
            // 
            comboBox_sceneName.BackColor = Color.FromArgb(32, 46, 59);
            comboBox_sceneName.CheckedBackPic = (Image) resources.GetObject("comboBox_sceneName.CheckedBackPic");
            comboBox_sceneName.ControlId = 0;
            comboBox_sceneName.DataSource = null;
            comboBox_sceneName.DorpDownSelectItem = null;
            comboBox_sceneName.Font = DevManager.GlobalFont;
            comboBox_sceneName.ForeColor = Color.Black;
            comboBox_sceneName.IsExternalPaint = false;
            comboBox_sceneName.IsSetp = false;
            comboBox_sceneName.LinkControlId = 0;
            comboBox_sceneName.ListBackColor = Color.LightGray;
            comboBox_sceneName.ListItemHeight = 13;
            comboBox_sceneName.Location = new Point(66, 384);
            comboBox_sceneName.Margin = new Padding(3, 4, 3, 4);
            comboBox_sceneName.MyText = Resources.InitForm_;
            comboBox_sceneName.Name = "comboBox_sceneName";
            comboBox_sceneName.Size = new Size(78, 25);
            comboBox_sceneName.TabIndex = 10;
            comboBox_sceneName.UnCheckedBackPic = (Image) resources.GetObject("comboBox_sceneName.UnCheckedBackPic");
            comboBox_sceneName.UnEnablePic = null;
            comboBox_sceneName.Visible = false;
            comboBox_sceneName.SelectItemChanged += comboBox_sceneName_SelectItemChanged;
            // 
            // myLabel1
            // 
            myLabel1.BackColor = Color.FromArgb(51, 51, 51);
            myLabel1.ControlId = 0;
            myLabel1.CurrentValue = null;
            myLabel1.Font = DevManager.GlobalFont;
            myLabel1.ForeColor = Color.Silver;
            myLabel1.IsExternalPaint = false;
            myLabel1.IsSetp = false;
            myLabel1.LinkControlId = 0;
            myLabel1.Location = new Point(0, 0);
            myLabel1.MyCursor = Cursors.Default;
            myLabel1.MyText = "设备列表";
            myLabel1.Name = "myLabel1";
            myLabel1.Size = new Size(180, 34);
            myLabel1.TabIndex = 26;
            myLabel1.TextAlign = ContentAlignment.BottomCenter;
            // 
            // timer1
            // 
            timer1.Interval = 200;
            // 
            // DevListView
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(51, 51, 51);
            Controls.Add(panel2);
            Controls.Add(Button_lock);
            Controls.Add(Button_SaveSence);
            Controls.Add(button1_AddDev);
            Controls.Add(panel1);
            Controls.Add(label1_DevList);
            Controls.Add(comboBox_sceneName);
            Controls.Add(pictureBox1);
            Controls.Add(myLabel1);
            ForeColor = Color.White;
            Name = "DevListView";
            Size = new Size(180, 360);
            contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize) pictureBox1).EndInit();
            ((ISupportInitialize) Button_lock).EndInit();
            panel2.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
