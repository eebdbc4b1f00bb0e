using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using Microsoft.Win32;
using Ixdenex.app.Configuration;
using Ixdenex.app.Containers;
using Ixdenex.app.Forms;
using Ixdenex.app.Service;
using Ixdenex.app.SettingForm;
using Ixdenex.app.UserControls;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Helper;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Controls;
using Ixdenex.gui.Controls.Popup;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using Ixdenex.app;

namespace Ixdenex.app
{
    /// <summary>
    /// 主界面类
    /// </summary>
    public partial class MainForm : Form
    {
        private const int ShowPadding = 4;

        #region 私有成员
        //Popup弹窗相关
        private DevListView _devListView;               //设备搜索弹窗内容
        private DevListViewOem _devListViewOem;         //设备OEM链接窗内容
        private Popup _loginPopup;                      //设备登陆弹窗
        private LoginView _myLoginView;                 //登录窗口内容
        private SceneView _sceneView;                   //场景搜索内容
        private Popup _sceneViewPopup;                  //场景弹窗
        private Popup _searchPopup;                     //查找弹窗

        private DanteRouteForm danteRouteForm;

        private ButtonEx[] buttonIces;
        private ViewContainer _inputContainer;
        private ViewContainer _outputContainer;
        private MainView _panelDetail;
        private byte[] _rData;
        private ReConnectForm _rForm;
        private BaseView _mixerView;
        private Point formPoint;
#if !MONO
        private DanteUi.UserControl1 danteControl;
#endif

        private readonly int _rsize = 1024*3;                   //数据接收区大小
        private int _inputViewWidth = 66;
        private List<CheckedButton> _btnGpioStatus = new List<CheckedButton>();          //GPIO按键状态
        private readonly bool _isHaveBorder = true;//是否绘制边框
        private readonly NotifyValue<bool> _isSysMute = new NotifyValue<bool>();
        private List<byte> _localBuf = new List<byte>();
        private FormWindowState _oldWinState = FormWindowState.Normal;
        private bool formMove = false;
        private List<CheckedButton> _mBtnQuickInput = new List<CheckedButton>();
        private List<CheckedButton> _mBtnQuickOutput = new List<CheckedButton>();
        private int IOSpace = 25;
        #endregion

