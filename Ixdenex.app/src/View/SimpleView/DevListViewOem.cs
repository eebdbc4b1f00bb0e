/*
 * Shows the devices that DevManager reports as list rows keyed by MAC. It also drives searching,
 * login and logoff, scene selection, saving, loading and a lock toggle for the current device.
 * Construction scales the fonts to the screen DPI and fixes the row height; Load refreshes
 * DevManager, builds the rows with ShowDeviceInfo and subscribes to its static device and preset
 * events. A search empties the rows and lets a 50 ms timer advance SearchProgress to 100, after
 * which the list is refreshed and rebuilt. Scene names arrive either as a full list or as messages
 * that add, rename or delete entries in the shared _scenList behind the combo, while
 * _currentScene, _lastSelectedIndex, _logoutSelf and the static Win32 lock and admin flags carry
 * state between the handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ixdenex.app.Configuration;
using Ixdenex.app.Forms;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// Side panel control. It lists the devices found on the network, keyed by MAC, with their
    /// connection state, and holds the scene name, save, load and lock controls for the current
    /// device.
    /// </summary>
    public class DevListViewOem : UserControl
    {
        /// <summary>
        /// GDI entry point the constructor uses to read the screen's pixel density; it returns the
        /// requested capability of the given device context as an int.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Gdi32.dll")]
        public static extern int GetDeviceCaps(
        IntPtr hdc, // handle to DC
        int index // index of capability
        );

        /// <summary>
        /// Called with IntPtr.Zero, GetDC returns a device context for the whole screen, which is
        /// the one the constructor queries.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern IntPtr GetDC(IntPtr ptr);

        /// <summary>
        /// The scene last reported by or loaded on the device; 0xff until scene data arrives.
        /// </summary>
        public ushort _currentScene = 0xff;
        
        /// <summary>
        /// The initial 96 is replaced in the constructor by the measured DPI; readonly still allows
        /// that assignment there. At 96, ChangeFontSize leaves every size as it is.
        /// </summary>
        private readonly int _dpiSize = 96;  //DPI设置
       
        /// <summary>
        /// Holds the colour exposed through ItemSelColor; the setter changes the brush's colour in
        /// place instead of creating a new brush.
        /// </summary>
        private readonly SolidBrush _itemSelBrush = new SolidBrush(Color.SteelBlue);
        /// <summary>
        /// Preset index of the scene last selected, loaded or received. SaveAsTopo gets it when the
        /// close or disconnect prompts save changes. It starts at 0.
        /// </summary>
        private int _lastSelectedIndex = 0;
        private NetEventArgs _lastNetEventArgs;
        /// <summary>
        /// True while this panel has a login dialog open or has started a logoff itself. It decides
        /// whether a logoff redraws or re-searches.
        /// </summary>
        private bool _logoutSelf;
        /// <summary>
        /// The network-settings dialog opened last. It is kept so that SetMultiNetCfgedRes can
        /// close it when a result arrives while it is still open.
        /// </summary>
        private Ixdenex.app.ThemeForm.ModNetCfgForm _mcfgform;
        /// <summary>
        /// Preset count of the last full list in UpdateData; its loop visits indexes 1 up to this
        /// count minus 1.
        /// </summary>
        private int _scenManagerNumber;
        /// <summary>
        /// Localized fallback names for presets 0 to 8. UpdateData reads entry i only when preset i
        /// has an empty name.
        /// </summary>
        private readonly string[] _sceneDefaultName = new string[9];
        /// <summary>
        /// One list instance serves as the combo's DataSource for all incremental updates. Add,
        /// rename and delete edit it in place and then assign it again. UpdateData instead builds a
        /// separate list, so after it runs the combo does not show this one until the next
        /// incremental update.
        /// </summary>
        private readonly List<DorpDownPair<string, object>> _scenList = new List<DorpDownPair<string, object>>();
        /// <summary>
        /// Backing field of ShowList; true at start, so panel1 is first drawn with its designer
        /// colour.
        /// </summary>
        private bool _showList = true;
        private ColumnHeader NO;
        private ColumnHeader Dev_IP;
        /// <summary>
        /// Public, with an owner-drawn row highlight: ShowDeviceInfo sets CurIndex to mark the
        /// current device's row.
        /// </summary>
        public MyListView _ListView;
        /// <summary>
        /// Supplies the four row state icons; an item's StateImageIndex picks one of them.
        /// </summary>
        private ImageList _StateImageList;
        /// <summary>
        /// Runs at a 50 ms interval while a search is in progress; timer_Search_Tick stops it at
        /// 100 %.
        /// </summary>
        private Timer timer_Search;
        private Panel panel1;
        private PictureBox pictureBox1;
        private ComboFormBox comboBox_sceneName;
        private Label label1_DevList;
        private Button button1_AddDev;
        private Button Bt_Search;
        private Button Button_SaveSence;
        /// <summary>
        /// A picture box used as a toggle. Its background image (lock or unlock) is the only
        /// visible sign of Win32.LockControl in this control.
        /// </summary>
        private PictureBox Button_lock;
        /// <summary>
        /// Opened by a right-click on a row; item 0 changes the IP and item 1 disconnects.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 修改ipToolStripMenuItem;
        private ToolStripMenuItem DisToolStripMenuItem;
        private Button button_loadscene;
        private Label label_save;
        private Label label_load;
        private Ixdenex.app.ControlExtend.TextBoxEx NameTextBox;
        private Ixdenex.app.UserControls.HVScrollBar hvScrollBar_list;
        /// <summary>
        /// A Label used as the search button: its Click runs BtSearch_Click with itself as sender,
        /// so a user search also shows the SceneLoad dialog.
        /// </summary>
        private Label button_search;
        /// <summary>
        /// Opens the login dialog from its MouseDown handler.
        /// </summary>
        private PictureBox pic_login;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run before anything here touches a child control. Font scaling
        /// follows it, so the designer fonts are the ones scaled.
        /// </summary>
        public DevListViewOem()
        {
            // Anchoring is set before the designer code runs and is not changed by it, so the
            // panel stays pinned to the top right of its parent.
            this.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            InitializeComponent();
            // This static event is subscribed at construction, while the other DevManager events
            // are subscribed only in Load.
            DevManager.SetAliased += SetAliased_Handle;

            // Gives the list the control's own background (27, 32, 34 from the designer), so the
            // rows blend into the panel.
            _ListView.BackColor = this.BackColor;
            Button_lock.BackColor = System.Drawing.Color.Transparent;

            #region 替换字体大小

            // Screen device context, used only for the DPI query below.
            IntPtr hDc = GetDC(IntPtr.Zero);
            // Index 90 is LOGPIXELSY, the screen's vertical pixels per logical inch: 96 at 100 %
            // scaling, 120 at 125 %.
            _dpiSize = GetDeviceCaps(hDc, 90);
            // Scales every child's font once, using the DPI just read.
            ChangeFontSize(this);

            #endregion


            ImageList imageList_Dev = new ImageList();
            imageList_Dev.ImageSize = new Size(24, 36);
            // This image list is never drawn into. A ListView takes its row height from
            // SmallImageList.ImageSize, so this fixes every row at 36 pixels. Autolayout and the
            // scroll-bar handler use that same height as the row size.
            _ListView.SmallImageList = imageList_Dev;

            // Added next to the designer's SelectItemChanged subscription, so the combo repaints
            // whenever its enabled state flips.
            comboBox_sceneName.EnabledChanged += comboBox_sceneName_EnabledChanged;
            comboBox_sceneName.Showenabletext = true;
            // The combo stays disabled until scene data arrives; UpdateData and UpdateNewData
            // enable it. Its EnabledChanged handler repaints so the disabled text is drawn.
            comboBox_sceneName.Enabled = false;
            // Saving starts disabled. Button_SaveSence_EnabledChanged greys label_save to match,
            // and a parameter change, focus on the name box or an unlock re-enables it.
            Button_SaveSence.Enabled = false;
            // ChangeLanuage also calls ShowDeviceInfo, so the rows are first built here from
            // whatever DevManager already holds, before Load refreshes it.
            ChangeLanuage();
            // The scroll bar drives the list by EnsureVisible calls; its value is in pixels of
            // 36-pixel rows.
            hvScrollBar_list.ValueChanged += HvScrollBar_list_ValueChanged;
            this.button_search.ForeColor = BaseView.normalForeColor;
            // Only MouseDown is handled, so any mouse button on the icon opens the login dialog.
            pic_login.MouseDown += Pic_login_MouseDown;
        }

        private void Pic_login_MouseDown(object sender, MouseEventArgs e)
        {
            // BtAddDev_Click ignores its arguments, so passing nulls opens the same dialog as the
            // add button.
            BtAddDev_Click(null,null);
        }

        [Description("列表被选中高亮颜色"), Category("自定义属性")]
        public System.Drawing.Color ItemSelColor
        {
            // The colour is read from and written to the brush, so the brush and the property
            // cannot disagree.
            get { return _itemSelBrush.Color; }
            set
            {
                _itemSelBrush.Color = value;
                // Repaints this control so the new colour is used on the next draw.
                this.Invalidate();
            }
        }

        [Description("列表被选中高亮颜色"), Category("自定义属性")]
        public bool ShowList
        {
            get { return _showList; }
            set
            {
                // An unchanged value returns early, so the main form is relaid out only on a real
                // toggle.
                if (_showList == value) return;
                _showList = value;
             
                // #646464 is the same grey as panel1's designer colour (100, 100, 100). A hidden
                // list makes the strip transparent.
                this.panel1.BackColor = _showList ? ColorTranslator.FromHtml("#646464"): Color.Transparent;
                // Null arguments; the main form's resize handler is called directly so it lays
                // itself out again for the new state.
                Program.MainForm.MainForm_Resize(null, null);
            }
        }

        /// <summary>
        /// 搜索进度
        /// </summary>
        public int SearchProgress
        {
            // Runs from 0 to 100 in steps of 2. Only BtSearch_Click and timer_Search_Tick set it;
            // subscribers read it when SearchProgressTimer fires.
            get;
            private set;
        }

        /// <summary>
        /// 当搜索进度刷新时执行
        /// </summary>
        public event EventHandler SearchProgressTimer;

        /// <summary>
        /// Walks the tree depth first and changes only the children's fonts; the control's own font
        /// is left as it is.
        /// </summary>
        private void ChangeFontSize(Control parent)
        {
            foreach (Control c in parent.Controls)
            {

                // Divides by the screen DPI so text keeps its 96-DPI pixel size, since
                // AutoScaleMode is None. At 120 DPI a 9 pt font becomes 9 * 96 / 120 = 7.2 pt.
                // This runs once, from the constructor; running it again would shrink the fonts
                // again.
                c.Font = new System.Drawing.Font(c.Font.FontFamily, c.Font.SizeInPoints * 96 / _dpiSize);
                // Recursing into containers reaches nested controls, such as anything placed
                // inside panel1.
                if (c.Controls.Count > 0)
                    ChangeFontSize(c);
            }
        }

        /// <summary>
        /// Called once from Load, after the DevManager scene and login handlers are attached.
        /// </summary>
        private void RegistEvent()
        {
            // A static event: a parameter change raised anywhere in the program re-enables saving
            // here.
            ParmControl.ParamModifiedEvent += ParmControl_ParamModifiedEvent;
            if (Program.MainForm != null)
            {
                // Removing first keeps a single subscription if RegistEvent runs more than once.
                Program.MainForm.FormClosing -= _MainForm_FormClosing;
                Program.MainForm.FormClosing += _MainForm_FormClosing;
            }
          
            // A single-device logoff only rebuilds the rows; it does not clear the scene controls
            // the way DevManager_DeviceLogoff does.
            DevManager.OneDeviceLogoff += OneDeviceLogoff_Handle;

        }

        //设置名称后更新框
        private void Dev_PresetSetName(object sender, NetEventArgs e)
        {
            // Only Success and Completed results rename the combo entry; any other result is
            // ignored without a message.
            switch (e.Result)
            {
                case StrCode.Success:
                case StrCode.Completed:
                    SetNewSecenData(e);
                    break;
                default:
                    break;
            }
        }

        private void OneDeviceLogoff_Handle(object sender, NetEventArgs e)
        {
            // Rebuilds all rows, so the logged-off device's state icon changes from 2 to 1 or 0.
            ShowDeviceInfo();
        }

       
        /// <summary>
        /// 配置网络回调功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetMultiNetCfgedRes(object sender, NetEventArgs e)
        {
           
            // Any open network-settings dialog is closed before the result is handled. Only OEM
            // builds react. A Completed result re-runs the search, and the non-null sender makes
            // it show the SceneLoad dialog.
            if (_mcfgform != null && !_mcfgform.IsDisposed)
                _mcfgform.Close();
            if (DeviceConfig.SysConfig.IsOem == true)
            {
                if (e.Result == StrCode.Completed)
                {
                    // The cast throws InvalidCastException if a Completed result carries an object
                    // of another type.
                    ModNetConf modNetConf = (ModNetConf)e.Obj;
                    //修改完成刷新界面
                    BtSearch_Click(sender, e);

                }
                else
                    MessageBox.Show(Properties.Resources.DevListView_modify_failed);
            }
        }




        /// <summary>
        /// The ifs are nested in this order so that CurrentDevice is null-checked before Version is
        /// read. e.Cancel is never set, so the form closes whichever answer is given.
        /// </summary>
        private void _MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The save prompt appears only when parameters changed and the current device is
            // connected with a version starting with "1".
            if (ParmControl.ParamModified)
                if (DevManager.CurrentDevice != null)
                    if (DevManager.CurrentDevice.Version.Substring(0, 1) == "1")
                        if (DevManager.CurrentDevice.ConnectStatus)
                            if (MessageBox.Show(Properties.Resources.MainForm_ParamModified, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                DevManager.CurrentPresetInfo.SaveAsTopo(_lastSelectedIndex);
        }

        private void ParmControl_ParamModifiedEvent(object sender, EventArgs e)
        {
            // BeginInvoke posts the change to the UI thread, so the event may be raised from any
            // thread.
            this.BeginInvoke(new Action(() =>
            {
                Button_SaveSence.Enabled = true;
            }));
            
        }

        /// <summary>
        /// 改变语言
        /// </summary>
        public void ChangeLanuage()
        {
            // label_save and label_load are the visible save and load controls; the matching
            // hidden buttons get the same texts.
            label_save.Text = Properties.Resources.DevList_SaveSence;
            label_load.Text = Properties.Resources.SceneForm_LoadScene;
            Button_SaveSence.Text = Properties.Resources.DevList_SaveSence;

            button1_AddDev.Text = Properties.Resources.DevList_Add;
            button_loadscene.Text = Properties.Resources.SceneForm_LoadScene;

            // The two menu items are addressed by position: 0 modifies the IP, 1 disconnects.
            if (contextMenuStrip1.Items.Count >= 2)
            {
                contextMenuStrip1.Items[0].Text = Properties.Resources.Modify_Ip;
                contextMenuStrip1.Items[1].Text = Properties.Resources.Disconnect_Dev;
            }

            button_search.Text = Properties.Resources.DevForm_SearchBt;
            // Only zh-CN and en-US have their own header images; any other language falls back to
            // sceneset3.
            if (DeviceConfig.SysConfig.Language == "zh-CN")
            {
                this.label1_DevList.Image = Ixdenex.app.Properties.Resources.sceneset1;
            }
            else if (DeviceConfig.SysConfig.Language == "en-US")
            {
                this.label1_DevList.Image = Ixdenex.app.Properties.Resources.sceneset2;
            }
            else
            {
                this.label1_DevList.Image = Ixdenex.app.Properties.Resources.sceneset3;
            }
            // Rebuilds the rows from DevManager.AvableDevices.
            ShowDeviceInfo();
            // The disabled-state text is set with the language, and Refresh repaints it right
            // away.
            comboBox_sceneName.Enabletext = Properties.Resources.DevListView_EnableSenceText;
            comboBox_sceneName.Refresh();
        }

        private void comboBox_sceneName_EnabledChanged(object sender, EventArgs e)
        {
            // Invalidate queues a repaint, so the combo's disabled look appears as soon as Enabled
            // changes.
            comboBox_sceneName.Invalidate();
        }


        /// <summary>
        /// Runs when the control first loads; it refreshes DevManager with the module's topology
        /// key before anything is drawn.
        /// </summary>
        private void DevListView_Load(object sender, EventArgs e)
        {
            // The device list is refreshed and drawn before the scene and login events are
            // subscribed.
            DevManager.Refresh(BasicConfig.ModuleInfo.TopoKey);
            ShowDeviceInfo();
            // These are static DevManager events; each handler filters on e.Result before touching
            // the combo.
            DevManager.PresetGeted += UpdateSceneFormData;
            DevManager.PresetNewGeted += UpdateSceneFormNewData;
            DevManager.PresetNewAdded += SceneFormNewDataAdd;
            DevManager.PresetNewDeleted += SceneFormNewDataDel;
            DevManager.PresetSetName += Dev_PresetSetName;
            DevManager.DeviceLogined += DevManager_DeviceLogin;
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            DevManager.DeviceLoginTimeOut += DevManager_DeviceLoginTimeOut;
            // Focus on the name box enables saving, so a rename can be sent without changing any
            // parameter.
            NameTextBox.GotFocused += NameTextBox_GotFocus;
            // Autolayout first runs on a resize; until then the designer positions stand.
            this.Resize += DevListViewOem_Resize;

            RegistEvent();
            // The logo is read from Config\Logo.png under the program's startup folder.
            // pictureBox1 is hidden in the designer, so the image is shown only if something makes
            // the box visible.
            string imageFullPath = Path.Combine(Application.StartupPath, "Config\\Logo.png");
            // Missing files are skipped, leaving the picture box with no background image.
            if (File.Exists(imageFullPath))
                pictureBox1.BackgroundImage = new Bitmap(imageFullPath);
        }

        private void DevListViewOem_Resize(object sender, EventArgs e)
        {
            Autolayout();
        }
        /// <summary>
        /// Lays out the panel top to bottom: search label, list, header, name box, combo, save and
        /// load labels. It then sizes the scroll bar to the list.
        /// </summary>
        private void Autolayout()
        {
            // The search label sits at the top edge, centred in the width left of panel1.
            button_search.Location = new Point(StartLeft(this.button_search),0);
            // The list starts 36 pixels down, below the search label (26 pixels tall at y 3 in the
            // designer).
            _ListView.Location = new Point(0, 36);
            // The list takes about 4/7 of the control height, roughly 356 of 623 pixels at
            // designer size. Everything below it is stacked from its Bottom.
            _ListView.Size = new Size(150, (int)(this.Height * 0.5714286f));
            // The header label starts right at the list's bottom edge, with no gap.
            this.label1_DevList.Location = new Point(StartLeft(this.label1_DevList), _ListView.Bottom);
            // Gaps are 20 pixels below the header, then 10 between the name box, the combo and the
            // two labels.
            this.NameTextBox.Location = new Point(StartLeft(this.NameTextBox), this.label1_DevList.Bottom + 20);
            this.comboBox_sceneName.Location = new Point(StartLeft(this.comboBox_sceneName), this.NameTextBox.Bottom + 10);
            this.label_save.Location = new Point(StartLeft(this.label_save), this.comboBox_sceneName.Bottom + 10);
            this.label_load.Location = new Point(StartLeft(this.label_load), this.label_save.Bottom + 10);
            //hvScrollBar滚动条
            hvScrollBar_list.Visible = _ListView.SmallImageList.ImageSize.Height * _ListView.Items.Count > _ListView.Height;
       
            // The bar is always as tall as the list, so its pixel range maps straight onto the
            // list's visible area.
            this.hvScrollBar_list.Size = new Size(17, _ListView.Height);
            // Placed so its right edge touches panel1. With panel1 at x 150 the bar covers x 133
            // to 150, over the list's last 17 pixels.
            hvScrollBar_list.Location = new Point(panel1.Left - 17, 36);
            // BringToFront keeps the bar drawn above the list it overlaps.
            hvScrollBar_list.BringToFront();
            // One step is one row, 36 pixels, so every scroll position is a whole number of rows.
            hvScrollBar_list.MinStep = _ListView.SmallImageList.ImageSize.Height;
            // The scroll range is in pixels, rounded up to a whole number of rows. With 12 items,
            // 36-pixel rows and a 356-pixel list: 432 - 356 = 76, and 76 / 36 = 2 remainder 4.
            // That gives 3 steps and Maximum = 108. The bar is shown only when the rows are taller
            // than the list.
            int max = _ListView.SmallImageList.ImageSize.Height * _ListView.Items.Count - _ListView.Height;
            // When the rows fit, max is negative and so is Maximum. For 5 rows: 180 - 356 = -176,
            // which truncates to -4 steps (remainder -32) and gives -144. The bar is hidden in
            // that case.
            int remainder =( _ListView.SmallImageList.ImageSize.Height * _ListView.Items.Count - _ListView.Height) % hvScrollBar_list.MinStep;
            int maxstep = max / hvScrollBar_list.MinStep;
            maxstep += remainder > 0 ? 1 : 0;
            hvScrollBar_list.Maximum = maxstep * hvScrollBar_list.MinStep;
            // Every layout resets the scroll position to the top.
            hvScrollBar_list.Value = 0;
        }
        /// <summary>
        /// Rows scrolled past at the last handled scroll position; it is compared with the new
        /// value to tell up from down.
        /// </summary>
        int currindex = 0;
        /// <summary>
        /// Scrolls by calling EnsureVisible on one row instead of setting a pixel offset.
        /// </summary>
        private void HvScrollBar_list_ValueChanged()
        {
          
            // nextindex counts the rows scrolled past, and step counts the rows that fit.
            // Scrolling down makes the last row of the window visible, and scrolling up makes the
            // first row visible. For example, a 356-pixel list with 36-pixel rows gives step 9;
            // Value 72 gives nextindex 2, and moving down ensures item 10. Returning to Value 0
            // makes the first row visible again.
            int nextindex = hvScrollBar_list.Value / hvScrollBar_list.MinStep;
            // Rows that fit in the visible list, rounded down, e.g. 356 / 36 = 9.
            int step= _ListView.Height / (hvScrollBar_list.MinStep);
            // && binds tighter than ||, so this reads nextindex > 0 || (currindex > 0 && Count >
            // 0). Scrolling back to 0 from a non-zero position still runs, but a first event at 0
            // does not.
            if (nextindex > 0 || currindex > 0 && _ListView.Items.Count > 0)
            {
               
                // An equal value counts as moving down, so the same last visible row is ensured
                // again.
                if (nextindex >= currindex)
                    _ListView.EnsureVisible(step + nextindex-1);
                else
                    _ListView.EnsureVisible(nextindex);
                // Stores the new position for the next comparison.
                currindex = nextindex;
            }
          
        }

        /// <summary>
        /// 居中的位置
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        private int StartLeft(Control control)
        {
            // Centres a control in the width left of panel1. For a 104-pixel label: (152 - 104 -
            // 2) / 2 = 23.
            return (this.Width - control.Width- panel1.Width) / 2;
        }

        /// <summary>
        /// Enables saving as soon as the name box takes focus, whether or not its text changes.
        /// </summary>
        private void NameTextBox_GotFocus(object sender, EventArgs e)
        {
            Button_SaveSence.Enabled = true;
        }

        private void SceneFormNewDataAdd(object sender, NetEventArgs e)
        {
            // Only Success and Completed results add the new scene; anything else is dropped.
            switch (e.Result)
            {
                case StrCode.Success:
                case StrCode.Completed:
                    AddNewSecenData(e);
                    break;
                default:
                    break;
            }
        }


        private void SceneFormNewDataDel(object sender, NetEventArgs e)
        {
            // Only Success and Completed results remove the scene from the combo.
            switch (e.Result)
            {
                case StrCode.Success:
                case StrCode.Completed:
                    DelNewSecenData(e);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Rebuilds every row from DevManager.AvableDevices. It is called after searches, logins,
        /// logoffs and language changes.
        /// </summary>
        public void ShowDeviceInfo()
        {
            // Clearing drops the selection as well; the current-device highlight is worked out
            // again at the end.
            _ListView.Items.Clear();
            // The list is enabled again on every rebuild.
            _ListView.Enabled = true;

            // Rows follow the order of AvableDevices.
            foreach (LogicDevice device in DevManager.AvableDevices)
            {
                // Rows are keyed by the MAC as BitConverter.ToString renders it, hex pairs joined
                // by '-'. A second device with the same MAC is skipped. GetCurDevItem,
                // SetAliased_Handle and the click handlers all find rows by this key.
                if (!_ListView.Items.ContainsKey(BitConverter.ToString(device.DevInfo.MainCtrlInfo.netcfginfo.ncMac)))
                {
                    // Lets the subitem carry its own style instead of copying the item's.
                    ListViewItem item = new ListViewItem
                    {
                        UseItemStyleForSubItems = false,
                    };
                    item.SubItems.Clear();
                    // Newline bytes in the alias become spaces so the row stays on one line.
                    // Replacing 0x0A byte by byte cannot split a UTF-8 character, because that
                    // byte never occurs inside a multi-byte sequence.
                    var devstrBuff = System.Text.Encoding.UTF8.GetBytes(device.DevInfo.MainCtrlInfo.MainCtrlAlias.Trim());
                    for (int index = 0; index < devstrBuff.Length; index++)
                        if (devstrBuff[index] == 0x0a)
                            devstrBuff[index] = 0x20;
                    // Decoding the edited bytes gives the alias with line breaks turned into
                    // spaces, e.g. "Hall\nA" becomes "Hall A".
                    string str = System.Text.Encoding.UTF8.GetString(devstrBuff);
                    // SetAliased_Handle rewrites SubItems[1] and GetIpText splits on "?@". This
                    // text must therefore stay the second subitem, in "ip?@alias" form.
                    item.SubItems.Add(device.Ip + "?@" + str);
                    item.Name = BitConverter.ToString(device.DevInfo.MainCtrlInfo.netcfginfo.ncMac);
                    // The state icon is set after the item is added; the list shows whatever index
                    // is set last.
                    _ListView.Items.Add(item);
                    // State image indexes follow the keys in _StateImageList: 2 connected, 1 in
                    // the subnet but not connected, 0 otherwise. The click handlers branch on
                    // these same numbers.
                    if (device.IsConnect)
                        item.StateImageIndex = 2;
                    else if (device.IsInSubNet)
                        item.StateImageIndex = 1;
                    else
                        item.StateImageIndex = 0;
                    // A one-element list so that Except can drop this device before the IP
                    // comparison with the others.
                    List<LogicDevice> list = new List<LogicDevice>();
                    list.Add(device);
                    // A device that is not connected gets state 3 when any other available device
                    // reports the same IP. A double-click then opens the network settings for it.
                    if (DevManager.AvableDevices.Except(list).ToList().Exists((LogicDevice a) => (a.Ip.ToString() == device.Ip.ToString())==true))
                    {
                        if(device.IsConnect==false){
                        item.StateImageIndex = 3;
                    }
                    }

                }
            }
            // The current device's row is highlighted through CurIndex, or -1 when there is no
            // current device or it is not listed.
            ListViewItem item1 = GetCurDevItem();
            // A row index for MyListView to highlight, valid only until the next rebuild.
            if (item1 != null)
                _ListView.CurIndex = item1.Index;
            else
                _ListView.CurIndex = -1;
        }

        /// <summary>
        /// Updates only the current device's row text. Other devices' aliases change only when the
        /// rows are rebuilt.
        /// </summary>
        private void SetAliased_Handle(object sender, NetEventArgs e)
        {
            // With no current device, or one that is not listed, nothing changes.
            if (DevManager.CurrentDevice != null)
                if (_ListView.Items.ContainsKey(BitConverter.ToString(DevManager.CurrentDevice.DevInfo.MainCtrlInfo.netcfginfo.ncMac)))
                {
                    var devstrBuff = System.Text.Encoding.UTF8.GetBytes(DevManager.CurrentDevice.DevInfo.MainCtrlInfo.MainCtrlAlias.Trim());
                    for (int index = 0; index < devstrBuff.Length; index++)
                        if (devstrBuff[index] == 0x0a)
                            devstrBuff[index] = 0x20;
                    string str = System.Text.Encoding.UTF8.GetString(devstrBuff);
                    // The row is found by its MAC key and only SubItems[1] is rewritten, keeping
                    // the ip?@alias form.
                    _ListView.Items[BitConverter.ToString(DevManager.CurrentDevice.DevInfo.MainCtrlInfo.netcfginfo.ncMac)]
                        .SubItems[1].Text = DevManager.CurrentDevice.Ip + "?@" + str;
                }
        }

        /// <summary>
        /// Returns the current device's row, or null when there is no current device or no row has
        /// its MAC key.
        /// </summary>
        private ListViewItem GetCurDevItem()
        {
            if (DevManager.CurrentDevice != null)
                if (_ListView.Items.ContainsKey(BitConverter.ToString(DevManager.CurrentDevice.DevInfo.MainCtrlInfo.netcfginfo.ncMac)))
                    return _ListView.Items[BitConverter.ToString(DevManager.CurrentDevice.DevInfo.MainCtrlInfo.netcfginfo.ncMac)];
            return null;
        }

        private string GetIpText(string text)
        {
            // Precondition: text contains "?@". Without it, IndexOf returns -1 and Substring
            // throws.
            int index = text.IndexOf("?@");
            return (text.Substring(0,index)).Trim();
        }
        /// <summary>
        /// 连接设备
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void BtAddDev_Click(object sender, EventArgs e)
        {
            // This overload takes a string, while DevListView_Link passes the selected
            // LogicDevice.
            ThemeForm.IpLoginForm loginForm = new ThemeForm.IpLoginForm("...");
            loginForm.StartPosition = FormStartPosition.CenterScreen;
            // While this login dialog is open, a logoff only redraws the list instead of starting
            // a new search (see DevManager_DeviceLogoff).
            _logoutSelf = true;
            // ShowDialog blocks until the dialog closes. Whatever its result, the flag is cleared
            // afterwards.
            loginForm.ShowDialog();
            _logoutSelf = false;
        }
        /// <summary>
        /// 搜索设备
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void BtSearch_Click(object sender, EventArgs e)
        {
            // The ARP clear and the search request come first, then the rows are emptied. They
            // stay empty until the timer's final tick rebuilds them.
            IPAddressHelper.ClearArp();
            DevManager.SearchDevice();
            _ListView.Items.Clear();
          
            // Progress restarts at 0, and subscribers hear it at once so a progress display can
            // reset.
            SearchProgress = 0;
            SearchProgressTimer?.Invoke(this, null);
            // The timer is started before any dialog, so ticks run while SceneLoad is open.
            timer_Search.Start();
            // A non-null sender means a user click. The modal SceneLoad dialog blocks until it is
            // closed, and setting 100 makes the next tick finish the search. With a null sender
            // only the timer runs: 50 ms ticks adding 2 reach 100 after 50 ticks, about 2.5 s.
            if (sender != null)
            {
                var sceneload = new SceneLoad();
                sceneload.ShowDialog(this);
                // The timer may already have reached 100 while the dialog was open; in that case
                // the search has finished and this value stays at 100 until a new search.
                SearchProgress = 100;
            }
           
            // The wait cursor stays until the tick that reaches 100 restores the default.
            this.Cursor = Cursors.WaitCursor;

        }   

        private void timer_Search_Tick(object sender, EventArgs e)
        {
            // Capped at 100: the sequence runs 0, 2, 4 … 100 and never passes it.
            if (SearchProgress < 100)
                SearchProgress += 2;
            // Raised on every tick, including the one that reaches 100, so subscribers see 100
            // before the value is reset.
            SearchProgressTimer?.Invoke(this, null);

            // On the tick that reaches 100, and only then, the device list is refreshed, the
            // buttons are enabled, progress is reset to 0 and the timer stops.
            if (SearchProgress == 100)
            {
                //结束查询
                DevManager.Refresh(BasicConfig.ModuleInfo.TopoKey);
                // Stopping here ends the ticks; the next search starts the timer again.
                timer_Search.Stop();

                button1_AddDev.Enabled = true;
                Bt_Search.Enabled = true;
                this.Cursor = Cursors.Default;
                // 显示设备信息
                ShowDeviceInfo();
                // Back to 0 so the next search starts fresh; no event is raised for this reset.
                SearchProgress = 0;
                button1_AddDev.Enabled = true;
                Bt_Search.Enabled = true;
            }
        }

        /// <summary>
        /// Runs on every DevManager login: it rebuilds the rows, then sets the buttons by user
        /// type.
        /// </summary>
        private void DevManager_DeviceLogin(object sender, NetEventArgs e)
        {
            // A login clears the flag that BtAddDev_Click or DevListView_Link set. A later logoff
            // is then no longer treated as this panel's own.
            _logoutSelf = false;
            ShowDeviceInfo();
           
            // With no current device the buttons keep their current state.
            if (DevManager.CurrentDevice != null)
            {
                // Only an administrator keeps the add and search buttons. Saving stays off after
                // login until a parameter changes or the name box gets focus.
                if (DevManager.CurrentUser.UserType == SubDevice.eUserType.UserTypeAdministrator)
                {
                    button1_AddDev.Enabled = true;
                    Bt_Search.Enabled = true;
                }
                else
                {
                    button1_AddDev.Enabled = false;
                    Bt_Search.Enabled = false;
                }
                // Saving stays off after login until a parameter change or focus on the name box.
                Button_SaveSence.Enabled = false;
            }
                
            // SetAliased_Handle ignores its arguments. Calling it here writes the new device's
            // alias into its row.
            SetAliased_Handle(null, null);
        }

        public void DevManager_DeviceLoginTimeOut(object sender, NetEventArgs e)
        {
            // Only an error message is shown; the list is not changed.
            MsgBoxEx.Error(Properties.Resources.Login_TimeOut);
        }

        /// <summary>
        /// Empties the scene controls, redraws or searches, and clears the lock for every logoff
        /// DevManager reports.
        /// </summary>
        public void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // The combo is cleared and disabled until scene data for another device arrives.
            comboBox_sceneName.MyText = null;
            comboBox_sceneName.Enabled = false;
            Button_SaveSence.Enabled = false;
            NameTextBox.MyText = string.Empty;
            // A logoff this panel started only redraws the list. Any other logoff runs a full
            // search, with no dialog because the sender is null.
            if (_logoutSelf)
                ShowDeviceInfo();
            else
                BtSearch_Click(null, null);
            // A logoff clears the lock and restores the admin flag, so the next session starts
            // unlocked.
            Win32.LockControl = false;
            // These static flags are shared with the main form's toolbar check in
            // Button_lock_Click.
            Win32.IsAdmin = true;
            // A logoff gives back the add and search buttons even if a non-administrator had them
            // disabled.
            button1_AddDev.Enabled = true;
            Bt_Search.Enabled = true;
            this.Button_lock.BackgroundImage =
                        Ixdenex.app.Properties.Resources.unlock;

        }

    

        /// <summary>
        /// A right-click opens the context menu for the selected row. A left-click switches the
        /// current device to the selected connected one.
        /// </summary>
        private void _ListView_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ListView listView = sender as ListView;
                // Nothing happens when no row is selected.
                if (listView.SelectedItems.Count <= 0)
                    return;

                // Modify IP is offered for states 0 and 1; Disconnect is offered only for a
                // connected row (2).
                if (listView.SelectedItems[0].StateImageIndex == 1 || listView.SelectedItems[0].StateImageIndex == 0)
                    contextMenuStrip1.Items[0].Enabled = true;
                else
                    contextMenuStrip1.Items[0].Enabled = false;
                if (listView.SelectedItems[0].StateImageIndex == 2)
                    contextMenuStrip1.Items[1].Enabled = true;
                else
                    contextMenuStrip1.Items[1].Enabled = false;
                // The menu opens only when the click lands on a row, not on empty list space.
                ListViewHitTestInfo info = _ListView.HitTest(e.X, e.Y);
                if (info.Item != null)
                {
                    Point point = e.Location;
                    // The click point is relative to the list. Offsetting it by the list's
                    // location gives coordinates in this control, which Show expects.
                    point.Offset(_ListView.Location);
                    contextMenuStrip1.Show(this, point);
                }
            }
            else if (e.Button == MouseButtons.Left)
            {
                ListView listView = sender as ListView;
                if (listView.SelectedItems.Count <= 0)
                    return;
                // The row's MAC key, compared after Trim, finds the device; null when it has left
                // AvableDevices.
                LogicDevice curDevice = DevManager.AvableDevices.Find(d => string.Compare(BitConverter.ToString(d.DevInfo.MainCtrlInfo.netcfginfo.ncMac).Trim(), _ListView.SelectedItems[0].Name.Trim()) == 0);
                if (curDevice != null)
                    if (curDevice.IsConnect && !Equals(curDevice.Ip, DevManager.CurrentDevice.Ip))
                    {
                        DevManager.CurrentDevice = curDevice;
                        // CorePackDatas is keyed by IP. The switch to the new device's data
                        // happens only when an entry exists for it.
                        if (CorePackDatas.ContainsKey(DevManager.CurrentDevice.Ip))
                            DevManager.ToggleDev(CorePackDatas[DevManager.CurrentDevice.Ip]);
                    }
            }



        }

        private void _ListView_DblClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)//如果右键点击 就不进行任何操作
                return;
            ListView listView = sender as ListView;
            // Nothing happens when no row is selected.
            if (listView.SelectedItems.Count <= 0)
                return;

            // Double-click by state: 1 logs in, 2 logs out after offering to save changes, and 0
            // and 3 open the network settings.
            if (listView.SelectedItems[0].StateImageIndex == 1)
            {
                DevListView_Link(sender, e);
            }
            else if (listView.SelectedItems[0].StateImageIndex == 2)
            {

                // Reads CurrentDevice.Version, so a current device is assumed whenever a connected
                // row is double-clicked.
                if (ParmControl.ParamModified == true && DevManager.CurrentDevice.Version.Substring(0, 1) == "1")
                {
                    if (MessageBox.Show(Properties.Resources.MainForm_ParamModified, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        DevManager.CurrentPresetInfo.SaveAsTopo(_lastSelectedIndex);
                    // Cleared whichever answer is given, so the same changes are not offered
                    // again.
                    ParmControl.ParamModified = false;
                }
                // Marks this logoff as started by the user, so DevManager_DeviceLogoff redraws the
                // list instead of searching.
                _logoutSelf = true;
                LogicDevice curDevice = DevManager.AvableDevices.Find(d => string.Compare(BitConverter.ToString(d.DevInfo.MainCtrlInfo.netcfginfo.ncMac).Trim(), _ListView.SelectedItems[0].Name.Trim()) == 0);
                // LoginOff should lead to a logoff event. If the device is no longer listed, the
                // rows are simply rebuilt.
                if (curDevice != null)
                    DevManager.LoginOff(curDevice);
                else
                    ShowDeviceInfo();
            }
            else if (listView.SelectedItems[0].StateImageIndex == 0)
            {
                LogicDevice curDevice = DevManager.AvableDevices.Find(d => string.Compare(BitConverter.ToString(d.DevInfo.MainCtrlInfo.netcfginfo.ncMac).Trim(), _ListView.SelectedItems[0].Name.Trim()) == 0);
                if (curDevice != null)
                {
                    // The dialog is kept in _mcfgform so that SetMultiNetCfgedRes can close it
                    // when the network result comes back.
                    _mcfgform = new Ixdenex.app.ThemeForm.ModNetCfgForm(curDevice);
                    _mcfgform.ShowDialog();
                }

            }
            else if (listView.SelectedItems[0].StateImageIndex == 3)
            {
                // State 3 (an IP clash) opens the same network settings as state 0.
                LogicDevice curDevice = DevManager.AvableDevices.Find(d => string.Compare(BitConverter.ToString(d.DevInfo.MainCtrlInfo.netcfginfo.ncMac).Trim(), _ListView.SelectedItems[0].Name.Trim()) == 0);
                if (curDevice != null)
                {
                    _mcfgform = new ThemeForm.ModNetCfgForm(curDevice);
                    _mcfgform.ShowDialog();
                }
            }

        }

        /// <summary>
        /// Opens the login dialog for the selected device; it is reached by double-clicking a
        /// state-1 row.
        /// </summary>
        public void DevListView_Link(object sender, EventArgs e)
        {
            if (_ListView.SelectedItems.Count <= 0)
                return;
            // The device is found by the row's MAC key; with no match, no dialog opens.
            LogicDevice curDevice = DevManager.AvableDevices.Find(d => string.Compare(BitConverter.ToString(d.DevInfo.MainCtrlInfo.netcfginfo.ncMac).Trim(), _ListView.SelectedItems[0].Name.Trim()) == 0);
            if (curDevice != null)
            {
                // Set for the dialog's lifetime so that a logoff in the meantime only rebuilds the
                // rows.
                _logoutSelf = true;
                ThemeForm.IpLoginForm loginForm = new ThemeForm.IpLoginForm(curDevice);
                loginForm.StartPosition = FormStartPosition.CenterScreen;
                loginForm.ShowDialog();
                _logoutSelf = false;
            }
        }

        /// <summary>
        /// Only the left button toggles the list; other buttons are ignored.
        /// </summary>
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            ShowList = !ShowList;
        }

        private void comboBox_sceneName_SelectItemChanged(object sender, EventArgs e)
        {
            // Entry values are boxed int or ushort. Convert.ToInt32 reads both as the preset
            // index.
            int range = Convert.ToInt32(comboBox_sceneName.DorpDownSelectItem.Value);
            _lastSelectedIndex = range;
            // Puts the selected scene's name into the name box, so it can be edited and saved
            // under the same index.
            NameTextBox.MyText = comboBox_sceneName.DorpDownSelectItem.Name;
        }

        /// <summary>
        /// Reloaded from resources on each full update, so the fallback names follow the current
        /// language.
        /// </summary>
        private void ChangeScenLanguage()
        {
          
            _sceneDefaultName[0] = Ixdenex.app.Properties.Resources.MidForm_Scene0;
            _sceneDefaultName[1] = Ixdenex.app.Properties.Resources.MidForm_Scene1;
            _sceneDefaultName[2] = Ixdenex.app.Properties.Resources.MidForm_Scene2;
            _sceneDefaultName[3] = Ixdenex.app.Properties.Resources.MidForm_Scene3;
            _sceneDefaultName[4] = Ixdenex.app.Properties.Resources.MidForm_Scene4;
            _sceneDefaultName[5] = Ixdenex.app.Properties.Resources.MidForm_Scene5;
            _sceneDefaultName[6] = Ixdenex.app.Properties.Resources.MidForm_Scene6;
            _sceneDefaultName[7] = Ixdenex.app.Properties.Resources.MidForm_Scene7;
            _sceneDefaultName[8] = Ixdenex.app.Properties.Resources.MidForm_Scene8;
        }

        public void UpdateData(NetEventArgs e)
        {
            if (e == null)
                return;
            // Kept as the last scene message received; UpdateNewData stores it as well.
            _lastNetEventArgs = e;
            ChangeScenLanguage();
            // The handler is detached while the list is rebuilt, so setting DataSource and
            // DorpDownSelectItem does not run it. It is reattached only after _lastSelectedIndex
            // is set here. The other scene updaters follow the same pattern.
            comboBox_sceneName.SelectItemChanged -= comboBox_sceneName_SelectItemChanged;
            // The combo is enabled as soon as a full list arrives.
            comboBox_sceneName.Enabled = true;
            // The cast throws InvalidCastException if the message carries another type.
            GroupPresetInfoT groupPresetInfoT = (GroupPresetInfoT)e.Obj;
            // Only the low byte of MsgTag is taken as the scene, e.g. 0x0103 gives 3.
            _currentScene = (ushort)(e.MsgTag & 0xff);
            // A fresh list, separate from _scenList; incremental updates still edit _scenList.
            var temp = new List<DorpDownPair<string, object>>();
            _scenManagerNumber = groupPresetInfoT.PresetInfo.Length;
            // Preset 0 is left out, so combo entry i-1 holds preset i. Hence the 1..Count range
            // check and DataSource[_currentScene - 1] below.
            for (int i = 1; i < _scenManagerNumber; i++)
            {
                // Names come from each preset header's string; index 0 is never read here.
                String name = groupPresetInfoT.PresetInfo[i].PresetHeader.PresetStr;
                // Names arrive NUL-padded, and everything from the first NUL on is cut. An empty
                // name falls back to the localized default for that index.
                int strZeroIndex = name.IndexOf('\0');
                if (strZeroIndex >= 0)
                    name = name.Remove(strZeroIndex);
                if (String.IsNullOrEmpty(name))
                   name = _sceneDefaultName[i];

                // Values here are boxed int i, while _scenList holds ushort preset indexes.
                DorpDownPair<string, object> dorpDownPair = new DorpDownPair<string, object>(name, i);
                temp.Add(dorpDownPair);
            }
            // Assigning DataSource runs no handler, because SelectItemChanged is detached at this
            // point.
            comboBox_sceneName.DataSource = temp;

            // An out-of-range scene, e.g. 0 or 0xff, leaves the combo's selection as it was.
            if (comboBox_sceneName.DataSource != null )
                if (((_currentScene > 0)) && ((_currentScene <= comboBox_sceneName.DataSource.Count)))
                    comboBox_sceneName.DorpDownSelectItem = comboBox_sceneName.DataSource[_currentScene - 1];

            // The selected item is read without a null check, so a selection is assumed to exist
            // here.
            int selectedValue = Convert.ToInt32(comboBox_sceneName.DorpDownSelectItem.Value);
            _lastSelectedIndex = selectedValue;
            // Reattached before the name box is filled; setting the name box does not go through
            // the combo.
            comboBox_sceneName.SelectItemChanged += comboBox_sceneName_SelectItemChanged;
            NameTextBox.MyText = comboBox_sceneName.DorpDownSelectItem.Name;
        }

        public void AddNewSecenData(NetEventArgs e)
        {
            if (e == null)
                return;
            // The cast throws InvalidCastException if the message carries another type.
            PresetInfo presetInfo = (PresetInfo)e.Obj;
            comboBox_sceneName.SelectItemChanged -= comboBox_sceneName_SelectItemChanged;
            // The whole MsgTag is taken, not just its low byte as in UpdateData.
            _currentScene = (ushort)e.MsgTag;
            // Names are decoded as UTF-8 and cut at the first NUL; an empty name shows the preset
            // number instead.
            String name = System.Text.Encoding.UTF8.GetString((presetInfo.PresetName));
            int strZeroIndex = name.IndexOf('\0');
            if (strZeroIndex >= 0)
                name = name.Remove(strZeroIndex);
            if (String.IsNullOrEmpty(name))
                name = presetInfo.PresetIndex.ToString();
            // The new entry's value is its preset index; the entry is appended at the end of the
            // list.
            DorpDownPair<string, object> dorpDownPair = new DorpDownPair<string, object>(name, presetInfo.PresetIndex);
            // _scenList values are boxed ushort PresetIndex. The (ushort) unboxing casts in the
            // Find calls throw if any other type is stored.
            _scenList.Add(dorpDownPair);
            // The combo gets _scenList again, so the new entry appears without rebuilding the
            // list.
            comboBox_sceneName.DataSource = _scenList;
            // The entry matching the current scene is selected if there is one. _lastSelectedIndex
            // and the name box are not changed here.
            if (comboBox_sceneName.DataSource != null)
                if (comboBox_sceneName.DataSource.Find(d => (ushort)d.Value == _currentScene) != null)
                {
                    comboBox_sceneName.DorpDownSelectItem = comboBox_sceneName.DataSource.Find(d => (ushort)d.Value == _currentScene);
                }
            // Reattached only after the selection is made, so the programmatic selection runs no
            // handler.
            comboBox_sceneName.SelectItemChanged += comboBox_sceneName_SelectItemChanged;

        }

        public void SetNewSecenData(NetEventArgs e)
        {
            if (e == null)
                return;
            // The cast throws InvalidCastException if the message carries another type.
            PresetInfo presetInfo = (PresetInfo)e.Obj;
            comboBox_sceneName.SelectItemChanged -= comboBox_sceneName_SelectItemChanged;
            _currentScene = (ushort)e.MsgTag;
            // Copied to a local so the Find predicate compares against a fixed value.
            ushort pid = presetInfo.PresetIndex;
            String name = System.Text.Encoding.UTF8.GetString((presetInfo.PresetName));
            int strZeroIndex = name.IndexOf('\0');
            if (strZeroIndex >= 0)
                name = name.Remove(strZeroIndex);
            if (String.IsNullOrEmpty(name))
                name = presetInfo.PresetIndex.ToString();
            // Looks up the entry by preset index. A rename for an index not in _scenList is
            // dropped.
            DorpDownPair<string, object> dorpDownPair = _scenList.Find(d => (ushort)d.Value == pid);
            // The entry is renamed in place; because _scenList is the DataSource, the combo shows
            // the new name once it is assigned again.
            if (dorpDownPair != null)
                dorpDownPair.Name = name;
            comboBox_sceneName.DataSource = _scenList;
            // Selects the current scene's entry again after the rename, if it exists.
            if (comboBox_sceneName.DataSource != null)
                if (comboBox_sceneName.DataSource.Find(d => (ushort)d.Value == _currentScene) != null)
                {
                    comboBox_sceneName.DorpDownSelectItem = comboBox_sceneName.DataSource.Find(d => (ushort)d.Value == _currentScene);

                }
            // Reattached only after the selection is made, so the programmatic selection runs no
            // handler.
            comboBox_sceneName.SelectItemChanged += comboBox_sceneName_SelectItemChanged;

        }

        public void DelNewSecenData(NetEventArgs e)
        {
            if (e == null)
                return;
            // The cast throws InvalidCastException if the message carries another type.
            PresetInfo presetInfo = (PresetInfo)e.Obj;
            comboBox_sceneName.SelectItemChanged -= comboBox_sceneName_SelectItemChanged;
            _currentScene = (ushort)e.MsgTag;
            ushort pid = presetInfo.PresetIndex;
            String name = System.Text.Encoding.UTF8.GetString((presetInfo.PresetName));
            int strZeroIndex = name.IndexOf('\0');
            if (strZeroIndex >= 0)
                name = name.Remove(strZeroIndex);
            if (String.IsNullOrEmpty(name))
                name = presetInfo.PresetIndex.ToString();
            // Only the first entry with a matching index is removed; with no match the list is
            // unchanged.
            DorpDownPair<string, object> dorpDownPair = _scenList.Find(d => (ushort)d.Value == pid);
            if (dorpDownPair != null)
                _scenList.Remove(dorpDownPair);
            comboBox_sceneName.DataSource = _scenList;
            if (comboBox_sceneName.DataSource != null)
            {
                // If the current scene is the one just removed, Find returns null and the
                // selection is left as it was.
                if (comboBox_sceneName.DataSource.Find(d => (ushort)d.Value == _currentScene) != null)
                    comboBox_sceneName.DorpDownSelectItem = comboBox_sceneName.DataSource.Find(d => (ushort)d.Value == _currentScene);
            }
            // Reattached only after the list and selection are updated, so the programmatic
            // selection runs no handler.
            comboBox_sceneName.SelectItemChanged += comboBox_sceneName_SelectItemChanged;

        }

        public void UpdateNewData(NetEventArgs e)
        {
            //场景1：其他人只发了当前最新场景
            //场景2：自己发现一个新设备的场景都会更新一次
            if (e == null)
                return;
            // A message with MsgNum 0 starts a new list. Later messages of the same batch append
            // to it.
            if (e.MsgNum == 0)
                _scenList.Clear();
            // Stored as the last scene message, like in UpdateData.
            _lastNetEventArgs = e;
            // The whole MsgTag is taken as the current scene here, unlike the low byte in
            // UpdateData.
            _currentScene = (ushort)e.MsgTag;
            comboBox_sceneName.SelectItemChanged -= comboBox_sceneName_SelectItemChanged;
            // Any batch of scene data enables the combo.
            comboBox_sceneName.Enabled = true;
            // The cast throws InvalidCastException if the message carries something other than a
            // PresetInfo array.
            PresetInfo[] infos = (PresetInfo[])e.Obj;
            // No duplicate check: a preset sent again without a MsgNum 0 message is appended a
            // second time.
            for (int i = 0; i < infos.Length; i++)
            {
                String name = System.Text.Encoding.UTF8.GetString((infos[i].PresetName));
                int strZeroIndex = name.IndexOf('\0');
                if (strZeroIndex >= 0)
                    name = name.Remove(strZeroIndex);
                if (String.IsNullOrEmpty(name))
                    name = infos[i].PresetIndex.ToString();//为空时显示对应的数字
                DorpDownPair<string, object> dorpDownPair = new DorpDownPair<string, object>(name, infos[i].PresetIndex);
                _scenList.Add(dorpDownPair);
            }
            // The combo gets _scenList again after the batch is appended.
            comboBox_sceneName.DataSource = _scenList;
            if (comboBox_sceneName.DataSource != null)
                if (comboBox_sceneName.DataSource.Find(d => (ushort)d.Value == _currentScene) != null)
                    comboBox_sceneName.DorpDownSelectItem = comboBox_sceneName.DataSource.Find(d => (ushort)d.Value == _currentScene);

            // The selected entry's preset index becomes the index SaveAsTopo uses when changes are
            // saved on close or disconnect.
            int selectedValue = Convert.ToInt32(comboBox_sceneName.DorpDownSelectItem.Value);
            // The selected item is read without a null check, so a selection is assumed to exist
            // when this runs.
            _lastSelectedIndex = selectedValue;
            comboBox_sceneName.SelectItemChanged += comboBox_sceneName_SelectItemChanged;
            // The name box shows the selected scene's name, ready for editing.
            NameTextBox.MyText = comboBox_sceneName.DorpDownSelectItem.Name;


        }

        /// <summary>
        /// 获取所有场景信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void UpdateSceneFormData(object sender, NetEventArgs e)
        {
            // Only Success and Completed results replace the scene list; anything else leaves the
            // combo as it was.
            switch (e.Result)
            {
                case StrCode.Success:
                case StrCode.Completed:
                    UpdateData(e);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 获取所有场景信息NEW
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void UpdateSceneFormNewData(object sender, NetEventArgs e)
        {
            // Only Success and Completed results append the batch; other results leave _scenList
            // as it was.
            switch (e.Result)
            {
                case StrCode.Success:
                case StrCode.Completed:
                    UpdateNewData(e);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 保存场景
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            // Without preset information for the current device, nothing is saved.
            if (DevManager.CurrentPresetInfo == null)
                return;
            // label_save also routes its Click here and has no enabled state of its own. This
            // check makes the label obey Button_SaveSence.
            if (Button_SaveSence.Enabled == false)
                return;
            // -1 stands for no usable selection and blocks the save below.
            int selValue = -1;
            if (comboBox_sceneName.DorpDownSelectItem != null)
                if (comboBox_sceneName.DorpDownSelectItem.Value != null)
                    selValue = Convert.ToInt32(comboBox_sceneName.DorpDownSelectItem.Value);
            // Only positive preset indexes are saved, so preset 0 is never written from here.
            if (selValue > 0)
            {
                // Disabled before sending so a second click cannot save again. It is re-enabled by
                // a parameter change, by focus on NameTextBox, or by unlocking.
                Button_SaveSence.Enabled = false;

                // The topology is written under the selected preset index before any name is sent.
                if (DevManager.CurrentPresetInfo != null)
                    DevManager.CurrentPresetInfo.SaveAsTopo(selValue);
                // The scene is saved even when the name box is empty; a name is only sent when one
                // is typed.
                if (String.IsNullOrEmpty(NameTextBox.MyText))
                    return;
                // The byte cast keeps the low 8 bits of the index, so 3 stays 3.
                DevManager.CurrentPresetInfo.SetName(selValue, NameTextBox.MyText, (byte)selValue, 0);
                // The name is sent as a fixed 16-byte field.
                PresetInfo presetInfo = new PresetInfo()
                {
                    PresetIndex = Convert.ToUInt16(selValue),
                    PresetName = Presenters.DantePresenters.StringToBytes(16, NameTextBox.MyText),
                };

                // The combo entry is renamed only when a PresetSetName result arrives and
                // Dev_PresetSetName calls SetNewSecenData, not here.
                SetPresetName(presetInfo);
               
            }

        }

        private void Button_lock_Click(object sender, EventArgs e)
        {
            // Locking or unlocking needs a connected current device; with none, the click does
            // nothing.
            if (DevManager.CurrentDevice == null || !DevManager.CurrentDevice.ConnectStatus)
                return;
            // The click toggles the static lock flag: a locked state asks for an unlock, an
            // unlocked state locks at once.
            if (Win32.LockControl)
            {
                if (DevManager.CurrentDevice != null)
                {
                    // Only an OK result from the unlock dialog unlocks and turns saving, adding
                    // and searching back on.
                    ThemeForm.UnlockForm unlockForm = new Ixdenex.app.ThemeForm.UnlockForm();
                    if (unlockForm.ShowDialog(Program.MainForm) == DialogResult.OK)
                    {
                        Win32.LockControl = false;
                        this.Button_SaveSence.Enabled = true;
                        this.button1_AddDev.Enabled = true;
                        Bt_Search.Enabled = true;
                        this.Button_lock.BackgroundImage =
                        Ixdenex.app.Properties.Resources.unlock;
                    }
                }
                else
                {
                    ThemeForm.IpLoginForm ipForm = new Ixdenex.app.ThemeForm.IpLoginForm("...");
                    if (ipForm.ShowDialog(Program.MainForm) == DialogResult.OK)
                    {
                        Win32.LockControl = false;
                        this.Button_lock.BackgroundImage =
                          Ixdenex.app.Properties.Resources.unlock;
                    }
                }

            }
            else
            {
                // Locking turns off saving, adding and searching until the next unlock or logoff.
                Win32.LockControl = true;
                this.Button_lock.BackgroundImage =
                        Ixdenex.app.Properties.Resources._lock;
                this.Button_SaveSence.Enabled = false;
                this.button1_AddDev.Enabled = false;
                Bt_Search.Enabled = false;
            }
            // The main form's toolbar follows the lock and admin flags after every click that gets
            // this far.
            if (DevManager.CurrentDevice != null)
            {
                // These toolbar items stay off while locked or for a non-administrator.
                Program.MainForm.toolStrip_DevSet.Enabled = !(Win32.LockControl || !Win32.IsAdmin);
                Program.MainForm.toolStrip_Upgrade.Enabled = !(Win32.LockControl || !Win32.IsAdmin);
                Program.MainForm.toolStrip_Panel.Enabled = !(Win32.LockControl || !Win32.IsAdmin);
            }

        }

        private void ipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Relies on a selected row; the context menu opens only after a right-click with a row
            // selected.
            LogicDevice curDevice = DevManager.AvableDevices.Find(d => string.Compare(BitConverter.ToString(d.DevInfo.MainCtrlInfo.netcfginfo.ncMac).Trim(), _ListView.SelectedItems[0].Name.Trim()) == 0);
            if (curDevice != null)
            {
                _mcfgform = new Ixdenex.app.ThemeForm.ModNetCfgForm(curDevice);
                // The dialog is kept in _mcfgform so that SetMultiNetCfgedRes can close it.
                _mcfgform.ShowDialog();
            }
        }

        private void DisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reads CurrentDevice.Version, so a current device is assumed when Disconnect is
            // chosen.
            if (ParmControl.ParamModified == true && DevManager.CurrentDevice.Version.Substring(0, 1) == "1")
            {
                if (MessageBox.Show(Properties.Resources.MainForm_ParamModified, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    DevManager.CurrentPresetInfo.SaveAsTopo(_lastSelectedIndex);
                // Cleared whichever answer is given.
                ParmControl.ParamModified = false;
            }
            // Same path as a double-click on a connected row: offer to save, mark the logoff as
            // this panel's, then log off.
            _logoutSelf = true;
            LogicDevice curDevice = DevManager.AvableDevices.Find(d => string.Compare(BitConverter.ToString(d.DevInfo.MainCtrlInfo.netcfginfo.ncMac).Trim(), _ListView.SelectedItems[0].Name.Trim()) == 0);
            // Unlike the double-click path, LoginOff is called without a null check on the found
            // device.
            DevManager.LoginOff(curDevice);
            // The rows are rebuilt right after the logoff request, without waiting for the logoff
            // event.
            ShowDeviceInfo();
        }

        private void panel1_MouseEnter(object sender, EventArgs e)
        {
            // The pan cursor points the way a click would move the list: west to hide it, east to
            // show it.
            this.Cursor = ShowList ? Cursors.PanWest : Cursors.PanEast;
        }

        private void panel1_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the strip puts the default cursor back.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 加载场景
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_loadscene_Click(object sender, EventArgs e)
        {
            // Without preset information for the current device, nothing is loaded.
            if (DevManager.CurrentPresetInfo == null)
                return;
            // The selected item is read without a null check. label_load also routes here and has
            // no enabled check, unlike saving.
            int indexValue = Convert.ToInt32(comboBox_sceneName.DorpDownSelectItem.Value);
            // The loaded preset becomes the current scene, so later scene messages select it.
            _currentScene = (ushort)indexValue;
            // Asks the device to load the selected preset's topology.
            DevManager.CurrentPresetInfo.LoadTopo(indexValue);
            // After a load the combo is disabled and ParamModified cleared, since the device now
            // holds the loaded scene.
            comboBox_sceneName.Enabled = false;
            // Cleared so that closing or disconnecting does not offer to save over the scene just
            // loaded.
            ParmControl.ParamModified = false;
            _lastSelectedIndex = indexValue;

        }

        private void Button_SaveSence_EnabledChanged(object sender, EventArgs e)
        {
            // Button_SaveSence itself is hidden, so label_save's colour is what shows the user
            // whether saving is allowed.
            label_save.ForeColor = Button_SaveSence.Enabled ? BaseView.normalForeColor : BaseView.unenableForeColor;
        }

        /// <summary>
        /// components owns the image list, context menu and timer, so disposing it also stops and
        /// releases the search timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose with a created container releases the components; the
            // finalizer path leaves them alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevListViewOem));
            this._StateImageList = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.修改ipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer_Search = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1_DevList = new System.Windows.Forms.Label();
            this.button1_AddDev = new System.Windows.Forms.Button();
            this.Bt_Search = new System.Windows.Forms.Button();
            this.Button_SaveSence = new System.Windows.Forms.Button();
            this.Button_lock = new System.Windows.Forms.PictureBox();
            this.comboBox_sceneName = new Ixdenex.gui.UserControls.ComboFormBox();
            this._ListView = new Ixdenex.gui.UserControls.MyListView();
            this.NO = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Dev_IP = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.button_loadscene = new System.Windows.Forms.Button();
            this.label_save = new System.Windows.Forms.Label();
            this.label_load = new System.Windows.Forms.Label();
            this.button_search = new System.Windows.Forms.Label();
            this.hvScrollBar_list = new Ixdenex.app.UserControls.HVScrollBar();
            this.NameTextBox = new Ixdenex.app.ControlExtend.TextBoxEx();
            this.pic_login = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_lock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_login)).BeginInit();
            this.SuspendLayout();
            // 
            // _StateImageList
            // 
            this._StateImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_StateImageList.ImageStream")));
            this._StateImageList.TransparentColor = System.Drawing.Color.Transparent;
            this._StateImageList.Images.SetKeyName(0, "Dev_No.png");
            this._StateImageList.Images.SetKeyName(1, "Dev_Off.png");
            this._StateImageList.Images.SetKeyName(2, "Dev_On.png");
            this._StateImageList.Images.SetKeyName(3, "connect_disable.png");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.修改ipToolStripMenuItem,
            this.DisToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(112, 48);
            // 
            // 修改ipToolStripMenuItem
            // 
            this.修改ipToolStripMenuItem.Name = "修改ipToolStripMenuItem";
            this.修改ipToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.修改ipToolStripMenuItem.Text = "修改ip";
            this.修改ipToolStripMenuItem.Visible = false;
            this.修改ipToolStripMenuItem.Click += new System.EventHandler(this.ipToolStripMenuItem_Click);
            // 
            // DisToolStripMenuItem
            // 
            this.DisToolStripMenuItem.Name = "DisToolStripMenuItem";
            this.DisToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.DisToolStripMenuItem.Text = "断开";
            this.DisToolStripMenuItem.Click += new System.EventHandler(this.DisToolStripMenuItem_Click);
            // 
            // timer_Search
            // 
            this.timer_Search.Interval = 50;
            this.timer_Search.Tick += new System.EventHandler(this.timer_Search_Tick);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.panel1.Location = new System.Drawing.Point(150, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(2, 623);
            this.panel1.TabIndex = 4;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.panel1.MouseEnter += new System.EventHandler(this.panel1_MouseEnter);
            this.panel1.MouseLeave += new System.EventHandler(this.panel1_MouseLeave);
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(15, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(115, 86);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // label1_DevList
            // 
            this.label1_DevList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label1_DevList.BackColor = System.Drawing.Color.Transparent;
            this.label1_DevList.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1_DevList.ForeColor = System.Drawing.Color.White;
            this.label1_DevList.Image = global::Ixdenex.app.Properties.Resources.sceneset1;
            this.label1_DevList.Location = new System.Drawing.Point(9, 395);
            this.label1_DevList.Name = "label1_DevList";
            this.label1_DevList.Size = new System.Drawing.Size(135, 24);
            this.label1_DevList.TabIndex = 11;
            this.label1_DevList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1_AddDev
            // 
            this.button1_AddDev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.button1_AddDev.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(182)))), ((int)(((byte)(182)))));
            this.button1_AddDev.FlatAppearance.BorderSize = 0;
            this.button1_AddDev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1_AddDev.ForeColor = System.Drawing.Color.Black;
            this.button1_AddDev.Image = global::Ixdenex.app.Properties.Resources.@add;
            this.button1_AddDev.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1_AddDev.Location = new System.Drawing.Point(26, 539);
            this.button1_AddDev.Name = "button1_AddDev";
            this.button1_AddDev.Size = new System.Drawing.Size(88, 21);
            this.button1_AddDev.TabIndex = 21;
            this.button1_AddDev.Text = "连接设备";
            this.button1_AddDev.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.button1_AddDev.UseVisualStyleBackColor = false;
            this.button1_AddDev.Visible = false;
            this.button1_AddDev.Click += new System.EventHandler(this.BtAddDev_Click);
            // 
            // Bt_Search
            // 
            this.Bt_Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(32)))), ((int)(((byte)(34)))));
            this.Bt_Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Bt_Search.FlatAppearance.BorderSize = 0;
            this.Bt_Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Bt_Search.ForeColor = System.Drawing.Color.White;
            this.Bt_Search.Image = global::Ixdenex.app.Properties.Resources.search1;
            this.Bt_Search.Location = new System.Drawing.Point(3, 580);
            this.Bt_Search.Name = "Bt_Search";
            this.Bt_Search.Size = new System.Drawing.Size(146, 30);
            this.Bt_Search.TabIndex = 22;
            this.Bt_Search.UseVisualStyleBackColor = false;
            this.Bt_Search.Visible = false;
            this.Bt_Search.Click += new System.EventHandler(this.BtSearch_Click);
            // 
            // Button_SaveSence
            // 
            this.Button_SaveSence.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_SaveSence.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(32)))), ((int)(((byte)(34)))));
            this.Button_SaveSence.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Button_SaveSence.FlatAppearance.BorderSize = 0;
            this.Button_SaveSence.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_SaveSence.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.Button_SaveSence.Image = global::Ixdenex.app.Properties.Resources.save2;
            this.Button_SaveSence.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Button_SaveSence.Location = new System.Drawing.Point(15, 580);
            this.Button_SaveSence.Margin = new System.Windows.Forms.Padding(0);
            this.Button_SaveSence.Name = "Button_SaveSence";
            this.Button_SaveSence.Size = new System.Drawing.Size(78, 26);
            this.Button_SaveSence.TabIndex = 23;
            this.Button_SaveSence.Text = "保存场景";
            this.Button_SaveSence.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Button_SaveSence.UseVisualStyleBackColor = false;
            this.Button_SaveSence.Visible = false;
            this.Button_SaveSence.EnabledChanged += new System.EventHandler(this.Button_SaveSence_EnabledChanged);
            this.Button_SaveSence.Click += new System.EventHandler(this.button2_Click);
            // 
            // Button_lock
            // 
            this.Button_lock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(46)))), ((int)(((byte)(59)))));
            this.Button_lock.BackgroundImage = global::Ixdenex.app.Properties.Resources.unlock;
            this.Button_lock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Button_lock.InitialImage = null;
            this.Button_lock.Location = new System.Drawing.Point(56, 86);
            this.Button_lock.Name = "Button_lock";
            this.Button_lock.Size = new System.Drawing.Size(37, 34);
            this.Button_lock.TabIndex = 25;
            this.Button_lock.TabStop = false;
            this.Button_lock.Visible = false;
            this.Button_lock.Click += new System.EventHandler(this.Button_lock_Click);
            // 
            // comboBox_sceneName
            // 
            this.comboBox_sceneName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_sceneName.BackColor = System.Drawing.Color.Transparent;
            this.comboBox_sceneName.CheckedBackPic = global::Ixdenex.app.Properties.Resources.cbox;
            this.comboBox_sceneName.ControlId = ((ushort)(0));
            this.comboBox_sceneName.DataSource = null;
            this.comboBox_sceneName.DorpDownSelectItem = null;
            this.comboBox_sceneName.FocusBorderColor = System.Drawing.Color.Black;
            this.comboBox_sceneName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_sceneName.ForeColor = System.Drawing.Color.Black; this.comboBox_sceneName.IsExternalPaint = false;
            this.comboBox_sceneName.IsSetp = false;
            this.comboBox_sceneName.LinkControlId = ((ushort)(0));
            this.comboBox_sceneName.ListBackColor = System.Drawing.Color.LightGray;
            this.comboBox_sceneName.ListItemHeight = 20;
            this.comboBox_sceneName.Location = new System.Drawing.Point(15, 475);
            this.comboBox_sceneName.Margin = new System.Windows.Forms.Padding(0);
            this.comboBox_sceneName.MyText = global::Ixdenex.app.Properties.Resources.InitForm_;
            this.comboBox_sceneName.Name = "comboBox_sceneName";
            this.comboBox_sceneName.Size = new System.Drawing.Size(121, 25);
            this.comboBox_sceneName.TabIndex = 10;
            this.comboBox_sceneName.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.cbox;
            this.comboBox_sceneName.UnEnablePic = global::Ixdenex.app.Properties.Resources.cbox;
            this.comboBox_sceneName.SelectItemChanged += new System.EventHandler(this.comboBox_sceneName_SelectItemChanged);
            // 
            // _ListView
            // 
            this._ListView.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this._ListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._ListView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(32)))), ((int)(((byte)(34)))));
            this._ListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._ListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.NO,
            this.Dev_IP});
            this._ListView.CurIndex = -1;
            this._ListView.CurItemBackColor = System.Drawing.Color.SteelBlue;
            this._ListView.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._ListView.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this._ListView.FullRowSelect = true;
            this._ListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this._ListView.HideSelection = false;
            this._ListView.ItemSelColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this._ListView.Location = new System.Drawing.Point(0, 36);
            this._ListView.MainFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._ListView.MainForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this._ListView.MultiSelect = false;
            this._ListView.Name = "_ListView";
            this._ListView.OwnerDraw = true;
            this._ListView.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._ListView.Size = new System.Drawing.Size(150, 356);
            this._ListView.StateImageList = this._StateImageList;
            this._ListView.TabIndex = 1;
            this._ListView.UseCompatibleStateImageBehavior = false;
            this._ListView.View = System.Windows.Forms.View.Details;
            this._ListView.MouseClick += new System.Windows.Forms.MouseEventHandler(this._ListView_Click);
            this._ListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this._ListView_DblClick);
            // 
            // NO
            // 
            this.NO.Text = "ID";
            this.NO.Width = 30;
            // 
            // Dev_IP
            // 
            this.Dev_IP.Text = "IP";
            this.Dev_IP.Width = 115;
            // 
            // button_loadscene
            // 
            this.button_loadscene.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.button_loadscene.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(32)))), ((int)(((byte)(34)))));
            this.button_loadscene.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_loadscene.FlatAppearance.BorderSize = 0;
            this.button_loadscene.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_loadscene.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.button_loadscene.Image = global::Ixdenex.app.Properties.Resources.add2;
            this.button_loadscene.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_loadscene.Location = new System.Drawing.Point(76, 584);
            this.button_loadscene.Name = "button_loadscene";
            this.button_loadscene.Size = new System.Drawing.Size(54, 26);
            this.button_loadscene.TabIndex = 27;
            this.button_loadscene.Text = "加载场景";
            this.button_loadscene.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_loadscene.UseVisualStyleBackColor = false;
            this.button_loadscene.Visible = false;
            this.button_loadscene.Click += new System.EventHandler(this.button_loadscene_Click);
            // 
            // label_save
            // 
            this.label_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label_save.BackColor = System.Drawing.Color.Transparent;
            this.label_save.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.label_save.Image = global::Ixdenex.app.Properties.Resources.save2;
            this.label_save.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_save.Location = new System.Drawing.Point(26, 512);
            this.label_save.Name = "label_save";
            this.label_save.Size = new System.Drawing.Size(104, 26);
            this.label_save.TabIndex = 33;
            this.label_save.Text = "保存场景";
            this.label_save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_save.Click += new System.EventHandler(this.button2_Click);
            // 
            // label_load
            // 
            this.label_load.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label_load.BackColor = System.Drawing.Color.Transparent;
            this.label_load.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.label_load.Image = global::Ixdenex.app.Properties.Resources.add2;
            this.label_load.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_load.Location = new System.Drawing.Point(26, 551);
            this.label_load.Name = "label_load";
            this.label_load.Size = new System.Drawing.Size(104, 26);
            this.label_load.TabIndex = 34;
            this.label_load.Text = "加载场景";
            this.label_load.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_load.Click += new System.EventHandler(this.button_loadscene_Click);
            // 
            // button_search
            // 
            this.button_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.button_search.BackColor = System.Drawing.Color.Transparent;
            this.button_search.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.button_search.Image = global::Ixdenex.app.Properties.Resources.静音按钮7;
            this.button_search.Location = new System.Drawing.Point(26, 3);
            this.button_search.Name = "button_search";
            this.button_search.Size = new System.Drawing.Size(104, 26);
            this.button_search.TabIndex = 39;
            this.button_search.Text = "搜索设备";
            this.button_search.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_search.Click += new System.EventHandler(this.BtSearch_Click);
            // 
            // hvScrollBar_list
            // 
            this.hvScrollBar_list.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.hvScrollBar_list.DOrientation = Ixdenex.app.UserControls.HVScrollBar.Orientation.vertical;
            this.hvScrollBar_list.FillTriangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.hvScrollBar_list.HLeaveLeftImg = ((System.Drawing.Image)(resources.GetObject("hvScrollBar_list.HLeaveLeftImg")));
            this.hvScrollBar_list.HLeaveRightimg = ((System.Drawing.Image)(resources.GetObject("hvScrollBar_list.HLeaveRightimg")));
            this.hvScrollBar_list.HoverLeftimg = ((System.Drawing.Image)(resources.GetObject("hvScrollBar_list.HoverLeftimg")));
            this.hvScrollBar_list.HoverRightimg = ((System.Drawing.Image)(resources.GetObject("hvScrollBar_list.HoverRightimg")));
            this.hvScrollBar_list.IsdrawStep = true;
            this.hvScrollBar_list.Location = new System.Drawing.Point(132, 38);
            this.hvScrollBar_list.Maximum = 200;
            this.hvScrollBar_list.MinStep = 50;
            this.hvScrollBar_list.Name = "hvScrollBar_list";
            this.hvScrollBar_list.Size = new System.Drawing.Size(17, 354);
            this.hvScrollBar_list.SliderBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(92)))));
            this.hvScrollBar_list.SliderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.hvScrollBar_list.TabIndex = 37;
            this.hvScrollBar_list.Value = 0;
            this.hvScrollBar_list.Visible = false;
            this.hvScrollBar_list.VLeaveDownimg = ((System.Drawing.Image)(resources.GetObject("hvScrollBar_list.VLeaveDownimg")));
            this.hvScrollBar_list.VLeaveUpimg = ((System.Drawing.Image)(resources.GetObject("hvScrollBar_list.VLeaveUpimg")));
            this.hvScrollBar_list.VoverDownimg = ((System.Drawing.Image)(resources.GetObject("hvScrollBar_list.VoverDownimg")));
            this.hvScrollBar_list.VoverUpimg = ((System.Drawing.Image)(resources.GetObject("hvScrollBar_list.VoverUpimg")));
            // 
            // NameTextBox
            // 
            this.NameTextBox.BackColor = System.Drawing.Color.Transparent;
            this.NameTextBox.BackgroundImage = global::Ixdenex.app.Properties.Resources.txtbkg2;
            this.NameTextBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.NameTextBox.ForeColor = System.Drawing.Color.Black;
            this.NameTextBox.InputModel = Ixdenex.app.ControlExtend.TextBoxEx.inputModel.StringModel;
            this.NameTextBox.IsMulitLine = false;
            this.NameTextBox.Location = new System.Drawing.Point(15, 436);
            this.NameTextBox.MyBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.NameTextBox.MyForeColor = System.Drawing.Color.Black;
            this.NameTextBox.MyText = "";
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(121, 25);
            this.NameTextBox.TabIndex = 36;
            this.NameTextBox.TextAlgin = Ixdenex.app.ControlExtend.TextBoxEx.textAlgin.Left;
            // 
            // pic_login
            // 
            this.pic_login.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_login.BackgroundImage = global::Ixdenex.app.Properties.Resources.userchg;
            this.pic_login.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        
            this.pic_login.Location = new System.Drawing.Point(126, 3);
            this.pic_login.Name = "pic_login";
            this.pic_login.Size = new System.Drawing.Size(23, 23);
          
            this.pic_login.TabIndex = 40;
            this.pic_login.TabStop = false;
            // 
            // DevListViewOem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(32)))), ((int)(((byte)(34)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.pic_login);
            this.Controls.Add(this.button_search);
            this.Controls.Add(this.hvScrollBar_list);
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.label_load);
            this.Controls.Add(this.label_save);
            this.Controls.Add(this.button_loadscene);
            this.Controls.Add(this.Button_lock);
            this.Controls.Add(this.Button_SaveSence);
            this.Controls.Add(this.Bt_Search);
            this.Controls.Add(this.button1_AddDev);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1_DevList);
            this.Controls.Add(this.comboBox_sceneName);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this._ListView);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "DevListViewOem";
            this.Size = new System.Drawing.Size(152, 623);
            this.Load += new System.EventHandler(this.DevListView_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_lock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_login)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
