/*
 * Drives a USB-playback panel: transport buttons, a gain knob, text box and track bar, and a link
 * indicator that can blink. A PlayViewData is assigned through the PlayViewData property, whose
 * setter binds every control and subscribes to the data's change notifications; UpdatePlayData
 * fetches that data from ViewDataService and then runs the login path. DevManager events switch
 * the transport buttons on or off. A 500 ms System.Timers.Timer marshals UpdateUi onto the UI
 * thread, which swaps the indicator image on alternate ticks.
 */
using Ixdenex.app.Configuration;
using Ixdenex.bas.Core;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using static Ixdenex.app.Configuration.DeviceConfig;
using Ixdenex.app.Properties;
using Ixdenex.app.Service;
using Ixdenex.bas;
using Ixdenex.bas.Configuration;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using Timer = System.Windows.Forms.Timer;

namespace Ixdenex.app.View.SimpleView
{
    [ToolboxItem(false)]
    public partial class PlayView : BaseView
    {
        #region 变量

        /// <summary>
        /// Starts transparent; the constructor replaces it only when InViewColor holds at least
        /// three comma-separated parts.
        /// </summary>
        private readonly Color _iBackColor = Color.Transparent;
        /// <summary>
        /// Blink phase, flipped on each UpdateUi call so the indicator alternates between ticks.
        /// </summary>
        private bool _playButtonSw;

        public NotifyValue<bool> Playnotify = new NotifyValue<bool>();
        private PlayViewData _playViewData;
        private Font _ft = new Font("宋体", 10f);
        /// <summary>
        /// Raises Elapsed on a thread-pool thread, which is why OnTimedEvent goes through Invoke
        /// rather than touching controls directly.
        /// </summary>
        private readonly System.Timers.Timer _recButtonTim = new System.Timers.Timer();

        #endregion

        #region 构造

        public PlayView()
        {
            // Must run first, since every following line touches controls the designer creates.
            InitializeComponent();
            MouseEnter += PlayMouseEnter;
            MouseLeave += PlayViewMouseLeave;
            radioCheckButton6.Visible = DeviceConfig.SysConfig.IsShowInputMixer;
            myLabel1.MyText = Resources.PLAYTitle;

            CurrentIoView.InOrOutChannelChange += UpdateAllMixerData;
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            DevManager.UsbPlayStatusGetted += DevManager_USBPlayStatusGetted;

            _recButtonTim.Elapsed += OnTimedEvent;
            _recButtonTim.Interval = 500;
            checkedButtonR.LabelStyle = true;
            //背景颜色
            var colors = DeviceConfig.SysConfig.InViewColor.Split(new char[] {','}, StringSplitOptions.RemoveEmptyEntries);
            if (colors.Length >= 3)
                _iBackColor = Color.FromArgb(Convert.ToInt32(colors[0]), Convert.ToInt32(colors[1]), Convert.ToInt32(colors[2]));
            BackColor = _iBackColor;
            Resize += PlayView_Resize;
        }

        #endregion

        /// <summary>
        /// Only the Top of each control changes, never its Left. The text box is centred in the gap
        /// between the button row and the track bar, then lifted 5 px. At 158 px the buttons end at
        /// 81 + 19 = 100 and the track bar starts at 127, so the box lands at 100 + 13 - 5 = 108.
        /// checkedButton1 and levelTrackBar_gain must be moved before that line, because it reads
        /// their new Bottom and Top.
        /// </summary>
        private void PlayView_Resize(object sender, EventArgs e)
        {
            // The height is split into thirds below a 20 px margin. At 158 px, rowHeight = 46, so the
            // buttons sit at y 81 and the gain row at y 127.
            int rowHeight = (Height - 20) / 3;
            var lablex = 35;
            myLabel1.Location = new Point(myLabel1.Left, 5);
            pic_playlist.Location = new Point(pic_playlist.Left, lablex);

            checkedButton1.Location = new Point(checkedButton1.Left, rowHeight + lablex);
            checkedButton2.Location = new Point(checkedButton2.Left, rowHeight + lablex);
            checkedButton3.Location = new Point(checkedButton3.Left, rowHeight + lablex);
            checkedButton4.Location = new Point(checkedButton4.Left, rowHeight + lablex);

            pictureBox1.Location = new Point(pictureBox1.Left, 2 * rowHeight + lablex);
            levelTrackBar_gain.Location = new Point(levelTrackBar_gain.Left, 2 * rowHeight + lablex);
            myTextBox_Gain.Location = new Point(myTextBox_Gain.Left, checkedButton1.Bottom + (levelTrackBar_gain.Top - checkedButton1.Bottom) / 2 - 5);
        }