        private IContainer components = null;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel labelUserStatus;
        private ToolStripStatusLabel labelDevStatus;
        private ToolStripStatusLabel toolStripStatusLabel_Progress;
        private UToolStripProgressBar progressBarInfo2;
        private ToolStripStatusLabel toolStripLicenceStatus;
        private ToolStripStatusLabel label_DSPStatus;
        private ToolStripStatusLabel label_DSPStatus2;
        public SmartPanel panelInput;
        public SmartPanel panelOutput;
        public SmartPanel quickInputPanel;
        private CheckedButton radioCheckButton_M;
        private CheckedButton radioCheckButton1;
        private CheckedButton radioCheckButton2;
        private CheckedButton radioCheckButton3;
        private CheckedButton radioCheckButton4;
        private CheckedButton radioCheckButton5;
        public SmartPanel quickOutputPanel;
        private CheckedButton radioCheckButton11;
        private CheckedButton radioCheckButton8;
        private CheckedButton radioCheckButton7;
        private CheckedButton radioCheckButton9;
        private CheckedButton radioCheckButton6;
        private CheckedButton radioCheckButton10;
        private CheckedButton checkedButton8;
        private CheckedButton checkedButton5;
        private CheckedButton checkedButton7;
        private CheckedButton checkedButton1;
        private CheckedButton checkedButton6;
        private CheckedButton checkedButton2;
        private CheckedButton checkedButton3;
        private CheckedButton checkedButton4;
        private CheckedButton radioCheckButton_disTip;
        private CheckedButton radioCheckButton_showTipOut;
        private Panel pnlGpio;
        private Label label1;
        public UPanel panelTel;
        private CheckedButton inUp;
        private CheckedButton inDown;
        private CheckedButton outUp;
        private CheckedButton outDown;
        private Panel panelMenu;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem dsafToolStripMenuItem;
        private ToolStrip mainMenu;
        private UToolStripMenuItem ToolStripMenuItem_File;
        private UToolStripMenuItem ToolStripMenuItem_language;
        public UToolStripMenuItem ToolStripMenuItem_New;
        public UToolStripMenuItem ToolStripMenuItem_Open;
        private UToolStripMenuItem ToolStripMenuItem_Save;
        private ToolStripSeparator toolStripSeparator8;
        private UToolStripMenuItem ToolStripMenuItem_CN;
        private UToolStripMenuItem ToolStripMenuItem_EN;
        private ToolStripMenuItem ToolStripMenuItem_CHT;
        private UToolStripMenuItem ToolStripMenuItem_Exit;
        private UToolStripMenuItem toolStrip_Set;
        private ToolStripMenuItem toolStrip_CCGen;
        public ToolStripMenuItem toolStrip_Panel;
        public ToolStripMenuItem toolStrip_DevSet;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStrip_Link;
        private ToolStripMenuItem ToolStripMenuItem;
        private ToolStripMenuItem toolStrip_Windows;
        private ToolStripMenuItem toolStrip_OpenAll;
        private ToolStripMenuItem toolStrip_OpenInput;
        private ToolStripMenuItem toolStrip_OpenOutput;
        private ToolStripMenuItem toolStrip_OpenSearchList;
        private ToolStripMenuItem toolStrip_Help;
        private ToolStripMenuItem toolStrip_HelpFile;
        private ToolStripMenuItem toolStrip_Register;
        public ToolStripMenuItem toolStrip_Upgrade;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem toolStrip_About;
        private MyToolStripLabel progressBarInfo;
        public ToolStripButton lockBtn;
        public ToolStripButton SceneBtn;
        public ToolStripButton ConnectBtn;
        public ToolStripButton SearchBtn;
        public ToolStripButton Button_SaveSence;
        private UToolStripProgressBar progressBarInfoOem;
        private ToolStripMenuItem ToolStripMenuItem_FR;
        private Panel pnlMixer;
        private ToolStripMenuItem toolStrip_full;
        private ToolStripMenuItem danteToolStripMenuItem;
        private ToolStripButton danteViewTool;
#if !MONO
        private ElementHost elementHost1;
#endif
        private Panel panelDante;
        private ToolStripButton mainViewTool;
        private ButtonEx buttonEx_close;
        private ButtonEx buttonEx_max;
        private ButtonEx buttonEx_min;
        private Panel uPanel_UsbPlay;
        public UPanel panel_USB;
        public UPanel panelPlay;
        private PictureBox pic_splitLine;
        private ToolStripSeparator toolStripSeparator_view;
        private ToolStripMenuItem toolStripMenuItem_mainview;
        private ToolStripMenuItem toolStripMenuItem_danteview;
        private HVScrollBar hvScrollBar_in;
        private HVScrollBar hvScrollBar_out;

        //构造函数
        public MainForm()
        {
            // Double buffering and user painting are set before the controls are created, to cut
            // flicker on redraw.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            // Receive buffer of 1024*3 = 3072 bytes.
            _rData = new byte[_rsize];
            InitializeComponent();
            // Only the font family is replaced; the designer's size is kept.
            Font = new Font(DevManager.GlobalFont.FontFamily, Font.Size);//调整字体
            if (_isNewTitleMenu)
                IsInitNewTitleMune();
            //控件初始化
            DevViewInit();
            MenuUiInit();
            Resize += Form_Resize;
            ///监控分辨率的变化
            Microsoft.Win32.SystemEvents.DisplaySettingsChanged += SystemEvents_DisplaySettingsChanged;
            progressBarInfo.DoubleClick += ConStatusLable_DClick;
            mainMenu.Paint += Menu_paint;
            panelInput.SlideEvent += PanelSlideHandle;
            panelOutput.SlideEvent += PanelSlideHandle;
            panelOutput.Resize += PanelOutput_Resize;
            panelInput.Resize += PanelInput_Resize;
            panelTel.Resize += PanelTel_Resize;
            quickInputPanel.BackColor =
            ConfigHelper.GetColor(DeviceConfig.SysConfig.InViewColor);
            quickOutputPanel.BackColor =
            ConfigHelper.GetColor(DeviceConfig.SysConfig.OutViewColor);
            BackColor = ColorTranslator.FromHtml("#1f1f1f");
            SetGpioView(!BasicConfig.ModuleInfo.IsHavePower);
            ToolStripMenuItem_FR.Visible = false;
            quickOutputPanel.Resize += QuickOutputPanel_Resize;
            quickInputPanel.Resize += QuickInputPanel_Resize;
            // The culture is set before ChangeLanuage so resources load in the configured
            // language. It affects only the thread running the constructor.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(DeviceConfig.SysConfig.Language);//设置当前线程的区域固性，此处需要解决跨UI线程访问
            DeviceConfig.SysConfig.ChangeLanuage();

        }

