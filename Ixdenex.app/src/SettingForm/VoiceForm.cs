/*
 * Edits the current device's voice-tracking settings and drives a pan-tilt-zoom camera over a
 * serial port. On load, InitUi fills every dropdown and InitData subscribes to DevManager's
 * GetAutoTraced and SetAutoTraced events, then asks for channel 0's trace info. The reply arrives
 * through GetAutoTraced, and ShowVoiceTraceInfo copies DevManager.VoiceParam.CustomCmd into the
 * controls. Most settings controls call btnMicSave_Click whenever they change; it packs all
 * controls into a new MeterCustomCmd and sends it. The shared _isUpdate flag stops those saves
 * while device values are being loaded. PTZ buttons send a move command on mouse down and a stop
 * command on mouse up.
 */
using System;
using System.Windows.Forms;
using Ixdenex.app.Forms;
using Ixdenex.bas;
using Ixdenex.bas.Manager;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Configuration;
using Ixdenex.app.Properties;
using Ixdenex.gui.Controls.MyDropDownList;

namespace Ixdenex.app.SettingForm
{
    public partial class VoiceForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// True only while ShowVoiceTraceInfo writes device values into controls; the change
        /// handlers test it and skip btnMicSave_Click, so loading values does not immediately send
        /// them back to the device.
        /// </summary>
        private bool _isUpdate = false;
        /// <summary>
        /// Set by txtCustomCmd_KeyDown on Ctrl+V or Ctrl+C and cleared by the next
        /// txtCustomCmd_KeyPress, so only the control character of that one chord gets past the
        /// hex-only filter.
        /// </summary>
        private bool _isCtrlVorC = false;

        public VoiceForm()
        {
            InitializeComponent();
            // 取消右上角控制按钮
            this.ControlBox = false;
        }

        private void VoiceForm_Load(object sender, EventArgs e)
        {
            // InitUi runs first so the dropdown items exist before any reply is applied; setting
            // SelectedIndex beyond the item count would throw.
            this.InitUi();
            this.InitData();
        }

