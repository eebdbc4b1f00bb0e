/*
 * A small telephone panel that shows the current call with a ring picture and two buttons, and
 * mirrors gain, mute and mix values from a TelQicViewData into its controls. Status notifications
 * and status query results raised by TelView update _curCallinfo and the shared
 * TelView.TelCallState, and they switch the picture and which buttons are enabled. The accept
 * button and the reject/hang-up button raise static events that carry that call's session id.
 * Assigning TelQViewData, directly or through ViewData or UpdateData, refreshes the controls
 * through UpdateParam.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.app.View.SimpleView.CollectionView;
using Ixdenex.bas;
using Ixdenex.bas.Configuration;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    public partial class TelQicView : BaseView
    {
        /// <summary>
        /// Call that the button handlers act on; it is assigned only by TelStatusHandle and
        /// TelGetStatusHandle.
        /// </summary>
        private CallInfo _curCallinfo;
        [ToolboxItem(false)]
        public TelQicView()
        {
            // InitializeComponent has to run first, because UiInit and the event handlers touch
            // controls it creates.
            InitializeComponent();
            UiInit();
            Service.CurrentIoView.InOrOutChannelChange += UpdateAllMixerData;
            MouseEnter += TelViewMouseEnter;
            MouseLeave += TelViewMouseLeave;
            RegistEvent();
            Resize += TelQicView_Resize;
        }

        /// <summary>
        /// Moves two controls in proportion to the height the layout was designed at (233). For
        /// example, at Height 466 the scale is 2, so gifBox1.Top becomes 124 and
        /// radioCheckButtonM1.Top becomes 60. The other controls keep their positions.
        /// </summary>
        void TelQicView_Resize(object sender, EventArgs e)
        {
            var scale = Height / 233f;
            this.gifBox1.Top = (int)(62 * scale);
            this.radioCheckButtonM1.Top = (int)(30*scale);
        }

        private TelQicViewData _telQViewData;

        public TelQicViewData TelQViewData
        {
            get { return _telQViewData; }
            set
            {
                // The setter always calls UpdateParam, so assigning data refreshes the controls at
                // once; null is stored but leaves the controls as they were.
                _telQViewData = value;
                UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get { return TelQViewData; }
            // This is a direct cast, so a value of another view-data type throws
            // InvalidCastException.
            set { TelQViewData = (TelQicViewData)value; }
        }

        public delegate void TelPressKey(string num, ushort msgNum);
        public delegate void TelReq(ushort num);
        /// <summary>
        /// These events are static, so every panel instance raises the same events; handlers
        /// receive the session id as a ushort.
        /// </summary>
        public static event TelReq TelAccpectEvent;
        public static event TelReq TelHandupEvent;
        public static event TelReq TelRejectEvent;

        private void UiInit()
        {
            // Replaces the two designer points (-72, 12) with nine marks on both track bars.
            levelTrackBar_Gain.DividedPoints = new[] { -7200, -3600, -1200, -800, -400, 0, 400, 800, 1200 };
            levelTrackBar1.DividedPoints = new[] { -7200, -3600, -1200, -800, -400, 0, 400, 800, 1200 };

            // ChangeLanguage sets these two labels again when the language changes.
            TelLblIn.MyText = Resources.AllMixerView_Input;
            TelLblOut.MyText = Resources.AllMixerView_Output;
        }

        private void InitStatus()
        {

        }

        private void RegistEvent()
        {
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            DevManager.DeviceLogined += DevManager_DeviceLogined;
            TelView.TelDialResEvent += TelDialHandle;
            TelView.TelAcceptResEvent += TelAcceptHandle;
            TelView.TelRejectResEvent += TelRejectHandle;
            TelView.TelHandupResEvent += TelHandupHandle;
            TelView.TelPressKeyResEvent += TelPressKeyHandle;
            TelView.TelStatusResEvent += TelGetStatusHandle;
            TelView.TelStatusNotifyResEvent += TelStatusHandle;
        }

        private void TelDialHandle(NetEventArgs telResArgs)
        {

        }

        private void TelAcceptHandle(NetEventArgs telResArgs)
        {
        }

        private void TelPressKeyHandle(NetEventArgs telResArgs)
        {

        }

        private void TelStatusHandle(NetEventArgs e)
        {
            // Only successful notifications from the current device's IP change the panel.
            // _curCallinfo is assigned here and by the status query handler, and the click handlers act on it.
            if (e.Result == StrCode.CMD_SUCCESS && e.Ip.Equals(DevManager.CurrentDevice.Ip))
            {
                _curCallinfo = (CallInfo)e.Obj;
                // The shared TelView state is updated for every state. Other states leave the
                // buttons and the picture unchanged.
                TelView.TelCallState = _curCallinfo.callState;
                // Idle disables both buttons, Ring enables both, and Talking enables only
                // checkedButton3, which then hangs up.
                switch (_curCallinfo.callState)
                {
                    case CallState.CallStateIdle:
                        {
                            checkedButton2.Enabled = false;
                            checkedButton3.Enabled = false;
                            gifBox1.Image = Resources.ring;
                            break;
                        }
                    case CallState.CallStateRing:
                        {
                            checkedButton2.Enabled = true;
                            checkedButton3.Enabled = true;
                            gifBox1.Image = Resources.ring2;
                            break;
                        }
                    case CallState.CallStateTalking:
                        {
                            checkedButton2.Enabled = false;
                            checkedButton3.Enabled = true;
                            gifBox1.Image = Resources.ring3;
                            break;
                        }
                }
            }
        }

        private void TelGetStatusHandle(NetEventArgs e)
        {
            // The entries are applied in order, so the last one decides the final buttons and
            // TelCallState. An empty array changes nothing. This handler also updates
            // _curCallinfo.
            if (e.Result != StrCode.CMD_SUCCESS || !e.Ip.Equals(DevManager.CurrentDevice.Ip))
                return;
            var callInfos = (CallInfo[])e.Obj;
            // A null array returns before _curCallinfo or the buttons are touched.
            if (callInfos == null)
                return;
            // For example, an array [Ring, Idle] ends with both buttons disabled, the ring
            // picture, and _curCallinfo pointing at the Idle entry.
            foreach (var callInfo in callInfos)
            {
                _curCallinfo = callInfo;
                TelView.TelCallState = callInfo.callState;
                // Uses the same state-to-button mapping as TelStatusHandle.
                switch (callInfo.callState)
                {
                    case CallState.CallStateIdle:
                        {
                            checkedButton2.Enabled = false;
                            checkedButton3.Enabled = false;
                            gifBox1.Image = Resources.ring;
                            break;
                        }
                    case CallState.CallStateRing:
                        {
                            checkedButton2.Enabled = true;
                            checkedButton3.Enabled = true;
                            gifBox1.Image = Resources.ring2;
                            break;
                        }
                    case CallState.CallStateTalking:
                        {
                            checkedButton2.Enabled = false;
                            checkedButton3.Enabled = true;
                            gifBox1.Image = Resources.ring3;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Unlike the status handlers, this does not compare e.Ip with the current device, and it
        /// leaves _curCallinfo unchanged, so that field still holds the last reported call.
        /// </summary>
        private void TelRejectHandle(NetEventArgs e)
        {
            if (e.Result == StrCode.CMD_SUCCESS)
            {
                checkedButton2.Enabled = false;
                checkedButton3.Enabled = false;
                gifBox1.Image = Resources.ring;
                TelView.TelCallState = CallState.CallStateIdle;
            }
        }

        /// <summary>
        /// Resets the panel to idle in the same way as TelRejectHandle; failed results change
        /// nothing.
        /// </summary>
        private void TelHandupHandle(NetEventArgs e)
        {
            if (e.Result == StrCode.CMD_SUCCESS)
            {
                checkedButton2.Enabled = false;
                checkedButton3.Enabled = false;
                gifBox1.Image = Resources.ring;
                TelView.TelCallState = CallState.CallStateIdle;
            }
        }

        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
        }

        /// <summary>
        /// Resets the buttons and the picture, but TelView.TelCallState and _curCallinfo keep their
        /// last values.
        /// </summary>
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            checkedButton2.Enabled = false;
            checkedButton3.Enabled = false;
            gifBox1.Image = Resources.ring;
        }

        public void UpdateTelData()
        {
            // Shows or hides the parent container, not this control, so it needs a parent to be
            // set.
            Parent.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL;
        }

        public void UpdateAllMixerData(object sender, EventArgs e)
        {
        }

        private void TelViewMouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void TelViewMouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        public override void ChangeLanguage()
        {
            // Layout is suspended while the three labels change, and the base class handles the
            // rest after that.
            SuspendLayout();
            this.myTextBox_ChnnName.MyText = Resources.TEL_Title;
            this.TelLblIn.MyText = Resources.AllMixerView_Input;
            
            TelLblOut.MyText = Resources.AllMixerView_Output;
            ResumeLayout();
            base.ChangeLanguage();
        }

        private void UnBindValue()
        {
            
        }

        public void UpdateParam()
        {
            if (_telQViewData != null)
            {
                this.radioCheckButtonM1.Value = _telQViewData.InMute;
                this.radioCheckButtonM2.Value = _telQViewData.OutMute;
                // The same input and output gain values go to both the track bar and the text box
                // of each channel.
                this.levelTrackBar_Gain.Value = _telQViewData.inChanGain;
                this.levelTrackBar1.Value = _telQViewData.outChanGain;
                this.myTextBox_Gain.Value = _telQViewData.inChanGain;
                this.myTextBox1.Value = _telQViewData.outChanGain;
                
                // The mix flags are crossed: InMix is indexed by the current output number and
                // OutMix by the current input number. Both numbers must be valid indexes into
                // these arrays.
                this.radioCheckButton6.Value = _telQViewData.InMix[Service.CurrentIoView.CurrentOutNumber];
                this.checkedButton1.Value = _telQViewData.OutMix[Service.CurrentIoView.CurrentInNumber];
            }
        }

        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            // Right clicks and clicks on radioCheckButton6 do not select the panel or open the
            // telephone view.
            if (e.Button == MouseButtons.Right || sender == this.radioCheckButton6)
                return;
            base.OnControlAndChild_MouseDown(sender, e);
            // Fixed channel numbers are set before the view opens. UpdateParam uses them later to
            // index the mix arrays.
            Service.CurrentIoView.CurrentInNumber = 17;
            Service.CurrentIoView.CurrentOutNumber = 22;
            var mv = Service.ViewCollection.GetView<MainView>();
            mv.SetBtnPanel("All", false);
            mv.OpenView("tel");
            var io = Service.ViewCollection.GetView<InputCollectionView>();
            this.IsSelected = true;
        }

        public void UpdateData(int chnNum)
        {
            // Assigns through the property, so the fetched data reaches the controls through
            // UpdateParam.
            TelQViewData = (TelQicViewData)Service.ViewDataService.GetViewData(typeof(TelQicViewData), chnNum);
        }

        private void checkedButton3_Click(object sender, EventArgs e)
        {
            // A ringing call is rejected and a call in progress is hung up. In any other state the
            // click does nothing.
            if (_curCallinfo.callState == CallState.CallStateRing)
                TelRejectEvent?.Invoke((ushort)_curCallinfo.sessionId);
            else if (_curCallinfo.callState == CallState.CallStateTalking)
                TelHandupEvent?.Invoke((ushort)_curCallinfo.sessionId);
        }

        private void checkedButton2_Click(object sender, EventArgs e)
        {
            // No state check is done here. The handlers enable this button only in the Ring state,
            // and the designer starts it disabled.
            TelAccpectEvent?.Invoke((ushort)_curCallinfo.sessionId);
        }
    }
}