        #region 私有方法
        /// <summary>
        ///系统分辨率调整
        /// </summary>
        private void SystemEvents_DisplaySettingsChanged(object sender, EventArgs e)
        {
            // Across the three window states this test reduces to "not currently minimized", so a
            // display change relays out the form in Normal or Maximized state only. _oldWinState
            // does not change the outcome.
            if (!((WindowState == FormWindowState.Minimized ||
                  _oldWinState == FormWindowState.Minimized) &&
                 WindowState != FormWindowState.Normal) ||
                WindowState == FormWindowState.Maximized)
                MainForm_Resize(sender, e);

            // Remembered so the next display change can compare against it.
            _oldWinState = WindowState;
        }

        private void QuickInputPanel_Resize(object sender, EventArgs e)
        {
            // Both quick panels are laid out for a design height of 233 px, and the two buttons
            // keep their proportional offsets. At height 466, per is 2, so the tops become 62 and
            // 124.
            float per = quickInputPanel.Height / 233f;
            radioCheckButton_M.Top = (int)(31 * per);
            radioCheckButton_disTip.Top = (int)(62 * per);
        }

        private void QuickOutputPanel_Resize(object sender, EventArgs e)
        {
            float per = quickOutputPanel.Height / 233f;
            radioCheckButton11.Top = (int)(31 * per);
            radioCheckButton_showTipOut.Top = (int)(62 * per);
        }

        private void PanelTel_Resize(object sender, EventArgs e)
        {
            // Only the first child is resized, kept 2 px shorter than the panel. An empty panel is
            // left alone.
            if (panelTel.Controls.Count > 0)
            {
                panelTel.Controls[0].Height = panelTel.Height - 2;
            }
        }

        private void PanelInput_Resize(object sender, EventArgs e)
        {
            if (panelInput.Controls.Count > 0)
            {
                panelInput.Controls[0].Height = panelInput.Height - 2;
            }
        }

        private void PanelOutput_Resize(object sender, EventArgs e)
        {

        }

        private void DevManager_UpdateDev(object sender, NetEventArgs e)
        {
            // The session is logged off before the result is shown, whatever the result.
            DevManager.LoginOff();
            if (e.Result == StrCode.OK)
                MessageBoxEx2.Show(Ixdenex.app.Properties.Resources.MainForm_UpgradeComplete);
            else
                MessageBoxEx2.Show(Ixdenex.app.Properties.Resources.MainForm_UpgradeDevfail);
        }

        private void DevManager_GetLicenced(object sender, NetEventArgs e)
        {
            // Status 0 clears the licence notice, and any other value shows the key-lock text.
            if (((LicenceInfo)e.Obj).Status == 0)
                toolStripLicenceStatus.Text = "";
            else
                toolStripLicenceStatus.Text = Ixdenex.app.Properties.Resources.RegisterForm_KeyLock;
        }


        /// <summary>
        /// 更新GPIO数据
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        public void UpdateGpioLevelData(object obj, NetEventArgs e)
        {
            if (e?.Obj == null)
                return;
            var data = e.Obj as List<byte>;
            // Only the first eight entries are read, one per GPIO light. Index i needs both a byte
            // in data and a button in _btnGpioStatus.
            for (var i = 0; i < 8; i++)
            {
                // Level codes 3 and 4 show red and pink, 2 and 1 show green and light green, and
                // any other value shows gray.
                switch (data[i])
                {
                    case 3:
                        _btnGpioStatus[i].UnEnabledColor = Color.Red;
                        break;
                    case 4:
                        _btnGpioStatus[i].UnEnabledColor = Color.Pink;
                        break;
                    case 2:
                        _btnGpioStatus[i].UnEnabledColor = Color.Green;
                        break;
                    case 1:
                        _btnGpioStatus[i].UnEnabledColor = Color.LightGreen;
                        break;
                    default:
                        _btnGpioStatus[i].UnEnabledColor = Color.Gray;
                        break;
                }
                // Invalidate queues a repaint so the new colour is drawn now, not on some later
                // paint.
                _btnGpioStatus[i].Invalidate();
            }
        }