        private void InitUi()
        {
            // Replaces the designer's fixed captions with the localized resource strings.
            this.Text                               = Resources.VoiceForm;
            this.PTZGroupBox.Text                   = Resources.VoiceForm_CameraSettings;
            this.button_PTZ_ZOOM_IN.Text            = Resources.VoiceForm_ZoomIn;
            this.button_PTZ_ZOOM_OUT.Text           = Resources.VoiceForm_ZoomOut;
            this.button_PTZ_FOCUS_FAR.Text          = Resources.VoiceForm_FocusFar;
            this.button_PTZ_FOCUS_NEAR.Text         = Resources.VoiceForm_FocusNear;
            this.button_PTZ_APER_SMALL.Text         = Resources.VoiceForm_AperSmall;
            this.button_PTZ_APER_BIG.Text           = Resources.VoiceForm_AperBig;
            this.lblInter.Text                      = Resources.VoiceForm_lblInter;
            this.ClearBt.Text                       = Resources.VoiceForm_Clear;
            this.PTZSaveBt.Text                     = Resources.VoiceForm_PZTSave;
            this.CallBt.Text                        = Resources.VoiceForm_Call;
            this.CamAddrLabel.Text                  = Resources.VoiceForm_CameraAddr;
            this.ProTypeLabel.Text                  = Resources.VoiceForm_ProtocalType;
            this.PreNumLabel.Text                   = Resources.VoiceForm_PresetNum;
            this.TraceGroupBox.Text                 = Resources.VoiceForm_TraceSettings;
            this.lblTrackType.Text                  = Resources.VoiceForm_Track;
            this.lblTrackThreshold.Text             = Resources.VoiceForm_Threshold;
            this.lblDefaultMic.Text                 = Resources.VoiceForm_DefaultMic;
            this.lblMicNum.Text                     = Resources.VoiceForm_MicNum;
            this.lblMicPriority.Text                = Resources.VoiceForm_MicPriority;
            this.lblMicSPort.Text                   = Resources.VoiceForm_SerialNO;
            this.lblMicCamAdd.Text                  = Resources.VoiceForm_CameraAddr;
            this.lblMicProtocl.Text                 = Resources.VoiceForm_ProtocalType;
            this.lblMicPreset.Text                  = Resources.VoiceForm_PresetNum;
            this.lblActTime.Text                    = Resources.VoiceForm_lblActTime;
            this.Speedlabel.Text                    = Resources.VoiceForm_Speedlabel;
            this.chkBoundMic.Text                   = Resources.VoiceForm_BoundMic;
            this.btnMicSave.Text                    = Resources.VoiceForm_MicSave;
            this.CamSerialLabel.Text                = Resources.VoiceForm_SerialNO;
            this.MicGroupBox.Text                   = Resources.VoiceForm_MicGroup;
            this.myGroupBox2.Text                   = Resources.VoiceForm_Track;
            this.myGroupBox1.Text                   = Resources.VoiceForm_PresetCtrl;
            this.chkVidicon.Text                    = Resources.VoiceForm_Vidicon;
            this.chkTrial.Text                      = Resources.VoiceForm_CustomCMD;
            this.Customgroup.Text                   = Resources.VoiceForm_CustomCMD;
            this.chkCostum.Text                     = Resources.VoiceForm_EnabledCustomCMD;
            this.btnCustomSent.Text                 = Resources.VoiceForm_CustomSent;
            this.lblTime.Text                       = Resources.VoiceForm_SwitchTime;
            this.MicTracegroup.Text                 = Resources.VoiceForm_MicTraceSeting;
            this.lblCustomPort.Text                 = Resources.VoiceForm_SerialNO;
            this.button_PTZ_DIR_UP.Text             = Resources.VoiceForm_Up;
            this.button_PTZ_DIR_DOWN.Text           = Resources.VoiceForm_Down;
            this.button_PTZ_DIR_LEFT.Text           = Resources.VoiceForm_Left;
            this.button_PTZ_DIR_RIGHT.Text          = Resources.VoiceForm_right;
            // 默认麦克
            this.cmbDefaultMic.Items.Add("None");
            // Channels 1..InChnnNum are listed as plain numbers and the next six get a "#" suffix.
            // With InChnnNum 8, cmbDefaultMic holds None, 1..8, 9#..14# (15 items), while
            // ChnnNumComboBox has no "None" and holds 14. So a channel's index in ChnnNumComboBox
            // is the channel itself, but in cmbDefaultMic it is channel + 1.
            for (int i = 1; i <= BasicConfig.ModuleInfo.InChnnNum + 6; i++)
            {
                if (i > BasicConfig.ModuleInfo.InChnnNum)
                {
                    this.cmbDefaultMic.Items.Add(i + "#");
                    this.ChnnNumComboBox.Items.Add(i + "#");
                }
                else
                {
                    this.cmbDefaultMic.Items.Add(i);
                    this.ChnnNumComboBox.Items.Add(i);
                }   
            }
            this.cmbDefaultMic.SelectedIndex = -1;
            this.ChnnNumComboBox.SelectedIndex = -1;
            // 优先级
            for (int i = 0; i < 7; i++)
                this.cmbPriority.Items.Add(i + 1);
            // Priorities are shown as 1..7, but the zero-based index 0..6 is what btnMicSave_Click
            // sends.
            this.cmbPriority.SelectedIndex = -1;

            // Addresses and presets are shown as 1..32, but the code sends SelectedIndex, so the
            // item "1" goes to the device as 0.
            for (int i = 0; i < 32; i++)
            {
                this.cmbVidiconAddMic.Items.Add(i + 1);
                this.cmbPresetMic.Items.Add(i + 1);
                this.CamAddrComboBox.Items.Add(i + 1);
                this.PreNumComboBox.Items.Add(i + 1);
            }
            for (int i = 1; i <= 12; i++)
            {
                this.SpeedcomboBox.Items.Add(i * 10);
            }
            // Speeds are 10..120; index 4 selects 50, and the PTZ handlers derive the same value
            // as (index + 1) * 10.
            this.SpeedcomboBox.SelectedIndex = 4;
            this.cmbVidiconAddMic.SelectedIndex = -1;
            this.cmbPresetMic.SelectedIndex = -1;
            this.CamAddrComboBox.SelectedIndex = 0;
            this.PreNumComboBox.SelectedIndex = 0;
            this.cmbMicSPort.Items.Add("232");
            this.cmbMicSPort.Items.Add("485");
            this.cmbMicSPort.SelectedIndex = -1;
            this.cmbCustomPort.Items.Add("232");
            this.cmbCustomPort.Items.Add("485");
            this.cmbCustomPort.SelectedIndex = -1;
            // The order matters: PTZ_MouseuUp treats indices 0 and 1 as the non-VISCA protocols
            // and index 2 as VISCA, and the index is sent as the protocol byte.
            this.cmbProtoclMic.Items.Add("PELCOL_D");
            this.cmbProtoclMic.Items.Add("PELCOL_P");
            this.cmbProtoclMic.Items.Add("VISCA");
            this.cmbProtoclMic.SelectedIndex = -1;
            this.CamSerialComboBox.Items.Add("232");
            this.CamSerialComboBox.Items.Add("485");
            this.CamSerialComboBox.SelectedIndex = 0;
            this.ProTypeComboBox.Items.Add("PELCOL_D");
            this.ProTypeComboBox.Items.Add("PELCOL_P");
            this.ProTypeComboBox.Items.Add("VISCA");
            // Changing this index raises the wired SelectedIndexChanged handler, which asks for
            // channel 0's info while connected.
            this.ChnnNumComboBox.SelectedIndex = 0;
            this.CamSerialComboBox.SelectedIndex = 0; ;
            this.CamAddrComboBox.SelectedIndex = 0;
            // ProTypeComboBox is only filled in just above, so its first selection is made here
            // with the others.
            this.ProTypeComboBox.SelectedIndex = 0;
            this.PreNumComboBox.SelectedIndex = 0;
        }

