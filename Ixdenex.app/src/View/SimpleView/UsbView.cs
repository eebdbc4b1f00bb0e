/*
 * Drives a small USB recording panel for the current device. UpdateUsbData finds the matching
 * UsbViewData by type name, and the UsbViewData setter calls UpdateParam, which binds the gain and
 * button controls and subscribes to the mount and enable flags. Clicking checkedButton2 or
 * checkedButton4 builds a UsbPlayItem2 in OpRec and sends it with Protocal.PlayUsbPlayList2. The
 * device's replies come back through DevManager_USBPlayStatusGetted, which sets RecStatus and the
 * buttons' enabled state. A 500 ms System.Timers.Timer marshals to the UI thread and blinks the
 * link icon while RecStatus is 1.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Ixdenex.app.Configuration;
using Ixdenex.app.Properties;
using Ixdenex.app.Service;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Ixdenex.gui.UserControls;
using Timer = System.Windows.Forms.Timer;

namespace Ixdenex.app.View.SimpleView
{
    [ToolboxItem(false)]
    public partial class UsbView : BaseView
    {
        #region 固定变量

        /// <summary>
        /// Stays Transparent unless OutViewColor has at least three comma-separated parts; the
        /// constructor is the only place it is reassigned.
        /// </summary>
        private readonly System.Drawing.Color _iBackColor = Color.Transparent;
        /// <summary>
        /// Flipped on every UpdateUi call, so consecutive ticks alternate the icon while recording.
        /// </summary>
        private bool _recButtonSw;
        /// <summary>
        /// Fires on a thread-pool thread, which is why OnTimedEvent goes through Invoke instead of
        /// touching controls directly; the interval of 500 ms is set in the constructor.
        /// </summary>
        private readonly System.Timers.Timer _recButtonTim = new System.Timers.Timer();
        private readonly bas.NetData.NotifyValue<bool>[] _recEnabled = new bas.NetData.NotifyValue<bool>[2];
        /// <summary>
        /// Holds the file name chosen in the record dialog so that later pause, resume and stop
        /// commands resend the same name; its 1000-byte size matches upl.file in OpRec.
        /// </summary>
        private readonly byte[] _sendName = new byte[1000];
        private UsbViewData _usbViewData;
        /// <summary>
        /// Replaced by the data object's RecordValued each time UpdateParam runs.
        /// </summary>
        private bas.NetData.NotifyValue<uint> _recValued = new bas.NetData.NotifyValue<uint>();
        private delegate void UpdateUiCallBack();

        #endregion

        #region 构造函数

        /// <summary>
        /// Registers on static DevManager and CurrentIoView events; UnBindValue removes the same
        /// four handlers, so any handler added here must also be removed there.
        /// </summary>
        public UsbView()
        {
            InitializeComponent();
            MouseEnter += UsbMouseEnter;
            MouseLeave += UsbViewMouseLeave;
            myLabel1.MyText = Resources.RECTitle;
            checkedButton2.DoubleClick += checkedButton2_DClick;

            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            DevManager.TopoAnalysised += DevManager_DeviceLogined;
            DevManager.UsbPlayStatusGetted += DevManager_USBPlayStatusGetted;

            radioCheckButton6.Visible = DeviceConfig.SysConfig.IsShowOutputMixer;
            Service.CurrentIoView.InOrOutChannelChange += UpdateAllMixerData;
            _recButtonTim.Elapsed += OnTimedEvent;
            _recButtonTim.Interval = 500;

            _recEnabled[0] = new bas.NetData.NotifyValue<bool>(false);
            _recEnabled[1] = new bas.NetData.NotifyValue<bool>(false);
            ShowRecord();
            // Expects "r,g,b"; for example "30,40,50" gives Color.FromArgb(30, 40, 50). Parts
            // after the third are ignored, and a part that is not a number makes Convert.ToInt32
            // throw.
            var curGbRgb = DeviceConfig.SysConfig.OutViewColor.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (curGbRgb.Length >= 3)
                _iBackColor = Color.FromArgb(Convert.ToInt32(curGbRgb[0]), Convert.ToInt32(curGbRgb[1]), Convert.ToInt32(curGbRgb[2]));
            BackColor = _iBackColor;


            Resize += UsbView_Resize;
        }

        void UsbView_Resize(object sender, EventArgs e)
        {
            // Splits the height into quarters: at the designer height of 111, dy is 27, so the
            // buttons go to y 27, the gain text box to 54, and the track bar and icon to 81.
            int dy = Height / 4;

            // 这个控件在顶部5
            myLabel1.Location = new Point(myLabel1.Left, 5);

            // 剩下分为4部分
            checkedButton1.Location = new Point(checkedButton1.Left, dy);
            checkedButton2.Location = new Point(checkedButton2.Left, dy);
            checkedButton4.Location = new Point(checkedButton4.Left, dy);
            myTextBox_Gain.Location = new Point(myTextBox_Gain.Left, 2 * dy);
            levelTrackBar_gain.Location = new Point(levelTrackBar_gain.Left, 3 * dy);
            pictureBox1.Location = new Point(pictureBox1.Left, 3 * dy);
        }

        #endregion

        #region 网络状态改变 或者 切换界面

        /// <summary>
        /// On logoff the blink timer stops and the icon is forced to the unlinked image. Record and
        /// stop are disabled, and the total time and the record-enable flag are reset; that flag is
        /// the one UpdateParam hooks to IsUsbMount.
        /// </summary>
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            _recButtonTim.Stop();
            checkedButtonR.CheckedBackPic = Resources.Rec_UnLink;
            checkedButton2.Enabled = false;
            checkedButton4.Enabled = false;
            UsbViewData.Toltime.Value = 0;
            UsbViewData.RecordEnabled[0].Value = false;
        }

        /// <summary>
        /// Restarts blinking once topology analysis finishes, but only if a current device exists.
        /// </summary>
        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            if (DevManager.CurrentDevice != null)
                _recButtonTim.Start();
        }
        public override void ChangeLanguage()
        {
            SuspendLayout();
            myLabel1.MyText = Resources.RECTitle;

            base.ChangeLanguage();
        }

        #endregion

        #region 鼠标消息

        private void UsbMouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void UsbViewMouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }
        #endregion

        #region 显示录音界面

        public void ShowRecord()
        {
            checkedButtonR.Checked = true;
            checkedButton1.Checked = true;
            checkedButtonR.LabelStyle = true;
            checkedButton1.LabelStyle = true;

        }

        #endregion

        #region 清空显示数据 新建

        public void UpdateAllMixerData(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Also called directly from UpdateParam with null arguments; from the UI thread, Invoke
        /// simply runs UpdateUi in place.
        /// </summary>
        private void OnTimedEvent(object source, ElapsedEventArgs e)
        {
            Invoke(new UpdateUiCallBack(UpdateUi));
        }

        void DevManager_USBPlayStatusGetted(object sender, NetEventArgs e)
        {
            // Replies from any device other than the current one are ignored, matched by IP.
            if (DevManager.CurrentDevice == null) return;
            if (e.Ip.Equals(DevManager.CurrentDevice.Ip))
            {
                var udm = (Protocal.UsbPlayItem2)e.Obj;
                switch (udm.cmd)
                {
                    // Commands other than 0x81, 0x82 and 0x83 change nothing here.
                    case 0x01:
                        break;
                    case 0x02:
                        break;
                    case 0x03:
                        break;
                    case 0x04:
                        break;
                    case 0x05:
                        break;
                    case 0x06:
                        break;
                    case 0x40:
                        break;
                    case 0x41:
                        break;
                    // Reply to the start request that OpRec sends for cmd 0. An lpos of
                    // uint.MaxValue means the start failed; any other value marks recording as
                    // running and enables pause and stop.
                    case 0x81:
                        if (udm.lpos == uint.MaxValue)
                        {
                            // 录音失败
                            checkedButton2.Checked = false;
                        }
                        else
                        {
                            UsbViewData.IsRecStart.Value = true;
                            UsbViewData.RecStatus.Value = 1;
                            checkedButton2.Enabled = true;
                            checkedButton4.Enabled = true;
                        }
                        break;
                    // Reply to the 0x82 request. lpos 1 (sent by OpRec cmd 3) gives RecStatus 1
                    // with the button checked; lpos 0 (sent by OpRec cmd 1) gives RecStatus 2 with
                    // the button unchecked.
                    case 0x82:
                        if (udm.lpos == 1)
                        {
                            checkedButton2.Checked = true;
                            UsbViewData.RecStatus.Value = 1;
                        }
                        else
                        {
                            UsbViewData.RecStatus.Value = 2;
                            checkedButton2.Checked = false;
                        }
                        break;
                    case 0x83:
                        UsbViewData.RecStatus.Value = 0;
                        UsbViewData.IsRecStart.Value = false;
                        checkedButton4.Enabled = false;
                        // Clears the Rec value bound to the button in UpdateParam, not the
                        // button's Checked property.
                        checkedButton2.Value.Value = false;
                        break;
                    default:
                        break;
                }
            }
        }

        private void UpdateUi()
        {
            if (UsbViewData != null)
            {
                // Shows the unlinked image when the USB is not mounted, or on every other tick
                // while RecStatus is 1. With the drive mounted and RecStatus at 1, ticks alternate
                // Rec_Link and Rec_UnLink, so the icon blinks. At RecStatus 0 or 2 it stays
                // Rec_Link.
                checkedButtonR.CheckedBackPic = (_recButtonSw && UsbViewData.RecStatus.Value == 1) || !UsbViewData.UsbMountstatus[0].Value ? Resources.Rec_UnLink : Resources.Rec_Link;
                _recButtonSw = !_recButtonSw;
            }
        }
        public override void Init()
        {
            base.Init();
            Refresh();
        }
        #region SubClass implementation

        public override void ViewDispose()
        {
            // Static event handlers are detached before Dispose, so the disposed view no longer
            // receives device events.
            base.ViewDispose();
            UnBindValue();
            Dispose();
        }

        public void OpRec(int cmd, byte[] recFname)
        {
            Protocal.UsbPlayItem2 upl = new Protocal.UsbPlayItem2();
            // cmd 0 means start (0x81), 1 sends 0x82 with lpos 0, 2 means stop (0x83) and 3 sends
            // 0x82 with lpos 1. Any other value leaves upl.cmd at its default.
            switch (cmd)
            {
                case 0:
                    upl.cmd = 0x81;
                    break;
                case 1:
                    upl.cmd = 0x82;
                    upl.lpos = 0;
                    break;
                case 2:
                    upl.cmd = 0x83;
                    break;
                case 3:
                    upl.cmd = 0x82;
                    upl.lpos = 1;
                    break;
            }

            upl.file = new byte[1000];
            // recFname must not be longer than the 1000-byte buffer, or Array.Copy throws.
            Array.Copy(recFname, upl.file, recFname.Length);
            upl.fpos = 0;
            upl.duration = uint.MaxValue;
            // The packet is built first, but nothing is sent when no device is current.
            if (DevManager.CurrentDevice == null) return;
            Protocal.PlayUsbPlayList2(DevManager.CurrentDevice.Ip, upl);
        }

        /// <summary>
        /// Sends the same 0x82 request as a single click, choosing lpos 1 or 0 from the button's
        /// checked state.
        /// </summary>
        public void checkedButton2_DClick(object sender, EventArgs e)
        {
            if (checkedButton2.Checked)
                OpRec(3, _sendName);
            else
                OpRec(1, _sendName);
        }

        public void checkedButton2_Click(object sender, EventArgs e)
        {
            // Input is ignored while the global control lock is set.
            if (gui.Lib.Win32.LockControl)
                return;
            if (DevManager.CurrentDevice != null)
                if (checkedButton2.Checked)
                {
                    // RecStatus 0 means no recording is open, so a new file name is asked for.
                    // Cancelling the dialog unchecks the button so it matches the idle state.
                    if (UsbViewData.RecStatus.Value == 0)
                    {
                        var af = new ThemeForm.UsbRecForm();
                        if (af.ShowDialog() == DialogResult.OK)
                        {
                            // Keeps the chosen name for later pause, resume and stop commands.
                            Array.Copy(af.RecName, _sendName, af.RecName.Length);
                            OpRec(0, af.RecName);
                            UsbRecView.FirstPacket = true;
                        }
                        else
                        {
                            checkedButton2.Checked = false;
                        }
                    }
                    else
                    {
                        UsbRecView.FirstPacket = true;
                        OpRec(3, _sendName);
                    }
                }
                else
                {
                    UsbRecView.FirstPacket = true;
                    OpRec(1, _sendName);
                }
        }

        public void checkedButton4_Click(object sender, EventArgs e)
        {
            // Sends stop with the stored name; the reply (0x83) resets status and disables this
            // button.
            OpRec(2, _sendName);

        }

        #endregion

        #region  重写基类的鼠标控件按下 | (处理通道选中状态)

        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicks on the MIX button and right-clicks do not select the view.
            if (sender == radioCheckButton6 || e.Button == MouseButtons.Right) return;

            CurrentIoView.CurrentOutNumber = 16;           //这里随便设置成第16通道
            var mv = ViewCollection.GetView<MainView>();

            mv.SetBtnPanel("All", false);
            // Hides every button panel and then opens the "rec" view in MainView.
            mv.OpenView("rec");
  
            IsSelected = true;
            base.OnControlAndChild_MouseDown(sender, e);
        }
        #endregion

        #region Public_Property
        public UsbViewData UsbViewData
        {
            get { return _usbViewData; }
            // Assigning a data object immediately rebinds every control through UpdateParam.
            set
            {
                _usbViewData = value;
                UpdateParam();
            }
        }

        #endregion

        #region Private_method

        private void UnBindValue()
        {
            DevManager.DeviceLogoff -= DevManager_DeviceLogoff;
            DevManager.TopoAnalysised -= DevManager_DeviceLogined;
            DevManager.UsbPlayStatusGetted -= DevManager_USBPlayStatusGetted;
            Service.CurrentIoView.InOrOutChannelChange -= UpdateAllMixerData;
        }

        #endregion

        #region Public_Method
        /// <summary>
        /// 刷新数据
        /// </summary>
        public void UpdateParam()
        {
            // All three gain controls are bound to the same ChanGain value. Each subscription is
            // removed before it is added, so repeated calls with the same object do not stack
            // handlers.
            if (_usbViewData != null)
            {
                turnKnob_Gain.Value = _usbViewData.ChanGain;
                myTextBox_Gain.Value = _usbViewData.ChanGain;
                levelTrackBar_gain.Value = _usbViewData.ChanGain;

                _recValued = _usbViewData.RecordValued;

                checkedButton4.Value = _usbViewData.Stop;
                checkedButton2.Value = _usbViewData.Rec;

                _usbViewData.RecordEnabled[0].PropertyChanged -= IsUsbMount;
                _usbViewData.UsbMountstatus[0].PropertyChanged -= IsUsbMount2;
                _usbViewData.RecordEnabled[0].PropertyChanged += IsUsbMount;
                _usbViewData.UsbMountstatus[0].PropertyChanged += IsUsbMount2;

                _usbViewData.ChanGain.PropertyChanged -= ChanGain_PropertyChanged;
                _usbViewData.ChanGain.PropertyChanged += ChanGain_PropertyChanged;

                // Calls the handlers once by hand so the buttons, icon and gain match the current
                // values without waiting for a change. IsUsbMount2 runs last, so the mount status
                // decides the shared button state.
                IsUsbMount(null, null);
                IsUsbMount2(null, null);
                OnTimedEvent(null, null);
                ChanGain_PropertyChanged(null, null);
            }
        }

        void ChanGain_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {

            // Copies the gain into Chan2Gain on every change, so the second channel always follows
            // the first.
            UsbViewData.Chan2Gain.Value = UsbViewData.ChanGain.Value;
        }

        private void IsUsbMount(object sender, PropertyChangedEventArgs e)
        {
            // Does nothing without a current device. When recording is enabled, it resets
            // RecStatus to idle, starts blinking, and unchecks and enables the record button.
            // Otherwise it stops timer1, clears the total time and disables both buttons.
            if (DevManager.CurrentDevice != null)
                if (UsbViewData.RecordEnabled[0].Value)
                {
                    UsbViewData.RecStatus.Value = 0;
                    _recButtonTim.Start();
                    checkedButton2.Checked = false;
                    checkedButton2.Enabled = true;
                    UsbRecView.FirstPacket = true;
                }
                else
                {
                    timer1.Stop();
                    UsbViewData.Toltime.Value = 0;
                    checkedButton4.Enabled = false;
                    checkedButton2.Enabled = false;
                    UsbViewData.RecStatus.Value = 0;
                }
        }

        private void IsUsbMount2(object sender, PropertyChangedEventArgs e)
        {
            // Applies the same rules as IsUsbMount, driven by the first mount status instead of
            // the record-enable flag.
            if (DevManager.CurrentDevice != null)
                if (UsbViewData.UsbMountstatus[0].Value)
                {
                    UsbViewData.RecStatus.Value = 0;
                    _recButtonTim.Start();
                    checkedButton2.Checked = false;
                    checkedButton2.Enabled = true;
                    UsbRecView.FirstPacket = true;
                }
                else
                {
                    timer1.Stop();
                    UsbViewData.Toltime.Value = 0;
                    checkedButton4.Enabled = false;
                    checkedButton2.Enabled = false;
                    UsbViewData.RecStatus.Value = 0;
                }
        }

        #endregion

        #region 加载数据

        public void UpdateUsbData()
        {
            // The parent container is hidden when the module reports no USB support.
            Parent.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB;
            // Builds the data type name from this class, for example
            // "Ixdenex.app.View.SimpleView.UsbViewData". With throwOnError false, a missing type
            // yields null instead of an exception.
            Type type = Assembly.GetExecutingAssembly().GetType(GetType().Namespace + "." + GetType().Name + "Data", false);
            UsbViewData = (UsbViewData)ViewDataService.GetViewData(type);
        }

        #endregion

        #region IDisposable 成员
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The blink timer is stopped and disposed here, because it is not in components;
                // timer1 is disposed through components.
                _recButtonTim.Stop();
                _recButtonTim.Dispose();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