        private void ChangeFontSize(Control.ControlCollection parent)
        {
            foreach (Control c in parent)
            {
                // Applies the global font family recursively to every nested control, keeping each
                // control's own size.
                c.Font = new Font(DevManager.GlobalFont.FontFamily, c.Font.Size);
                if (c.HasChildren)
                {
                    ChangeFontSize(c.Controls);
                }
            }
        }

        public void SetLockImg(bool isLockImg)
        {
            if (lockBtn != null)
                lockBtn.Image = isLockImg ? Properties.Resources.new_lock_off : Properties.Resources.new_lock_on;
            // isLockImg true shows the unlocked image with the Unlock caption, and false shows the
            // locked ones.
            lockBtn.Text = isLockImg ? Properties.Resources.MENU_UnLock : Properties.Resources.MENU_Lock;
        }

        /// <summary>
        /// 点击下标识
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InDown_Click(object sender, EventArgs e)
        {
            if (panelInput != null)
            {
                int maxWid = 0;
                // Full strip width is the child count of the inner container times the fixed 66 px
                // strip width. For example, 20 strips give 1320 px.
                maxWid = panelInput.Controls[0].Controls[0].Controls.Count * _inputViewWidth;
                //最小值也不可小于输入通道的最大宽度
                int currX = 0 - panelInput.GetScrollPosition();
                // Moves one panel width further but never past maxWid minus the panel width. With
                // width 400 and maxWid 1320, currX 0 moves to 400, while currX 800 is capped at
                // 920.
                int moveDis = panelInput.Width + currX < (maxWid - panelInput.Width) ? panelInput.Width + currX : (maxWid - panelInput.Width);
                panelInput.SlideMoveDistance(moveDis, 0);
            }
            // Arrow enable states are recomputed after every page move.
            IsQuickScrollEnable();

        }

        /// <summary>
        /// 点击上标识
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InUp_Click(object sender, EventArgs e)
        {
            if (panelInput != null)
            {
                int currX = 0 - panelInput.GetScrollPosition();
                // Moves one panel width back, clamped at 0. With width 400, currX 300 moves to 0.
                int moveDis = currX - panelInput.Width < 0 ? 0 : currX - panelInput.Width;
                panelInput.SlideMoveDistance(moveDis, 0);
            }
            IsQuickScrollEnable();
        }

        /// <summary>
        /// 快捷控制表上下滚动按钮是否使能
        /// </summary>
        private void IsQuickScrollEnable()
        {
            int currX = 0;
            if (this.panelInput != null)
            {
                int localMaxIn = 0;//输入模拟
                for (int i = 0; i < BasicConfig.ModuleConfig.ModuleInfo.InChnnNum; i++)
                {
                    if (panelInput.Controls[0].Controls[0].Controls[i].Visible)
                        localMaxIn += 1;
                }
                for (int i = 0; i < BasicConfig.ModuleConfig.ModuleInfo.InDigitChnNum; i++)
                {
                    if (panelInput.Controls[0].Controls[0].Controls[i].Visible)
                        localMaxIn += 1;
                }
                // Only visible strips count toward the scrollable width here.
                int maxWid = localMaxIn * this._inputViewWidth;
                currX = 0 - this.panelInput.GetScrollPosition();
                // The up arrow is off at the left edge.
                if (currX == 0)
                    this.inUp.Enabled = false;
                else
                    this.inUp.Enabled = true;

                // The down arrow is off once within 1 px of the end. When the strips are narrower
                // than the panel, the right side is negative and the arrow stays off.
                if (currX + 1 >= maxWid - this.panelInput.Width)
                    this.inDown.Enabled = false;
                else
                    this.inDown.Enabled = true;
            }

            // Reset so the output panel is measured from its own position.
            currX = 0;
            if (this.panelOutput != null)
            {
                int localMaxIn = 0;
                for (int i = 0; i < BasicConfig.ModuleConfig.ModuleInfo.OutChnnNum; i++)
                {
                    if (panelOutput.Controls[0].Controls[0].Controls[i].Visible)
                        localMaxIn += 1;
                }
                for (int i = 0; i < BasicConfig.ModuleConfig.ModuleInfo.OutDigitChnNum; i++)
                {
                    if (panelOutput.Controls[0].Controls[0].Controls[i].Visible)
                        localMaxIn += 1;
                }
                int maxWid = 0;
                maxWid = localMaxIn * this._inputViewWidth;
                currX = 0 - this.panelOutput.GetScrollPosition();

                if (currX == 0)
                    this.outUp.Enabled = false;
                else
                    this.outUp.Enabled = true;

                if (currX + 1 >= maxWid - this.panelOutput.Width)
                    this.outDown.Enabled = false;
                else
                    this.outDown.Enabled = true;
            }

        }