        public override void ChangeLanguage()
        {
            SuspendLayout();
            myLabel1.MyText = Resources.PLAYTitle;
            base.ChangeLanguage();
        }

        public override void Init()
        {
            base.Init();
            Refresh();
        }

        /// <summary>
        /// Called with null arguments from UpdateParam and ignores them. A non-empty list
        /// re-enables only the first three buttons, leaving checkedButton4 to the USB status
        /// handler.
        /// </summary>
        private void PlayListChanged(object sender, PropertyChangedEventArgs e)
        {
            if (PlayViewData.IsPlayListEmpty.Value)
            {
                checkedButton1.Enabled = false;
                checkedButton2.Enabled = false;
                checkedButton3.Enabled = false;
                checkedButton4.Enabled = false;
            }
            else
            {
                checkedButton1.Enabled = true;
                checkedButton2.Enabled = true;
                checkedButton3.Enabled = true;
            }
        }

        private void PlayMouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void PlayViewMouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        #region 更新参数
        /// <summary>
        /// 更新所有控件
        /// </summary>
        public void UpdateAllMixerData(object sender, EventArgs e)
        {
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Stops the blink timer first, so no later tick can set the indicator back to the linked
        /// image.
        /// </summary>
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            _recButtonTim.Stop();
            checkedButton1.Enabled = false;
            checkedButton2.Enabled = false;
            checkedButton3.Enabled = false;
            checkedButton4.Enabled = false;

            PlayViewData.RecordEnabled[0].Value = false;
            checkedButtonR.CheckedBackPic = Resources.Rec_UnLink;
        }

        private delegate void UpdateUiCallBack();

        /// <summary>
        /// Invoke waits until UpdateUi has run on the UI thread. UpdateParam also calls this
        /// directly from the UI thread, where Invoke runs the delegate at once. Invoke needs the
        /// control's handle to exist.
        /// </summary>
        private void OnTimedEvent(Object source, ElapsedEventArgs e)
        {
            Invoke(new UpdateUiCallBack(UpdateUi));
        }

        private void UpdateUi()
        {
            if (PlayViewData != null)
            {
                // The unlinked image shows when the stop button is disabled, or when Playpau is
                // false and the phase is set. With Playpau false and stop enabled, ticks alternate
                // between the two images every 500 ms. With Playpau true, the linked image stays.
                checkedButtonR.CheckedBackPic = ((_playButtonSw & !PlayViewData.Playpau.Value) || !checkedButton4.Enabled) ? Resources.Rec_UnLink : Resources.Playlink;
                _playButtonSw = !_playButtonSw;
            }
        }

        /// <summary>
        /// Replies from other IPs are ignored. Commands 0x01 and 0x02 enable the stop button, 0x03
        /// disables it, and every other listed code is accepted without effect. e.Obj must be a
        /// UsbPlayItem2, or the cast throws.
        /// </summary>
        private void DevManager_USBPlayStatusGetted(object sender, NetEventArgs e)
        {
            if (DevManager.CurrentDevice == null) return;
            if (e.Ip.Equals(DevManager.CurrentDevice.Ip))
            {
                UsbPlayItem2 item = (UsbPlayItem2) e.Obj;
                switch (item.cmd)
                {
                    case 0x01:
                        checkedButton4.Enabled = true;
                        break;
                    case 0x02:
                        checkedButton4.Enabled = true;
                        break;
                    case 0x03:
                        checkedButton4.Enabled = false;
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
                }
            }
        }

        /// <summary>
        /// UpdatePlayData calls this with null arguments, so it reads only DevManager state.
        /// </summary>
        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            if (DevManager.CurrentDevice != null)
            {
                _recButtonTim.Start();
                GetUsbStatus();
            }
        }

        /// <summary>
        /// Sends a UsbPlayItem with cmd 0xe2 to the current device's IP. It does nothing when no
        /// device is selected.
        /// </summary>
        public void GetUsbStatus()
        {
            if (DevManager.CurrentDevice == null) return;
            UsbPlayItem item = new UsbPlayItem {cmd = 0xe2};
            Protocal.PlayUsbPlayList(DevManager.CurrentDevice.Ip, item);
        }
        #endregion

        #region 鼠标按下控件，进入此窗口

