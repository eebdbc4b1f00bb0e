/*
 * Builds the view-side data for the simple views: channel strips, meters, USB record and play, and
 * the telephone panel. Each constructor looks up the channel's DSP parameter objects through
 * ViewDataService and exposes their NotifyValue members as public fields. The views then read and
 * set the parameters themselves rather than copies. Meter levels and the mixer matrix come from
 * helper lookups that fall back to local values when the device data lacks them. The USB types
 * take their controls from channel 16, and the telephone uses channel 17.
 */
using System.Linq;
using Ixdenex.app.Service;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// 输入通道条：增益、静音、幻象、反相、电平，以及本通道各模块的旁通
    /// </summary>
    public class InputViewData : ParamViewData
    {
        private readonly Inputter _input;

        public NotifyValue<string> ChanName;
        public NotifyValue<int> ChanGain;
        /// <summary>
        /// 与 ChanGain 是同一个值
        /// </summary>
        public NotifyValue<int> chanGain;
        public NotifyValue<int> ValidChanGain;
        public NotifyValue<bool> Mute;
        public NotifyValue<bool> Phant;
        public NotifyValue<bool> Invert;
        public NotifyValue<bool> IsPreMeter;
        public NotifyValue<bool> ShowTip;
        public NotifyValue<float> MeterValue;
        public NotifyValue<bool> ExpanderBypass;
        public NotifyValue<bool> EqualizerBypass;
        public NotifyValue<bool> CommpressBypass;
        public NotifyValue<bool> AgcBypass;

        public InputViewData(int chn)
        {
            ChanNumber = chn;
            _input = ViewDataService.Param<Inputter>(chn, DspNames.Input);
            ChanName = _input.Alias;
            // Both gain fields are set from the same input parameter, so either name reads the
            // channel gain.
            ChanGain = chanGain = _input.ChanGain;
            ValidChanGain = _input.ValidChanGain;
            Mute = _input.Mute;
            Phant = _input.Phant;
            Invert = _input.Invert;
            IsPreMeter = _input.IsPre;
            ShowTip = _input.ShowTip;
            // The level is looked up by the channel's absolute position across all input meters,
            // not within a single meter.
            MeterValue = MeterViewData.Level(DspNames.InMeter, chn);
            // Each module's bypass is read from that module's parameters for this channel, so a
            // strip's indicators follow the module pages.
            ExpanderBypass = ViewDataService.Param<Expander>(chn).Bypass;
            EqualizerBypass = ViewDataService.Param<Equalizer_P>(chn, DspNames.InEq).ByPassAll;
            CommpressBypass = ViewDataService.Param<Compress>(chn).Bypass;
            AgcBypass = ViewDataService.Param<AGC>(chn).Bypass;
        }
    }

    /// <summary>
    /// 输出通道条：增益、静音、反相、电平，以及本通道各模块的旁通
    /// </summary>
    public class OutputViewData : ParamViewData
    {
        private readonly Outputter _output;

        public NotifyValue<string> ChanName;
        public NotifyValue<int> ChanGain;
        public NotifyValue<int> chanGain;
        public NotifyValue<int> ValidChanGain;
        public NotifyValue<bool> Mute;
        public NotifyValue<bool> Invert;
        public NotifyValue<bool> IsPreMeter;
        public NotifyValue<bool> ShowTip;
        public NotifyValue<float> MeterValue;
        public NotifyValue<bool> Delay_bypass;
        public NotifyValue<bool> Xover_bypass;
        public NotifyValue<bool> Equalizer_bypass;
        public NotifyValue<bool> Invert_disable;
        public NotifyValue<bool> Limit_bypass;

        public OutputViewData(int chn)
        {
            ChanNumber = chn;
            _output = ViewDataService.Param<Outputter>(chn, DspNames.Output);
            ChanName = _output.Alias;
            // Both gain fields are set from the same output parameter.
            ChanGain = chanGain = _output.ChanGain;
            ValidChanGain = _output.ValidChanGain;
            Mute = _output.Mute;
            Invert = _output.Invert;
            IsPreMeter = _output.IsPre;
            ShowTip = _output.ShowTip;
            MeterValue = MeterViewData.Level(DspNames.OutMeter, chn);
            var delay = ViewDataService.Param<Delay>(chn);
            Delay_bypass = delay.ByPass;
            Xover_bypass = ViewDataService.Param<XOVER>(chn, DspNames.OutXover).ByPass;
            Equalizer_bypass = ViewDataService.Param<Equalizer_G>(chn, DspNames.OutEq).ByPassAll;
            // Invert_disable is set from the same parameter as Invert, not from a separate flag.
            Invert_disable = _output.Invert;
            Limit_bypass = ViewDataService.Param<Limiter>(chn).Bypass;
        }
    }

    /// <summary>
    /// 电平表设置：输入、输出电平数值提示的总开关（界面状态）
    /// </summary>
    public class MeterViewData : IViewData
    {
        public NotifyValue<bool> ShowInText = new NotifyValue<bool>(false);

        public NotifyValue<bool> ShowOutText = new NotifyValue<bool>(false);

        /// <summary>
        /// The chn-th level of the meters with that DSP name (all meters when none has it); a
        /// channel without one gets a level of its own at the floor.
        /// </summary>
        internal static NotifyValue<float> Level(string name, int chn)
        {
            // Levels of all matching meters are joined in order. With two meters of 8 levels each,
            // chn 10 is the third level of the second meter.
            var levels = ViewDataService.Params<Meter>(name).SelectMany(m => m.LevelValue).ToList();
            if (chn >= 0 && chn < levels.Count) return levels[chn];
            // An out-of-range chn gets a fresh level at -78 in the range -78..36. It belongs to no
            // meter, so it never moves, and each call makes a new one.
            var level = new NotifyValue<float>();
            level.min = -78;
            level.max = 36;
            level.Value = -78;
            return level;
        }

        /// <summary>
        /// A shallow copy: the clone refers to the same NotifyValue objects as the original.
        /// </summary>
        public object Clone() { return MemberwiseClone(); }

        /// <summary>
        /// Meter settings are never pasted or reset; these members only satisfy IViewData.
        /// </summary>
        public bool CanPaste(IViewData viewData) { return false; }

        public void Paste(IViewData viewData) { }

        public void Reset(Ixdenex.gui.EViewType inOrOut) { }
    }

    /// <summary>
    /// USB 输出：录音、放音状态在 USB 输出（通道 16）的参数上；通道 17 是电话，不随 REC 改变
    /// </summary>
    public class UsbViewData : ParamViewData
    {
        private readonly Outputter _usb;

        public NotifyValue<int> ChanGain;
        public NotifyValue<int> Chan2Gain;
        public NotifyValue<bool> IsRecStart;
        public NotifyValue<bool> Rec;
        public NotifyValue<bool> Stop;
        public NotifyValue<int> RecStatus;
        public NotifyValue<int> Toltime;
        public NotifyValue<uint> RecordValued;
        public NotifyValue<bool>[] RecordEnabled;
        public NotifyValue<bool>[] UsbMountstatus;

        /// <summary>
        /// Without a channel number, the USB output on channel 16 is used.
        /// </summary>
        public UsbViewData() : this(16)
        {
        }

        public UsbViewData(int chn)
        {
            ChanNumber = chn;
            _usb = ViewDataService.Param<Outputter>(chn, DspNames.Output);
            ChanGain = _usb.ChanGain;
            // Chan2Gain is set from the same gain as ChanGain.
            Chan2Gain = ChanGain;
            IsRecStart = _usb.IsRecStart;
            Rec = _usb.recstartpau;
            Stop = _usb.recstop;
            RecStatus = _usb.RecStatus;
            Toltime = _usb.toltime;
            RecordValued = _usb.RecordValued;
            // A parameter without these arrays gets 32 local values, so views can index them
            // without a null check.
            RecordEnabled = UsbRecViewData.Values(_usb.RecordEnabled);
            UsbMountstatus = UsbRecViewData.Values(_usb.UsbMountstatus);
        }
    }

    /// <summary>
    /// USB 录音面板
    /// </summary>
    public class UsbRecViewData : ParamViewData
    {
        private readonly Outputter _usb;

        public NotifyValue<bool> Rec;
        public NotifyValue<bool> Stop;
        public NotifyValue<int> RecStatus;
        public NotifyValue<string> RecordName;
        public NotifyValue<string> RecordTime;
        public NotifyValue<int> Toltime;
        public NotifyValue<bool>[] RecordEnabled;
        public NotifyValue<bool>[] UsbMountstatus;

        public UsbRecViewData() : this(16)
        {
        }

        public UsbRecViewData(int chn)
        {
            ChanNumber = chn;
            // The record controls always come from output 16's parameters; chn only sets
            // ChanNumber.
            _usb = ViewDataService.Param<Outputter>(16, DspNames.Output);
            Rec = _usb.recstartpau;
            Stop = _usb.recstop;
            RecStatus = _usb.RecStatus;
            RecordName = _usb.RecFilename;
            RecordTime = _usb.RecordTime;
            Toltime = _usb.toltime;
            RecordEnabled = Values(_usb.RecordEnabled);
            UsbMountstatus = Values(_usb.UsbMountstatus);
        }

        /// <summary>
        /// The array, or 32 values of their own where the parameter has none.
        /// </summary>
        internal static NotifyValue<bool>[] Values(NotifyValue<bool>[] values)
        {
            // Each call with null makes a new set of 32 values that are all false and tied to no
            // parameter, so writes to them reach no device data.
            return values ?? Enumerable.Range(0, 32).Select(i => new NotifyValue<bool>(false)).ToArray();
        }
    }

    /// <summary>
    /// USB 放音输入：播放控制在 USB 输出参数上，增益在 USB 输入（通道 16）上；通道 17 是电话，
    /// 不随 PLAY 改变
    /// </summary>
    public class PlayViewData : ParamViewData
    {
        private readonly Outputter _usb;

        public NotifyValue<int> ChanGain;
        public NotifyValue<int> Chan2Gain;
        public NotifyValue<bool> IsPlayListEmpty;
        public NotifyValue<bool> Playpau;
        public NotifyValue<bool> Nextbtn;
        public NotifyValue<bool> Prebtn;
        public NotifyValue<bool> Stopbtn;
        public NotifyValue<bool>[] RecordEnabled;
        public NotifyValue<bool>[] UsbMountstatus;

        public PlayViewData()
        {
            ChanNumber = 16;
            _usb = ViewDataService.Param<Outputter>(16, DspNames.Output);
            // The gain comes from input 16, while the play controls come from output 16.
            ChanGain = ViewDataService.Param<Inputter>(16, DspNames.Input).ChanGain;
            // Chan2Gain is set from the same gain as ChanGain.
            Chan2Gain = ChanGain;
            IsPlayListEmpty = _usb.IsPlayListEmpty;
            Playpau = _usb.playpu;
            Nextbtn = _usb.next;
            Prebtn = _usb.pre;
            Stopbtn = _usb.stop;
            RecordEnabled = UsbRecViewData.Values(_usb.RecordEnabled);
            UsbMountstatus = UsbRecViewData.Values(_usb.UsbMountstatus);
        }
    }

    /// <summary>
    /// 电话快捷面板：电话输入、输出的增益、静音，以及在矩阵中的混音点
    /// </summary>
    public class TelQicViewData : ParamViewData
    {
        private readonly Inputter _telIn;
        private readonly Outputter _telOut;

        public NotifyValue<int> inChanGain;
        public NotifyValue<int> outChanGain;
        public NotifyValue<bool> InMute;
        public NotifyValue<bool> OutMute;
        /// <summary>
        /// 电话输入到各输出
        /// </summary>
        public NotifyValue<bool>[] InMix;
        /// <summary>
        /// 各输入到电话输出
        /// </summary>
        public NotifyValue<bool>[] OutMix;

        public TelQicViewData(int chn)
        {
            ChanNumber = chn;
            _telIn = ViewDataService.Param<Inputter>(chn, DspNames.Input);
            _telOut = ViewDataService.Param<Outputter>(chn, DspNames.Output);
            inChanGain = _telIn.ChanGain;
            outChanGain = _telOut.ChanGain;
            InMute = _telIn.Mute;
            OutMute = _telOut.Mute;
            var matrix = ViewDataService.Mixer(eMixerType.AllMixer);
            // Without a matrix, 32 inputs and 32 outputs are assumed for the row and column sizes.
            int outs = matrix != null && matrix.MixMatrix != null ? matrix.MixMatrix.GetLength(1) : 32;
            int ins = matrix != null && matrix.MixMatrix != null ? matrix.MixMatrix.GetLength(0) : 32;
            // The telephone's input row (21) lies after the algorithm rows (16-19) and USB's (20);
            // its output is column 17.
            InMix = ViewDataService.Row(matrix, chn + 4, outs);
            OutMix = ViewDataService.Column(matrix, chn, ins);
        }
    }
}