        private void PresetManager_CpuLoadChanged(object sender, NetEventArgs e)
        {
            if (e.Obj != null)
            {
                byte[] ba = (byte[])e.Obj;
                if (ba.Length >= 4)
                {
                    // Four bytes are combined low byte first into an int holding hundredths of a
                    // percent. For example, bytes 0x39 0x30 0x00 0x00 give 12345, shown as "123.45
                    // %". Payloads shorter than four bytes are ignored and the label keeps its
                    // last text. Bytes past the fourth are never read.
                    var tmp = ba[0] & 0xFF | (ba[1] & 0xFF) << 8 | (ba[2] & 0xFF) << 16 | (ba[3] & 0xFF) << 24; ;
                    float load = tmp / 100f;
                    label_DSPStatus.Visible = true;
                    label_DSPStatus.Text = load + "  %";
                }
            }
        }

        private void LockBtn_Click(object sender, EventArgs e)
        {
            // Locking is handled by the device list view.
            _devListView.Button_lock_Click(sender, e);
        }

        /// <summary>
        /// 主界面点击,界面隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MMenuMouseDown(object sender, MouseEventArgs e)
        {
            // Any mouse press on the menu hides an open search popup.
            if (_searchPopup != null)
                if (_searchPopup.Visible)
                    _searchPopup.Visible = false;
        }
        private void OutDown_Click(object sender, EventArgs e)
        {
            if (panelOutput != null)
            {
                int maxWid = 0;
                maxWid = panelOutput.Controls[0].Controls[0].Controls.Count * _inputViewWidth;
                //最小值也不可小于输出通道的最大宽度
                int currX = 0 - panelOutput.GetScrollPosition();
                int moveDis = panelOutput.Width + currX < (maxWid - panelOutput.Width) ? panelOutput.Width + currX : (maxWid - panelOutput.Width);
                panelOutput.SlideMoveDistance(moveDis, 0);
            }
            IsQuickScrollEnable();
        }

        private void OutUp_Click(object sender, EventArgs e)
        {
            if (panelOutput != null)
            {
                int currX = 0 - panelOutput.GetScrollPosition();
                int moveDis = currX - panelOutput.Width < 0 ? 0 : currX - panelOutput.Width;
                panelOutput.SlideMoveDistance(moveDis, 0);
            }
            IsQuickScrollEnable();
        }

        private void PanelSlideHandle()
        {
            IsQuickScrollEnable();
        }


        #endregion
        //场景按钮
        private void SceneBtn_Click(object sender, EventArgs e)
        {
            if (DevManager.CurrentDevice != null)
            {
                var clickBtn = sender as ToolStripButton;
                if (clickBtn == null)
                    return;
                // The popup is placed so its left edge sits half its width left of the button,
                // plus 12 px, and ShowPadding (4 px) below it. Button left 200, popup width 300
                // and bottom 24 give (62, 28).
                var showPoint = new Point(clickBtn.Bounds.Left - _sceneViewPopup.Width / 2 + 12, clickBtn.Bounds.Bottom + ShowPadding);
                // Repeated clicks while the popup is open do nothing.
                if (!_sceneViewPopup.Visible)
                    _sceneViewPopup.Show(panelMenu, showPoint);
            }
        }