        /// <summary>
        /// Right clicks and clicks on the MIX button do not switch views. Any other press sets the
        /// input number to 16, tells MainView to open the "play" view, and marks this panel
        /// selected.
        /// </summary>
        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            if (sender == radioCheckButton6 || e.Button == MouseButtons.Right)
                return;
            CurrentIoView.CurrentInNumber = 16;
            MainView mw = ViewCollection.GetView<MainView>();
            mw.SetBtnPanel("All", false);
            mw.OpenView("play");
            IsSelected = true;
            base.OnControlAndChild_MouseDown(sender, e);
        }
        #endregion

        #region 绑定数值

        /// <summary>
        /// Every assignment, including assigning the same object again, rebinds through
        /// UpdateParam.
        /// </summary>
        public PlayViewData PlayViewData
        {
            get { return _playViewData; }
            set
            {
                _playViewData = value;
                UpdateParam();
            }
        }

        private void UnBindValue()
        {
        }

        /// <summary>
        /// The single ChanGain value is bound to the knob, the text box and the track bar, so all
        /// three show one number. Each handler is removed before it is added, so repeated calls
        /// with the same data leave one subscription each. The handlers are then run once to sync
        /// the buttons. Run order matters: PlayListChanged runs after both mount handlers, so it
        /// decides the final state of buttons 1 to 3.
        /// </summary>
        public void UpdateParam()
        {
            if (_playViewData != null)
            {
                turnKnob1.Value = _playViewData.ChanGain;
                myTextBox_Gain.Value = _playViewData.ChanGain;
                levelTrackBar_gain.Value = _playViewData.ChanGain;
                checkedButton3.Value = _playViewData.Playpau;
                checkedButton1.Value = _playViewData.Nextbtn;
                checkedButton2.Value = _playViewData.Prebtn;
                checkedButton4.Value = _playViewData.Stopbtn;

                _playViewData.ChanGain.PropertyChanged -= ChanGain_PropertyChanged;
                _playViewData.Stopbtn.PropertyChanged -= stopbtn_click;
                _playViewData.RecordEnabled[0].PropertyChanged -= IsUsbMount;
                _playViewData.UsbMountstatus[0].PropertyChanged -= IsUsbMount2;
                _playViewData.IsPlayListEmpty.PropertyChanged -= PlayListChanged;
                _playViewData.ChanGain.PropertyChanged += ChanGain_PropertyChanged;
                _playViewData.Stopbtn.PropertyChanged += stopbtn_click;
                _playViewData.RecordEnabled[0].PropertyChanged += IsUsbMount;
                _playViewData.UsbMountstatus[0].PropertyChanged += IsUsbMount2;
                _playViewData.IsPlayListEmpty.PropertyChanged += PlayListChanged;

                IsUsbMount(null, null);
                IsUsbMount2(null, null);
                PlayListChanged(null, null);
                OnTimedEvent(null, null);
                ChanGain_PropertyChanged(null, null);
            }
        }

        /// <summary>
        /// Mirrors ChanGain into Chan2Gain, so the second channel gain follows every change to the
        /// first.
        /// </summary>
        private void ChanGain_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            _playViewData.Chan2Gain.Value = _playViewData.ChanGain.Value;
        }

        /// <summary>
        /// With no current device, nothing changes. RecordEnabled[0] true starts the timer and
        /// enables buttons 1 to 3; false disables all four.
        /// </summary>
        private void IsUsbMount(object sender, PropertyChangedEventArgs e)
        {
            if (DevManager.CurrentDevice != null)
                if (_playViewData.RecordEnabled[0].Value)
                {
                    _recButtonTim.Start();
                    checkedButton1.Enabled = true;
                    checkedButton2.Enabled = true;
                    checkedButton3.Enabled = true;
                }
                else
                {
                    checkedButton1.Enabled = false;
                    checkedButton2.Enabled = false;
                    checkedButton3.Enabled = false;
                    checkedButton4.Enabled = false;
                }
        }

        /// <summary>
        /// A mounted state only starts the timer and does not enable buttons. An unmounted state
        /// disables all four.
        /// </summary>
        private void IsUsbMount2(object sender, PropertyChangedEventArgs e)
        {
            if (DevManager.CurrentDevice != null)
                if (_playViewData.UsbMountstatus[0].Value)
                {
                    _recButtonTim.Start();
                }
                else
                {
                    checkedButton1.Enabled = false;
                    checkedButton2.Enabled = false;
                    checkedButton3.Enabled = false;
                    checkedButton4.Enabled = false;
                }
        }

        private void stopbtn_click(object sender, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Parent must already be set, since this hides the parent container when the module
        /// reports no USB. Assigning PlayViewData binds the controls before the login path starts
        /// the timer and requests USB status.
        /// </summary>
        public void UpdatePlayData()
        {
            Parent.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB;
            PlayViewData = ((PlayViewData) ViewDataService.GetViewData(typeof(PlayViewData)));
            this.DevManager_DeviceLogined(null, null);
        }

        #endregion
    }
}