        private void InitData()
        {
            // Events are subscribed only when a device is selected; otherwise the form opens with
            // the defaults from InitUi and nothing is loaded.
            if (DevManager.CurrentDevice != null)
            {
                // 注册事件
                DevManager.GetAutoTraced += new EventHandler<NetEventArgs>(VoiceManager_GetAutoTraced);
                DevManager.SetAutoTraced += new EventHandler<NetEventArgs>(VoiceManager_SetAutoTraced);
                // Requests channel 0's settings; the reply comes back through GetAutoTraced.
                DevManager.VoiceParam.GetVoiceTraceInfo(0);
            }
        }

        private void VoiceManager_SetAutoTraced(object sender, NetEventArgs e)
        {
            // Only OP_SETPARAM_ERROR produces a message; every other result is ignored.
            if (e.Result == StrCode.OP_SETPARAM_ERROR)
                MessageBoxEx2.Show(Resources.VoiceForm_SaveCustomCmdFailed);
        }


        private void VoiceManager_GetAutoTraced(object sender, NetEventArgs e)
        {
            // The reply data is read from the shared DevManager.VoiceParam.CustomCmd, not from the
            // event arguments.
            ShowVoiceTraceInfo();
        }

        private void VoiceForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 解绑事件
            DevManager.GetAutoTraced -= new EventHandler<NetEventArgs>(VoiceManager_GetAutoTraced);
            // Detaching stops DevManager from calling into a closed form; -= with a new delegate
            // works because delegates compare equal by target and method.
            DevManager.SetAutoTraced -= new EventHandler<NetEventArgs>(VoiceManager_SetAutoTraced);
        }

        /// <summary>
        /// The trackbar holds milliseconds (0..15000) and the box shows seconds with one decimal,
        /// so 2500 shows "2.5". The text box handler also sets Value, so committing text there
        /// triggers a save too.
        /// </summary>
        private void trackBar_cbInter_ValueChanged(object sender, EventArgs e)
        {
            if (!_isUpdate)
                btnMicSave_Click(null, null);
            this.uTextBox_cbInter.Text = string.Format("{0:N1}", trackBar_cbInter.Value / 1000f);
        }

        /// <summary>
        /// Runs on LostFocus. The text is read as seconds, scaled to milliseconds and clamped to
        /// the trackbar range: "20" becomes 20000, is clamped to 15000 and shows "15.0". Text that
        /// does not parse throws and falls back to the current trackbar value.
        /// </summary>
        private void uTextBox_cbInter_textchanged(object sender, EventArgs e)
        {
            try
            {
                Double curTxt = Double.Parse(uTextBox_cbInter.Text);
                int newValue = (int)(curTxt * 1000);
                newValue = trackBar_cbInter.Maximum < newValue ? trackBar_cbInter.Maximum : newValue;
                newValue = trackBar_cbInter.Minimum > newValue ? trackBar_cbInter.Minimum : newValue;
                trackBar_cbInter.Value = newValue;
                if (trackBar_cbInter.Value != (int)(curTxt * 1000))
                    uTextBox_cbInter.Text = string.Format("{0:N1}", trackBar_cbInter.Value / 1000f);
            }
            catch (Exception ee)
            {
                Console.WriteLine(ee);
                uTextBox_cbInter.Text = string.Format("{0:N1}", trackBar_cbInter.Value / 1000f); ;
            }
            // The text is rewritten on every path, so an in-range entry such as "3" is normalized
            // to "3.0".
            uTextBox_cbInter.Text = string.Format("{0:N1}", trackBar_cbInter.Value / 1000f); ;
        }

        /// <summary>
        /// 根据按钮名称获取云台命令类型
        /// </summary>
        /// <param name="buttonName"></param>
        /// <returns></returns>
        private EPtzcmdType GetButtonCmdType(string buttonName)
        {
            // Everything after the first underscore of the button name is parsed
            // case-insensitively as an EPtzcmdType member name. Enum.Parse throws
            // ArgumentException if no member matches, so renaming a PTZ button changes or breaks
            // its command.
            int offset = buttonName.IndexOf('_');
            string name = buttonName.Substring(offset + 1, buttonName.Length - offset - 1);
            EPtzcmdType type = (EPtzcmdType)Enum.Parse(typeof(EPtzcmdType), name, true);
            return type;
        }

        private void SendPtzCmd(EPtzcmdType cmdType, int param)
        {
            // Commands are dropped without notice while disconnected.
            if (DevManager.ConnState)
            {
                // Dropdown indices are cast to bytes: serial index 0 is 232 and 1 is 485, the
                // address is zero-based, and the last byte carries either a speed or a preset
                // index.
                PtzCtrlInfo ctrl = new PtzCtrlInfo(
                    (byte)CamSerialComboBox.SelectedIndex, // 串口号选择
                    (byte)CamAddrComboBox.SelectedIndex,
                    (byte)ProTypeComboBox.SelectedIndex, //协议类型
                    (byte)param,
                    cmdType);
                DevManager.VoiceParam.SendPtzCmd(ctrl);
            }
        }

        private void PTZ_MouseDown(object sender, MouseEventArgs e)
        {
            EPtzcmdType cmd = GetButtonCmdType((sender as Button).Name);
            // Uses the same formula as the speed list, so index 4 sends 50.
            int speed = (SpeedcomboBox.SelectedIndex + 1) * 10;
            SendPtzCmd(cmd, speed);
        }

        private void PTZ_MouseuUp(object sender, MouseEventArgs e)
        {
            EPtzcmdType cmd = GetButtonCmdType((sender as Button).Name);
            int protoType = ProTypeComboBox.SelectedIndex;
            EPtzcmdType cmdType = cmd;
            // PELCO-D and PELCO-P use one stop command for every button. For VISCA the stop
            // depends on the group: releasing zoom-in sends DEF_IN_PTZ_DIR_ZOOM_FOCUS_STOP, and
            // the aperture buttons share the direction stop. Any other command is sent again
            // unchanged.
            if (protoType == 0 || protoType == 1)   // 非VISCA协议，所有方向统一使用停止命令
                cmdType = EPtzcmdType.DEF_IN_PTZ_DIR_STOP;
            else // VISCA协议特殊，不同方向停止命令不同
            {
                switch (cmd)
                {
                    case EPtzcmdType.DEF_IN_PTZ_DIR_UP:
                    case EPtzcmdType.DEF_IN_PTZ_DIR_DOWN:
                    case EPtzcmdType.DEF_IN_PTZ_DIR_LEFT:
                    case EPtzcmdType.DEF_IN_PTZ_DIR_RIGHT:
                        cmdType = EPtzcmdType.DEF_IN_PTZ_DIR_STOP_UPDOWN;
                        break;
                    case EPtzcmdType.DEF_IN_PTZ_ZOOM_IN:
                    case EPtzcmdType.DEF_IN_PTZ_ZOOM_OUT:
                        cmdType = EPtzcmdType.DEF_IN_PTZ_DIR_ZOOM_FOCUS_STOP;
                        break;
                    case EPtzcmdType.DEF_IN_PTZ_FOCUS_NEAR:
                    case EPtzcmdType.DEF_IN_PTZ_FOCUS_FAR:
                        cmdType = EPtzcmdType.DEF_IN_PTZ_DIR_FOCUS_STOP;
                        break;
                    case EPtzcmdType.DEF_IN_PTZ_APER_SMALL:
                    case EPtzcmdType.DEF_IN_PTZ_APER_BIG:
                        cmdType = EPtzcmdType.DEF_IN_PTZ_DIR_STOP_UPDOWN;
                        break;
                    default: break;
                }
            }

            int speed = (SpeedcomboBox.SelectedIndex + 1) * 10;
            SendPtzCmd(cmdType , speed);
        }

        private void CallBt_Click(object sender, EventArgs e)
        {
            // The preset number sent is the zero-based index, so the item "1" calls preset 0; Save
            // and Clear below use the same mapping.
            SendPtzCmd(EPtzcmdType.DEF_IN_PTZ_PRESET_CALL, PreNumComboBox.SelectedIndex);
        }

        private void PTZSaveBt_Click(object sender, EventArgs e)
        {
            SendPtzCmd(EPtzcmdType.DEF_IN_PTZ_PRESET_SET, PreNumComboBox.SelectedIndex);
        }

        private void ClearBt_Click(object sender, EventArgs e)
        {
            SendPtzCmd(EPtzcmdType.DEF_IN_PTZ_PRESET_CLEAR, PreNumComboBox.SelectedIndex);
        }

		private void chkVidicon_Click(object sender, EventArgs e)
        {
            // A user click saves at once; the same click made by ShowVoiceTraceInfo through
            // Checked is suppressed by _isUpdate.
            if (!_isUpdate)
                btnMicSave_Click(null, null);
        }

		private void chkTrial_Click(object sender, EventArgs e)
        {
            if (!_isUpdate)
                btnMicSave_Click(null, null);
        }

        private void cmbDefaultMic_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_isUpdate)
                btnMicSave_Click(null, null);
        }

        private void trackBar_cbActTime_ValueChanged(object sender, EventArgs e)
        {
            if (!_isUpdate)
                btnMicSave_Click(null, null);
            // This trackbar counts tenths of a second in 1..150, so 1 shows "0.1" and 150 shows
            // "15.0".
            this.uTextBox_cbActTime.Text = trackBar_cbActTime.Value == 0 ?
                string.Empty : string.Format("{0:N1}", trackBar_cbActTime.Value / 10f); ;
        }

        /// <summary>
        /// Runs on LostFocus and scales to tenths before clamping: "0.04" gives 0, which is clamped
        /// to 1 and shown as "0.1". Unlike the interval box, in-range text is not reformatted, so
        /// "3" stays "3".
        /// </summary>
        private void uTextBox_cbActTime_textchanged(object sender, EventArgs e)
        {
            try
            {
                Double targetValue = Double.Parse(uTextBox_cbActTime.Text);
                int newValue = (int)(targetValue * 10);
                newValue = trackBar_cbActTime.Maximum < newValue ? trackBar_cbActTime.Maximum : newValue;
                newValue = trackBar_cbActTime.Minimum > newValue ? trackBar_cbActTime.Minimum : newValue;
                trackBar_cbActTime.Value = newValue;
                if (trackBar_cbActTime.Value != (int)(targetValue * 10))
                    uTextBox_cbActTime.Text = string.Format("{0:N1}", trackBar_cbActTime.Value / 10f); ;
            }
            catch (Exception ee)
            {
                Console.WriteLine(ee);
                uTextBox_cbActTime.Text = string.Format("{0:N1}", trackBar_cbActTime.Value / 10f); ;
            }
        }

        private void trackBar_cbTime_ValueChanged(object sender, EventArgs e)
        {
            if (!_isUpdate)
                btnMicSave_Click(null, null);
            // Tenths of a second in 0..150 with a default of 100, which shows as "10". There is no
            // fixed decimal here, so 105 shows "10.5".
            this.uTextBox_cbTime.Text = (trackBar_cbTime.Value / 10f).ToString();
        }

        private void uTextBox_cbTime_textchanged(object sender, EventArgs e)
        {
            try
            {
                // Same clamp-and-restore pattern as the delay box: "20" gives 200, is clamped to
                // 150 and shows "15".
                Double targetValue = Double.Parse(uTextBox_cbTime.Text);
                int newValue = (int)(targetValue * 10);
                newValue = trackBar_cbTime.Maximum < newValue ? trackBar_cbTime.Maximum : newValue;
                newValue = trackBar_cbTime.Minimum > newValue ? trackBar_cbTime.Minimum : newValue;
                trackBar_cbTime.Value = newValue;
                if (trackBar_cbTime.Value != (int)(targetValue * 10))
                    uTextBox_cbTime.Text = (trackBar_cbTime.Value / 10f).ToString();
            }
            catch (Exception ee)
            {
                Console.WriteLine(ee);
                uTextBox_cbTime.Text = (trackBar_cbTime.Value / 10f).ToString();
            }
        }

        private void ChnnNumComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Switching the mic number asks the device for that channel's settings;
            // ShowVoiceTraceInfo fills the per-mic fields only when the reply's channel matches
            // this selection.
            if (DevManager.ConnState)
                DevManager.VoiceParam.GetVoiceTraceInfo(this.ChnnNumComboBox.SelectedIndex);
        }

        private void ShowVoiceTraceInfo()
        {
            // Set before any control is touched so the ValueChanged, Click and
            // SelectedIndexChanged handlers it triggers do not save.
            this._isUpdate = true;
            MeterCustomCmd cmd = DevManager.VoiceParam.CustomCmd;
            // Unlike the threshold, these trackbar values are not range-checked, and a TrackBar
            // throws ArgumentOutOfRangeException for a value outside Minimum..Maximum.
            this.trackBar_cbTime.Value = (int)cmd.TurnDefaultMicTime;
            this.trackBar_cbActTime.Value = (int)cmd.delaytime;
            // Bit 0 of autoTrace is camera tracking and bit 1 is the custom command; a value of 3
            // checks both boxes.
            this.chkVidicon.Checked = (cmd.autoTrace & 0x01) == 0x01;
            this.chkTrial.Checked = (cmd.autoTrace & 0x02) == 0x02;
            // Channel n is shown at index n + 1 because index 0 is "None": defaultChan 2 selects
            // the item "3". Anything out of range, including the 0xFF that btnMicSave_Click writes
            // for None, selects "None".
            if (cmd.defaultChan >= 0 && cmd.defaultChan < (BasicConfig.ModuleInfo.InChnnNum + 6))
                this.cmbDefaultMic.SelectedIndex = cmd.defaultChan + 1;
            else
                this.cmbDefaultMic.SelectedIndex = 0;
            this.trackBar_cbInter.Value = (int)cmd.retrytime;
            // The per-mic fields are changed only if the reply belongs to the selected mic;
            // otherwise they keep their current values.
            if (this.ChnnNumComboBox.SelectedIndex == cmd.chann)
            {
                // Bit 0 of bind enables camera binding for this mic and bit 1 enables its custom
                // command.
                this.chkBoundMic.Checked = (cmd.bind & 0x01) == 0x01;
                this.chkCostum.Checked = (cmd.bind & 0x02) == 0x02;
                // Each index is checked against the item count from InitUi; an out-of-range value
                // leaves the previous selection.
                if (cmd.priority >= 0 && cmd.priority < 7)
                    this.cmbPriority.SelectedIndex = cmd.priority;
                if (cmd.serialNum1 >= 0 && cmd.serialNum1 < 2)
                    this.cmbMicSPort.SelectedIndex = cmd.serialNum1;
                if (cmd.ptzAddr >= 0 && cmd.ptzAddr < 32)
                    this.cmbVidiconAddMic.SelectedIndex = cmd.ptzAddr;
                if (cmd.ptzProtol >= 0 && cmd.ptzProtol < 3)
                    this.cmbProtoclMic.SelectedIndex = cmd.ptzProtol;
                if (cmd.ptzPreset >= 0 && cmd.ptzPreset < 32)
                    this.cmbPresetMic.SelectedIndex = cmd.ptzPreset;
                if (cmd.serialNum2 >= 0 && cmd.serialNum2 < 2)
                    this.cmbCustomPort.SelectedIndex = cmd.serialNum2;
                string asciiStr = string.Empty;
                // Each byte becomes two uppercase hex digits with no separator, for example 0x81,
                // 0x01 gives "8101". Assigning Text then runs txtCustomCmd_TextChanged, which
                // turns this into "81 01". The length is capped at the buffer size.
                int maxLen = cmd.Length > cmd.buffer.Length ? cmd.buffer.Length : cmd.Length;
                for (int i = 0; i < maxLen; i++)
                    asciiStr += cmd.buffer[i].ToString("X02");
                this.txtCustomCmd.Text = asciiStr;
            } 
            // Only values within the trackbar's -60..-32 range are applied; others leave the
            // slider unchanged.
            if (cmd.threshold >= tkbMicThreshold.Minimum && cmd.threshold <= tkbMicThreshold.Maximum)
                this.tkbMicThreshold.Value = (int)cmd.threshold;
            this._isUpdate = false;
        }

        /// <summary>
        /// Called by the Apply button and, with null arguments, by the change handlers. It builds a
        /// fresh MeterCustomCmd for the selected mic from all controls, so each save sends the
        /// complete settings and not just the control that changed.
        /// </summary>
        private void btnMicSave_Click(object sender, EventArgs e)
        {
            if (DevManager.CurrentDevice != null)
            {
                MeterCustomCmd cmd = new MeterCustomCmd(this.ChnnNumComboBox.SelectedIndex);
                // The four branches produce bit 0 for chkVidicon and bit 1 for chkTrial, the same
                // layout ShowVoiceTraceInfo decodes.
                if (!chkVidicon.Checked && !chkTrial.Checked)
                    cmd.autoTrace = 0;
                else if (chkVidicon.Checked && !chkTrial.Checked)
                    cmd.autoTrace = 0x01;
                else if (!chkVidicon.Checked && chkTrial.Checked)
                    cmd.autoTrace = 0x02;
                else if (chkVidicon.Checked && chkTrial.Checked)
                    cmd.autoTrace = 0x03;

                // "None" is sent as 0xFF; any other item is sent as index - 1, so "3" at index 3
                // becomes channel 2.
                if (this.cmbDefaultMic.SelectedIndex == 0)
                    cmd.defaultChan =  0xFF;
                else
                    cmd.defaultChan = (byte)(this.cmbDefaultMic.SelectedIndex - 1);

                // Raw trackbar units are sent: dBFS for the threshold, tenths of a second for the
                // switch and delay times, and milliseconds for the interval.
                cmd.threshold = (short)this.tkbMicThreshold.Value;
                cmd.TurnDefaultMicTime = (uint)this.trackBar_cbTime.Value;
                cmd.delaytime = (short)this.trackBar_cbActTime.Value;
                cmd.retrytime = (uint)this.trackBar_cbInter.Value;

                if (!chkBoundMic.Checked && !chkCostum.Checked)
                    cmd.bind = 0;
                else if (chkBoundMic.Checked && !chkCostum.Checked)
                    cmd.bind = 0x01;
                else if(!chkBoundMic.Checked && chkCostum.Checked)
                    cmd.bind = 0x02;
                else if (chkBoundMic.Checked && chkCostum.Checked)
                    cmd.bind = 0x03;
                // Indices are cast to bytes in an unchecked context, so an unselected dropdown
                // (-1) goes out as 255.
                cmd.priority = (byte)this.cmbPriority.SelectedIndex;
                cmd.serialNum1 =(byte )this.cmbMicSPort.SelectedIndex;
                cmd.ptzAddr = (byte)this.cmbVidiconAddMic.SelectedIndex;
                cmd.ptzProtol = (byte)this.cmbProtoclMic.SelectedIndex;
                cmd.ptzPreset = (byte)this.cmbPresetMic.SelectedIndex;
                cmd.serialNum2 = (byte)this.cmbCustomPort.SelectedIndex;
                // With no command text the length is 0 and the buffer is not filled.
                if (this.txtCustomCmd.Text.Length <= 0) //如果没有输入命令则不需要校验  
                    cmd.Length = 0;
                else
                {
                    // Invalid hex aborts the whole save, so no other setting is sent either,
                    // including changes made with the sliders.
                    if (!this.IsHex(this.txtCustomCmd.Text))
                    {
                        MessageBoxEx2.Show(Resources.VoiceForm_txtCmd);
                        return;
                    }
                    else
                    {
                        // TextChanged keeps the text as two-digit groups separated by single
                        // spaces, so each token is one byte: "81 01 06" gives 0x81, 0x01, 0x06. An
                        // odd trailing digit such as "A" becomes 0x0A.
                        string[] sCmds = this.txtCustomCmd.Text.Trim().Split(' ');
                        byte[] Cmds = new byte[sCmds.Length];
                        for (int i = 0; i < Cmds.Length; i++)
                            Cmds[i] = System.Convert.ToByte(sCmds[i], 16);
                        // Bytes beyond the buffer's capacity are dropped.
                        cmd.Length = (byte)(Cmds.Length > cmd.buffer.Length ? cmd.buffer.Length : Cmds.Length);
                        System.Array.ConstrainedCopy(Cmds, 0, cmd.buffer, 0, cmd.Length);
                    }
                }
                DevManager.VoiceParam.SetVoiceTraceInfo(ref cmd);

            }
        }


        private void tkbMicThreshold_ValueChanged(object sender, EventArgs e)
        {
            if(!this._isUpdate)
                btnMicSave_Click(null,null);
            // Mirrors the value into the box; clamping of typed text happens in
            // txtThreshold_TextChanged.
            this.txtThreshold.Text = this.tkbMicThreshold.Value.ToString();
        }

        /// <summary>
        /// Runs on LostFocus and clamps to -60..-32, so "-70" becomes -60 and "0" becomes -32. Text
        /// is rewritten when it differs from the clamped number, so "-032" becomes "-32".
        /// Non-numbers and values outside the Int16 range throw and fall back to the slider value.
        /// </summary>
        private void txtThreshold_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Int16 curTxt = Int16.Parse(this.txtThreshold.Text);
                Int16 newValue = curTxt;
                newValue = (Int16)tkbMicThreshold.Maximum < newValue ? (Int16)tkbMicThreshold.Maximum : newValue;
                newValue = (Int16)tkbMicThreshold.Minimum > newValue ? (Int16)tkbMicThreshold.Minimum : newValue;
                tkbMicThreshold.Value = newValue;
                if (txtThreshold.Text != newValue.ToString())
                    txtThreshold.Text = newValue.ToString();
            }
            catch (Exception ee)
            {
                Console.WriteLine(ee);
                txtThreshold.Text = this.tkbMicThreshold.Value.ToString();
            }
        }

        //关闭窗口
        private void VoiceForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Spaces are ignored and each remaining character must be 0-9 or A-F, in either case. A
        /// string that is empty after removing spaces returns false because the loop never runs.
        /// For example, "8a 0F" passes and "8G" fails.
        /// </summary>
        public  bool IsHex(string  str) //先把str中的空格去除，然后对每个字符进行大写转换，再判断该字符是否为0-9或A-F  
        {  
            bool isend=false;//判断是否运行到str结束  
            str = str.Replace(" ", "");  
            char[] ch = str.ToUpper().ToCharArray();//获取单个字符  
            for (int i = 0; i < ch.Length; i++)//逐字符进行比较  
            {  
                if (System.Text.RegularExpressions.Regex.IsMatch(ch[i].ToString(), "[0-9]") || System.Text.RegularExpressions.Regex.IsMatch(ch[i].ToString(), "[A-F]"))  
                    isend = true;//当前字符为0-9或A-F时,返回真  
                else  
                {  
                    isend = false;  
                    break;  
                }  
            }  
            return isend;  
        }


        /// <summary>
        /// Sends the typed bytes once to the selected custom port without saving them. Parsing
        /// follows the same rules as btnMicSave_Click.
        /// </summary>
        private void btnCustomSent_Click(object sender, EventArgs e)
        {
            if (this.txtCustomCmd.Text.Length <= 0)
                return;
            if (!this.IsHex(this.txtCustomCmd.Text))
            {
                MessageBoxEx2.Show(Resources.VoiceForm_txtCmd);
            }
            else
            {
                string[] sCmds = this.txtCustomCmd.Text.Trim().Split(' ');
                byte[] Cmds = new byte[sCmds.Length];
                for (int i = 0; i < Cmds.Length; i++)
                    Cmds[i] = System.Convert.ToByte(sCmds[i], 16);
                if (((Button)sender).Name.Contains("Sent"))
                {
                    // At most 32 bytes are sent. The box's MaxLength of 95 fits exactly 32 pairs
                    // plus 31 separating spaces.
                    int bufferLen = Cmds.Length > 32 ? 32 : Cmds.Length;
                    DevManager.VoiceParam.SendSerialPortCmd(this.cmbCustomPort.SelectedIndex, bufferLen, Cmds);
                }
            }
        }
       
        /// <summary>
        /// 检查键盘输入数据
        /// </summary>
		private void txtCustomCmd_KeyPress(object sender,KeyPressEventArgs e)
		{
            // 如果不是数字不是A-F，但是退格或者ctrl＋v的话，则不覆盖  
            if (!((e.KeyChar < 'a' || e.KeyChar > 'f') && (e.KeyChar < 'A' || e.KeyChar > 'F') && !(e.KeyChar >= '0' && e.KeyChar <= '9')))//限制录入  
            {
                if (this.Text.Length >= 95)
                    e.Handled = true;
            }
            else if (e.KeyChar != (char)8 && !this._isCtrlVorC)
            {
                // A non-hex key is rejected unless it is backspace (8) or the control character of
                // a Ctrl+V or Ctrl+C chord flagged by KeyDown.
                e.Handled = true;
            }
            // Cleared after every key press so the flag covers one character only.
            this._isCtrlVorC = false;    
		}

        /// <summary>
        /// 检查当前键盘状态
        /// </summary>
        private void txtCustomCmd_KeyDown(object sender, KeyEventArgs e)
        {

            // KeyDown fires before KeyPress for the same keystroke, so the flag is set before the
            // filter reads it.
            if (e.Control && (e.KeyCode == Keys.V || e.KeyCode == Keys.C))//检查是否按下Ctrl+C或者Ctrl+V  
                this._isCtrlVorC = true;
        }
		
		private void txtCustomCmd_TextChanged(object sender, EventArgs e)
		{
            // Regroups the digits into pairs: "8101A" has length 5, giving 5 / 2 + 5 % 2 = 3
            // groups and the text "81 01 A". Assigning the result formats to itself, so re-entry
            // through the Text assignment changes nothing.
            string trimStr = txtCustomCmd.Text.Replace(" ", "");     //去除空格
            int iNbNew = trimStr.Length / 2 + trimStr.Length % 2;   //根据指令重新获取两两对齐的自定义指令长度
            string strTmp = string.Empty;
            for (int i = 0; i < iNbNew; i++)                        //重新对齐两两字符自定义指令
            {
                if (i < iNbNew - 1)
                {
                    strTmp += trimStr.Substring(i * 2, 2);
                    strTmp += " ";
                }
                else
                {
                    strTmp += trimStr.Substring(i * 2);
                }
            }

            txtCustomCmd.Text = strTmp;                         //将对齐后的自定义指令赋值文本框
            // Assigning Text resets the caret, so it is moved to the end; an edit in the middle
            // therefore leaves the caret at the end.
            txtCustomCmd.SelectionStart = strTmp.Length;
		}
     }
}