        /// <summary>
        /// 查找按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchBtn_Click(object sender, EventArgs e)
        {
            var showPoint = new Point((sender as ToolStripButton).Bounds.Left - _searchPopup.Width / 2 + 12, (sender as ToolStripButton).Bounds.Bottom + ShowPadding);
            // The sender is recorded on every click, even when the popup is already open.
            _searchPopup.ClickSender = sender;
            if (!_searchPopup.Visible)
            {
                _searchPopup.Show(panelMenu, showPoint);
            }
        }

        /// <summary>
        /// 连接按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            var clickBtn = sender as ToolStripButton;
            if (clickBtn != null)
            {
                var showPoint = new Point(clickBtn.Bounds.Left - _loginPopup.Width / 2 + 12, clickBtn.Bounds.Bottom + ShowPadding);
                if (!_loginPopup.Visible)
                {
                    _loginPopup.Show(panelMenu, showPoint);
                    // Old input is cleared and the last device address is filled in only when the
                    // popup opens.
                    _myLoginView.ClearText();
                    _myLoginView.ShowIp(DevManager.LastDevice);
                }
            }
        }

        /// <summary>
        /// 保存场景按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripButton1_Click_1(object sender, EventArgs e)
        {
            //保存场景数据
            if (DevManager.CurrentPresetInfo != null)
            {
                // The scene is saved under the id of the row currently selected in the scene list.
                // Without a current preset nothing is saved.
                var id = _sceneView.GetId(_sceneView.CurrSelectIndex);
                DevManager.CurrentPresetInfo.SaveAsTopo(id);
            }
        }

        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Child forms are closed before the system configuration is written.
            _panelDetail.CloseAllForm();
            DeviceConfig.SaveSysConfig();
        }

        /// <summary>
        /// 全屏显示
        /// </summary>
        private void ToolStrip_full_Click(object sender, EventArgs e)
        {
            var tMenuItem = sender as ToolStripMenuItem;
            tMenuItem.Checked = !tMenuItem.Checked;
            // In full mode the mixer covers the form below the 24 px top strip, 4 px narrower than
            // the form. The GPIO panel is sent behind it.
            if (toolStrip_full.Checked)
            {
                pnlGpio.SendToBack();
                pnlMixer.Size = new Size(this.Width - 4, this.Height - 24);
                pnlMixer.Location = new Point(0, 24);
                pnlMixer.Visible = true;
            }
            else
            {
                pnlGpio.BringToFront();
                pnlMixer.Visible = false;
            }
        }

        private void MixerViewInit()
        {
            // Subscribed before the view is added, so the mixer view is kept at the panel size
            // from then on.
            pnlMixer.SizeChanged += PnlMixer_SizeChanged;
            _mixerView = ViewCollection.GetView<MixerViewControl>();
            // The matrix is 39 inputs by 34 outputs, starting at channel 1 on both sides, with an
            // empty receive list.
            MatrixParm mp = new MatrixParm()
            {
                CurInIndex = 1,//当前输入通道
                CurOutIndex = 1,//当前输出通道
                TotalOutnum = 34,
                TotalInNum = 39
            };
            List<int> recvData = new List<int>();
            //矩阵数据格式类
            Type viewClaz = System.Reflection.Assembly.GetExecutingAssembly().GetType("Ixdenex.app.View.SimpleView.MatrixMixerViewData", false);
            _mixerView.ViewData = ViewDataService.GetViewData(viewClaz, mp, recvData);
            pnlMixer.Controls.Add(_mixerView);
        }

        private void PnlMixer_SizeChanged(object sender, EventArgs e)
        {
            // Only the first child is kept at the panel size; an empty panel is skipped.
            if (pnlMixer.Controls.Count > 0)
                pnlMixer.Controls[0].Size = pnlMixer.Size;
        }

        private void ChangeLanguage()
        {
            //改变资源文件
            Multilanguage.ChangeLanguage(this);
            ToolStripMenuItem.Text = Ixdenex.app.Properties.Resources.Simple_Mode;
            toolStrip_Panel.Text = Ixdenex.app.Properties.Resources.PanelForm_Title;
            toolStrip_full.Text = Ixdenex.app.Properties.Resources.MainForm_Full;
            ToolStripMenuItem_language.Text = Ixdenex.app.Properties.Resources.MainForm_Lang;
            SearchBtn.Text = Ixdenex.app.Properties.Resources.DevForm;
            ConnectBtn.Text = Ixdenex.app.Properties.Resources.DevForm_Connect;
            SceneBtn.Text = Ixdenex.app.Properties.Resources.CCForm_Scene;
            Button_SaveSence.Text = Ixdenex.app.Properties.Resources.DevList_SaveSence;
            // The lock caption follows the button's Checked state.
            lockBtn.Text = lockBtn.Checked ? Ixdenex.app.Properties.Resources.MENU_UnLock : Ixdenex.app.Properties.Resources.MENU_Lock;
            mainViewTool.Text = Ixdenex.app.Properties.Resources.MainViewTextT;
            mainViewTool.ToolTipText = Ixdenex.app.Properties.Resources.MainViewTextT;
            toolStripMenuItem_mainview.Text = Ixdenex.app.Properties.Resources.MainViewTextT;
            toolStripMenuItem_danteview.Text = Ixdenex.app.Properties.Resources.DanteViewTextT;
            danteViewTool.Text = Ixdenex.app.Properties.Resources.DanteViewTextT;
            danteViewTool.ToolTipText = Ixdenex.app.Properties.Resources.DanteViewTextT;
            danteToolStripMenuItem.Text = Ixdenex.app.Properties.Resources.Dante_Route;
            if (_sceneView != null)
                _sceneView.ChangeLanguage();
            if (_myLoginView != null)
                _myLoginView.ChangeLanguage();
            // The title is the device alias when connected and IsDefName is off. Otherwise it is
            // software name and version, each blanked by its hide flag and joined by a space, so
            // hiding both leaves a single space.
            if (DevManager.CurrentDevice != null && !DeviceConfig.SysConfig.IsDefName)
                Text = DevManager.CurrentDevice.DevInfo.MainCtrlInfo.MainCtrlAlias.Trim();
            else
                Text = (!DeviceConfig.SysConfig.IsHideSoftwareName ? BasicConfig.ModuleInfo.VersionName : "") + " " + (!DeviceConfig.SysConfig.IsHideSoftwareVer ? DeviceConfig.SysConfig.DevMainVersion : "");

            // CurrentUser and CurrentDevice are read only while ConnState is true.
            labelUserStatus.Text = DevManager.ConnState ? Ixdenex.app.Properties.Resources.MainForm_StatusLogin + DevManager.CurrentUser.Name : Ixdenex.app.Properties.Resources.MainForm_StatusUnLogin;
            labelDevStatus.Text = DevManager.ConnState ? Ixdenex.app.Properties.Resources.MainForm_StatusLink + DevManager.CurrentDevice.Ip : Ixdenex.app.Properties.Resources.MainForm_StatusUnlink;
            progressBarInfo.MyText = DevManager.ConnState ? DevManager.CurrentDevice.Ip.ToString() : Ixdenex.app.Properties.Resources.MainForm_StatusUnlink;
            // Single-language setups hide every language item. Otherwise the item whose Tag equals
            // the configured language code is checked, so each Tag must be set.
            if (DeviceConfig.SysConfig.SignleLanguage)
            {
                ToolStripMenuItem_CN.Visible = false;
                ToolStripMenuItem_EN.Visible = false;
                ToolStripMenuItem_CHT.Visible = false;
                ToolStripMenuItem_FR.Visible = false;
            }
            else
            {
                ToolStripMenuItem_CN.Checked = ToolStripMenuItem_CN.Tag.ToString() == DeviceConfig.SysConfig.Language;
                ToolStripMenuItem_EN.Checked = ToolStripMenuItem_EN.Tag.ToString() == DeviceConfig.SysConfig.Language;
                ToolStripMenuItem_CHT.Checked = ToolStripMenuItem_CHT.Tag.ToString() == DeviceConfig.SysConfig.Language;
                ToolStripMenuItem_FR.Checked = ToolStripMenuItem_FR.Tag.ToString() == DeviceConfig.SysConfig.Language;
            }
            // The view-switch buttons are hidden after every language change.
            danteViewTool.Visible = false;
            mainViewTool.Visible = false;
        }
    }
}
