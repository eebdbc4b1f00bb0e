/*
 * Shows USB playback state for the currently selected device in a small panel with a file name, an
 * elapsed time, a tape image, a play button and a stop button. Assigning view data, through
 * UsbrViewData, ViewData or UpdateUsbData, runs UpdateParam. UpdateParam binds the labels and
 * buttons to that data and subscribes to device-manager events and mount-status changes. Incoming
 * status packets, device logoff and mount changes then set the button enabled states, the image
 * and the time text, which TimetoString formats. The play and stop clicks are forwarded to the
 * view registered as "USBView". The static FirstPacket flag is shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Ixdenex.gui;
using Ixdenex.bas.NetData;
using Ixdenex.gui.UserControls;

using Ixdenex.bas.Manager;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.app.Service;
using Ixdenex.app.Configuration;

namespace Ixdenex.app.View.SimpleView
{
    public class UsbRecView : BaseView
    {
        /// <summary>
        /// Shared by every instance and cleared by the first progress packet. Nothing here sets it
        /// back to true, so only the first packet after startup forces the play button into the
        /// checked state.
        /// </summary>
        public static Boolean FirstPacket = true;
        #region Data Fields
        /// <summary>
        /// Backing store for UsbrViewData. It stays null until view data is assigned. The event
        /// handlers read it without a check, and they are only subscribed from UpdateParam once it
        /// is non-null.
        /// </summary>
        private UsbRecViewData _usbrViewData;

        #endregion

        #region Constructors and Destructors
        private MyLabel myLabel1;
        private MyLabel myLabel2;
        /// <summary>
        /// Stop button, placed in the right half of the panel.
        /// </summary>
        private CheckedButton checkedButton1;
        private Timer timer1;
        /// <summary>
        /// Play button, placed in the left half. It is the only control whose checked state the
        /// status packets change.
        /// </summary>
        private CheckedButton checkedButton2;
        private GifBox pictureBox1;
        private NotifyValue<bool>[] _recEnabled = new NotifyValue<bool>[2];
        private NotifyValue<uint> _recValued = new NotifyValue<uint>();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls, sets Ratio, hooks the play button's double click, and then replaces
        /// the designer back color with the configured one when the config string has three parts.
        /// </summary>
        public UsbRecView()
            : base(EViewType.InView, true)
        {
            InitializeComponent();
            // The float casts matter, because integer division would give 0 instead of 0.548.
            this.Ratio = (float)548 / (float)1000;
            // Double click is attached here rather than in InitializeComponent. Like the single
            // click, it forwards to UsbView.
            this.checkedButton2.DoubleClick += new EventHandler(checkedButton2_DClick);
            // Config is "r,g,b". With fewer than three parts the designer color stays. A
            // non-numeric part throws FormatException, and a value outside 0-255 throws
            // ArgumentException.
            string[] param = DeviceConfig.SysConfig.OutViewColor.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            if (param.Length < 3)
                return;

            this.BackColor = Color.FromArgb(Convert.ToInt32(param[0]), Convert.ToInt32(param[1]), Convert.ToInt32(param[2]));
           
        }

        private void UsbRecView_Resize(object sender, EventArgs e)
        {
            // Positions scale from the designer height of 365. At height 730 the ratio is 2, so
            // myLabel1.Top is 112.
            float ratio = this.Height / (float)365;
            // Horizontal positions are recomputed from the current width to keep each control
            // centered. Only the tops are scaled by ratio.
            this.myLabel1.Left = (this.Width - this.myLabel1.Width) / 2;
            this.myLabel1.Top = (int)(ratio * 56);
            this.myLabel2.Left = (this.Width - this.myLabel2.Width) / 2;
            this.myLabel2.Top = (int)(ratio * 111);
            this.pictureBox1.Left = (this.Width - this.pictureBox1.Width) / 2;
            this.pictureBox1.Top = (int)(ratio * 193);
            // Play is centered in the left half of the panel.
            this.checkedButton2.Left = (this.Width / 2 - this.checkedButton2.Width) / 2;
            this.checkedButton2.Top = (int)(ratio * 308);
            // Stop is centered in the right half of the panel.
            this.checkedButton1.Left = (this.Width / 2 - this.checkedButton1.Width) / 2 + this.Width / 2;
            this.checkedButton1.Top = (int)(ratio * 308);
        }

        /// <summary>
        /// Every assignment runs UpdateParam, even when the same object is assigned again, so
        /// controls are rebound and handlers resubscribed each time.
        /// </summary>
        public UsbRecViewData UsbrViewData
        {
            get { return _usbrViewData; }
            set
            {
                _usbrViewData = value;
                UpdateParam();
            }
        }

        public override void SetView(EViewType inOrOut)
        {
            base.SetView(inOrOut);
            // Here the color comes from ConfigHelper.GetColor on the same config string that the
            // constructor parses itself.
            this.BackColor = bas.Helper.ConfigHelper.GetColor(DeviceConfig.SysConfig.OutViewColor);
        }

        public override void Init()
        {
            base.Init();
        }

        /// <summary>
        /// Restores the play button's normal image pair when the pointer leaves.
        /// checkbtn2_mousemove swaps in the hover pair.
        /// </summary>
        private void checkbtn2_mouseleave(object sender, EventArgs e)
        {
            this.checkedButton2.UnCheckedBackPic = Properties.Resources.USB_0012;
            this.checkedButton2.CheckedBackPic = Properties.Resources.USB_0013;
        }

        private void checkbtn2_mousemove(object sender, MouseEventArgs e)
        {
            this.checkedButton2.UnCheckedBackPic = Properties.Resources.USB_124;
            this.checkedButton2.CheckedBackPic = Properties.Resources.USB_131;
        }

        /// <summary>
        /// The stop button uses one image for both checked and unchecked, so its hover look does
        /// not depend on its checked state.
        /// </summary>
        private void checkbtn1_mouseleave(object sender, EventArgs e)
        {
            this.checkedButton1.UnCheckedBackPic = Properties.Resources.USB_11;
            this.checkedButton1.CheckedBackPic = Properties.Resources.USB_11;
        }

        private void checkbtn1_mousemove(object sender, MouseEventArgs e)
        {
            this.checkedButton1.UnCheckedBackPic = Properties.Resources.USB2_11;
            this.checkedButton1.CheckedBackPic = Properties.Resources.USB2_11;
        }

        /// <summary>
        /// The setter casts, so an IViewData of another type throws InvalidCastException. A null
        /// passes the cast, and UpdateParam then does nothing.
        /// </summary>
        public override IViewData ViewData
        {
            get
            {
                return this.UsbrViewData;
            }
            set
            {
                this.UsbrViewData = (UsbRecViewData)value;
            }
        }



        private void DevManager_USBPlayStatusGetted(object sender, NetEventArgs e)
        {
            // With no device selected there is no IP to match, so every packet is dropped.
            if (DevManager.CurrentDevice == null) return;

            // Packets from any other device on the network are ignored.
            if (e.Ip.Equals(DevManager.CurrentDevice.Ip))
            {
                // Throws InvalidCastException if the payload is not a UsbPlayItem2.
                UsbPlayItem2 item = (UsbPlayItem2)e.Obj;
                // Commands 0x01 to 0x06, 0x40 and 0x41 are matched but change nothing. Only 0x81,
                // 0x82 and 0x83 update the panel.
                switch (item.cmd)
                {
                    case 0x01://播放全部
                        break;
                    case 0x02://播放指定文件
                        break;
                    case 0x03://播放
                        break;
                    case 0x04://暂停
                        break;
                    case 0x05://快进
                        break;
                    case 0x06://快退
                        break;
                    case 0x40://停止
                        break;
                    case 0x41://全部停止
                        break;
                    case 0x81:
                        // For command 0x81 the message tag picks the branch. Tags 0x20 to 0x22 are
                        // ignored, and any other tag is treated as a progress update.
                        switch (e.MsgTag)
                        {
                            case 0x20://快进
                                break;
                            case 0x21://快退
                                break;
                            case 0x22://快停
                                break;
                            default:
                                // An all-ones lpos only unchecks play and returns. The file name,
                                // time and button enabled state keep their last values.
                                if (item.lpos == 0xFFFFFFFF)
                                {
                                    checkedButton2.Checked = false;
                                    return;
                                }
                                // Checks play once so the button shows that playback is running.
                                // Later packets leave the checked state to the user.
                                if (FirstPacket)
                                {
                                    this.checkedButton2.Checked = true;
                                    FirstPacket = false;
                                }

                                this.checkedButton2.Enabled = true;
                                this.checkedButton1.Enabled = true;
                                this.pictureBox1.Image = Ixdenex.app.Properties.Resources.USB_cidai;
                                // The integer division by 1000 makes this whole seconds for
                                // TimetoString. An fpos of 125000 becomes 125 and shows as
                                // 00:02:05.
                                _usbrViewData.Toltime.Value = (int)(item.fpos / 1000);
                               
                                _usbrViewData.RecordTime.Value = TimetoString(_usbrViewData.Toltime.Value);
                                // The whole file byte array is decoded, so any zero bytes in it
                                // become NUL characters in the displayed name.
                                _usbrViewData.RecordName.Value = Encoding.UTF8.GetString(item.file);
                                break;
                        }

                        break;
                    case 0x82://回放状态
                        // Only lpos 3 is acted on. It unchecks play, re-enables both buttons,
                        // shows the idle image and refreshes the time and name.
                        if (item.lpos == 0x03)
                        {
                          
                            checkedButton2.Checked = false;
                            this.checkedButton2.Enabled = true;
                            this.checkedButton1.Enabled = true;
                            this.pictureBox1.Image = Ixdenex.app.Properties.Resources.USB_cidai2;
                            _usbrViewData.Toltime.Value = (int)(item.fpos / 1000);
                            _usbrViewData.RecordTime.Value = TimetoString(_usbrViewData.Toltime.Value);
                            _usbrViewData.RecordName.Value = Encoding.UTF8.GetString(item.file);
                        }
                        break;
                    // Clears the name and time and disables stop. The play button's state is left
                    // as it was.
                    case 0x83:
                        _usbrViewData.Toltime.Value = 0;
                        _usbrViewData.RecordTime.Value = TimetoString(_usbrViewData.Toltime.Value);
                        _usbrViewData.RecordName.Value = "";
                        this.checkedButton1.Enabled = false;
                        break;
                    default:
                        break;
                }

            }
        }

        /// <summary>
        /// Not filtered by IP, so any device going offline resets this panel. It is only subscribed
        /// once view data exists, so _usbrViewData is set here.
        /// </summary>
        void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // Both buttons are disabled here. Only the status and mount handlers enable them
            // again.
            this.checkedButton2.Enabled = false;
            this.checkedButton1.Enabled = false;
            this.pictureBox1.Image = Ixdenex.app.Properties.Resources.USB_cidai2;
            UsbrViewData.RecordEnabled[0].Value = false;
            _usbrViewData.Toltime.Value = 0;
            _usbrViewData.RecordTime.Value = TimetoString(_usbrViewData.Toltime.Value);
            _usbrViewData.RecordName.Value = "";
        }

        private void UnBindValue()
        {

        }

        /// <summary>
        /// Chooses the image from RecStatus, binds the two labels and two buttons to the view
        /// data's values, and then resubscribes every handler. Nothing happens while no view data
        /// is set.
        /// </summary>
        public void UpdateParam()
        {

            if (UsbrViewData != null)
            {

                // A RecStatus of 1 shows USB_cidai and any other value shows USB_cidai2, the same
                // rule that RecStatus_changed applies later.
                this.pictureBox1.Image = UsbrViewData.RecStatus.Value == 1 ? Ixdenex.app.Properties.Resources.USB_cidai : Ixdenex.app.Properties.Resources.USB_cidai2;

                myLabel1.Value = UsbrViewData.RecordName;

                checkedButton2.Value = UsbrViewData.Rec;

                myLabel2.Value = UsbrViewData.RecordTime;

                checkedButton1.Value = UsbrViewData.Stop;

                // Every handler is removed before it is added, so calling UpdateParam again keeps
                // one subscription per view. Removing a handler that was never attached does
                // nothing.
                UsbrViewData.RecStatus.PropertyChanged -= RecStatus_changed;
                // Removing through a new delegate still detaches the earlier one, because delegate
                // equality compares the target object and method.
                DevManager.UsbPlayStatusGetted -= new EventHandler<NetEventArgs>(DevManager_USBPlayStatusGetted);
                DevManager.DeviceLogoff -= DevManager_DeviceLogoff;
                UsbrViewData.RecordEnabled[0].PropertyChanged -= this.IsUsbMount;
                // Only index 0 of RecordEnabled and of UsbMountstatus is watched by this view.
                UsbrViewData.UsbMountstatus[0].PropertyChanged -= this.IsUsbMount2;


                UsbrViewData.RecStatus.PropertyChanged += RecStatus_changed;
                DevManager.UsbPlayStatusGetted += new EventHandler<NetEventArgs>(DevManager_USBPlayStatusGetted);
                DevManager.DeviceLogoff += DevManager_DeviceLogoff;
                UsbrViewData.RecordEnabled[0].PropertyChanged += this.IsUsbMount;
                UsbrViewData.UsbMountstatus[0].PropertyChanged += IsUsbMount2;
            }
        }

        /// <summary>
        /// Ignores which property name changed and rereads RecStatus on every notification.
        /// </summary>
        private void RecStatus_changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (UsbrViewData.RecStatus.Value == 1)
                this.pictureBox1.Image = Ixdenex.app.Properties.Resources.USB_cidai;
            else
                this.pictureBox1.Image = Ixdenex.app.Properties.Resources.USB_cidai2;
        }

        /// <summary>
        /// Reacts to RecordEnabled[0]. Unlike IsUsbMount2, losing the stick here leaves the name
        /// and time as they were.
        /// </summary>
        void IsUsbMount(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {

            // Mount changes are ignored while no device is selected.
            if (DevManager.CurrentDevice != null)
            {
                // A mounted stick enables play only. Stop waits for a progress or playback packet.
                if (UsbrViewData.RecordEnabled[0].Value)//有USB
                {

                    // Stop stays as it was. A status packet enables it.
                    this.checkedButton2.Enabled = true;
                }
                else//为一直连接默认有USB，修改显示时检查USB状态
                {
                    this.checkedButton1.Enabled = false;
                    this.checkedButton2.Enabled = false;
                }
            }
        }

        void IsUsbMount2(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (DevManager.CurrentDevice != null)
            {
                // When the stick goes away, the name and time are cleared as well as both buttons
                // disabled.
                if (UsbrViewData.UsbMountstatus[0].Value)//播放时拔USB
                {

                    // As in IsUsbMount, a mounted stick enables only play.
                    this.checkedButton2.Enabled = true;
                }
                else//为一直连接默认有USB，修改显示时检查USB状态
                {
                    this._usbrViewData.Toltime.Value = 0;
                    _usbrViewData.RecordTime.Value = TimetoString(_usbrViewData.Toltime.Value);
                    _usbrViewData.RecordName.Value = "";
                    this.checkedButton1.Enabled = false;
                    this.checkedButton2.Enabled = false;
                }
            }
        }

        public void UpdateUsbData()
        {
            // Assigning through the property runs UpdateParam, which rebinds the controls and
            // handlers.
            UsbrViewData = (UsbRecViewData)ViewDataService.GetViewData(typeof(UsbRecViewData), 0, EViewType.InView, 0);
        }


        /// <summary>
        /// Prints the hour, minute and second parts as two digits each, so 3725 gives 01:02:05.
        /// </summary>
        private String TimetoString(int ttime)
        {
            // TimeSpan carries extra seconds into minutes and hours, but Hours drops whole days.
            // So 90000 seconds (25 h) shows as 01:00:00.
            TimeSpan ts = new TimeSpan(0, 0, ttime);
            return string.Format("{0:D2}:{1:D2}:{2:D2}", ts.Hours, ts.Minutes, ts.Seconds);
        }
        #endregion

        #region Methods


        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        private void checkedButton2_Click(object sender, EventArgs e)
        {

        }

        private void checkedButton2_DClick(object sender, EventArgs e)
        {
            // The commands themselves are sent by the view registered as "USBView". This panel
            // only forwards its clicks there.
            UsbView view = ViewCollection.GetView<UsbView>("USBView");
            // A view registered as "USBView" must exist when this runs, since the result is used
            // directly.
            view.checkedButton2_DClick(sender, e);
        }

        /// <summary>
        /// Single click on play goes to UsbView.checkedButton2_Click. The checked state shown here
        /// is set by the status packets, not by this forward.
        /// </summary>
        private void checkedButton2_Click_1(object sender, EventArgs e)
        {
            UsbView view = ViewCollection.GetView<UsbView>("USBView");
            view.checkedButton2_Click(sender, e);
        }

        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click is swallowed so the base mouse-down handling never runs for it.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
                return;
            base.OnControlAndChild_MouseDown(sender, e);
        }

        private void checkedButton1_Click(object sender, EventArgs e)
        {
            UsbView view = ViewCollection.GetView<UsbView>("USBView");
            // The stop button maps to UsbView's checkedButton4_Click, a handler with a different
            // name from this view's own.
            view.checkedButton4_Click(sender, e);
        }
        #endregion


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns timer1, so disposing the container also releases the timer.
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
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.checkedButton2 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton1 = new Ixdenex.gui.UserControls.CheckedButton();
            this.myLabel2 = new Ixdenex.gui.UserControls.MyLabel();
            this.myLabel1 = new Ixdenex.gui.UserControls.MyLabel();
            this.pictureBox1 = new Ixdenex.gui.UserControls.GifBox();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // checkedButton2
            // 
            this.checkedButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton2.Checked = false;
            this.checkedButton2.CheckedBackPic = Ixdenex.app.Properties.Resources.usbbtn2;
            this.checkedButton2.CheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton2.CheckText = "";
            this.checkedButton2.ControlId = ((ushort)(0));
            this.checkedButton2.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton2.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton2.Enabled = false;
            this.checkedButton2.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton2.ForeColor = System.Drawing.Color.Black;
            this.checkedButton2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton2.IsAutoSpiltStretchGb = true;
            this.checkedButton2.IsChangeMvColor = false;
            this.checkedButton2.IsExternalPaint = false;
            this.checkedButton2.IsSetp = false;
            this.checkedButton2.LinkControlId = ((ushort)(0));
            this.checkedButton2.Location = new System.Drawing.Point(66, 308);
            this.checkedButton2.MyText = "";
            this.checkedButton2.Name = "checkedButton2";
            this.checkedButton2.ShowCheckedPic = true;
            this.checkedButton2.ShowMytext = false;
            this.checkedButton2.ShowPic = true;
            this.checkedButton2.ShowRound = false;
            this.checkedButton2.ShowText = false;
            this.checkedButton2.Size = new System.Drawing.Size(35, 25);
            this.checkedButton2.TabIndex = 7;
            this.checkedButton2.TabStop = false;
            this.checkedButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton2.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton2.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton2.UnCheckedBackPic = Ixdenex.app.Properties.Resources.usbbtn1;
            this.checkedButton2.UnCheckedColor = System.Drawing.Color.White;
            this.checkedButton2.UnCheckText = "";
            this.checkedButton2.UnEnabledColor = System.Drawing.Color.Silver;
            this.checkedButton2.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.checkedButton2.UnEnablePic = Ixdenex.app.Properties.Resources.usbbtn1;
            this.checkedButton2.UnEnableText = "";
            this.checkedButton2.Click += new System.EventHandler(this.checkedButton2_Click_1);
            // 
            // checkedButton1
            // 
            this.checkedButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton1.Checked = false;
            this.checkedButton1.CheckedBackPic = Ixdenex.app.Properties.Resources.usbbtn4;
            this.checkedButton1.CheckedColor = System.Drawing.Color.White;
            this.checkedButton1.CheckText = "";
            this.checkedButton1.ControlId = ((ushort)(0));
            this.checkedButton1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton1.Enabled = false;
            this.checkedButton1.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton1.ForeColor = System.Drawing.Color.Red;
            this.checkedButton1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton1.IsAutoSpiltStretchGb = true;
            this.checkedButton1.IsChangeMvColor = false;
            this.checkedButton1.IsExternalPaint = false;
            this.checkedButton1.IsSetp = false;
            this.checkedButton1.LinkControlId = ((ushort)(0));
            this.checkedButton1.Location = new System.Drawing.Point(99, 308);
            this.checkedButton1.MyText = "停止";
            this.checkedButton1.Name = "checkedButton1";
            this.checkedButton1.ShowCheckedPic = true;
            this.checkedButton1.ShowMytext = false;
            this.checkedButton1.ShowPic = true;
            this.checkedButton1.ShowRound = false;
            this.checkedButton1.ShowText = false;
            this.checkedButton1.Size = new System.Drawing.Size(35, 25);
            this.checkedButton1.TabIndex = 2;
            this.checkedButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton1.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton1.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton1.UnCheckedBackPic = Ixdenex.app.Properties.Resources.usbbtn3;
            this.checkedButton1.UnCheckedColor = System.Drawing.Color.White;
            this.checkedButton1.UnCheckText = "";
            this.checkedButton1.UnEnabledColor = System.Drawing.Color.Silver;
            this.checkedButton1.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.checkedButton1.UnEnablePic = Ixdenex.app.Properties.Resources.usbbtn3;
            this.checkedButton1.UnEnableText = null;
            this.checkedButton1.Click += new System.EventHandler(this.checkedButton1_Click);
            // 
            // myLabel2
            // 
            this.myLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(14)))), ((int)(((byte)(24)))));
            this.myLabel2.ControlId = ((ushort)(0));
            this.myLabel2.CurrentValue = null;
            this.myLabel2.FocusBorderColor = System.Drawing.Color.Black;
            this.myLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel2.ForeColor = System.Drawing.Color.White;
            this.myLabel2.IsExternalPaint = false;
            this.myLabel2.IsSetp = false;
            this.myLabel2.LinkControlId = ((ushort)(0));
            this.myLabel2.Location = new System.Drawing.Point(48, 111);
            this.myLabel2.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.myLabel2.MyCursor = System.Windows.Forms.Cursors.Default;
            this.myLabel2.MyText = "00:00:00";
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(98, 37);
            this.myLabel2.TabIndex = 1;
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel1
            // 
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.ControlId = ((ushort)(0));
            this.myLabel1.CurrentValue = null;
            this.myLabel1.FocusBorderColor = System.Drawing.Color.Black;
            this.myLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel1.ForeColor = System.Drawing.Color.White;
            this.myLabel1.IsExternalPaint = true;
            this.myLabel1.IsSetp = false;
            this.myLabel1.LinkControlId = ((ushort)(0));
            this.myLabel1.Location = new System.Drawing.Point(3, 56);
            this.myLabel1.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.myLabel1.MyCursor = System.Windows.Forms.Cursors.Default;
            this.myLabel1.MyText = "";
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(192, 24);
            this.myLabel1.TabIndex = 1;
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = null;
            this.pictureBox1.Location = new System.Drawing.Point(35, 193);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(126, 81);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.Text = "gifBox1";
            // 
            // UsbRecView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(74)))), ((int)(((byte)(104)))));
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.checkedButton2);
            this.Controls.Add(this.checkedButton1);
            this.Controls.Add(this.myLabel2);
            this.Controls.Add(this.myLabel1);
            this.IsShowTitle = true;
            this.Name = "UsbRecView";
            this.Size = new System.Drawing.Size(200, 365);
            this.Title = "录制";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
