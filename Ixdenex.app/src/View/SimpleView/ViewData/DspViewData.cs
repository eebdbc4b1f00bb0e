/*
 * Builds the view data for single-channel DSP blocks. Each class takes a channel number, stores it
 * in ChanNumber and fetches the matching parameter objects from ViewDataService, then exposes
 * their members as public fields for a view to bind. Two abstract bases split the blocks into
 * input side and output side, and each takes its ChannelName from the alias of the Inputter or
 * Outputter on the same channel. A derived constructor therefore only adds its own Param lookups.
 * The base constructor always runs first, so ChanNumber and ChannelName are set before any derived
 * field. Every lookup happens once, at construction, and nothing here refreshes the fields later.
 */
using Ixdenex.app.Service;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// 输入通道上的模块数据：通道名取自该输入的别名
    /// </summary>
    public abstract class InChannelViewData : ParamViewData
    {
        public NotifyValue<string> ChannelName;

        protected InChannelViewData(int chn)
        {
            ChanNumber = chn;
            // This lookup names DspNames.Input explicitly, while most derived classes call
            // Param<T>(chn) with no name.
            ChannelName = ViewDataService.Param<Inputter>(chn, DspNames.Input).Alias;
        }
    }

    /// <summary>
    /// 输出通道上的模块数据：通道名取自该输出的别名
    /// </summary>
    public abstract class OutChannelViewData : ParamViewData
    {
        public NotifyValue<string> ChannelName;

        protected OutChannelViewData(int chn)
        {
            ChanNumber = chn;
            // This is the output-side counterpart of the input base: the same chn keys an
            // Outputter under DspNames.Output, and its Alias becomes the label.
            ChannelName = ViewDataService.Param<Outputter>(chn, DspNames.Output).Alias;
        }
    }

    public class ExpanderViewData : InChannelViewData
    {
        public Expander ExpParam;

        public ExpanderViewData(int chn) : base(chn)
        {
            ExpParam = ViewDataService.Param<Expander>(chn);
        }
    }

    public class CompressViewData : InChannelViewData
    {
        public Compress ComParam;

        public CompressViewData(int chn) : base(chn)
        {
            ComParam = ViewDataService.Param<Compress>(chn);
        }
    }

    public class AgcViewData : InChannelViewData
    {
        public AGC AgcParam;

        public AgcViewData(int chn) : base(chn)
        {
            AgcParam = ViewDataService.Param<AGC>(chn);
        }
    }

    /// <summary>
    /// 参量均衡与高低通
    /// </summary>
    public class EqView2Data : InChannelViewData
    {
        public Equalizer_P EqParam;

        public XOVER XoverParam;

        public EqView2Data(int chn) : base(chn)
        {
            // One channel number gives both the parametric equaliser under DspNames.InEq and the
            // crossover under DspNames.InXover, so both fields always describe the same input.
            EqParam = ViewDataService.Param<Equalizer_P>(chn, DspNames.InEq);
            XoverParam = ViewDataService.Param<XOVER>(chn, DspNames.InXover);
        }
    }

    /// <summary>
    /// EqView 的数据（主界面流程里的 EqViewData），与 EqView2 相同
    /// </summary>
    public class EqViewData : EqView2Data
    {
        /// <summary>
        /// This class adds no members and builds exactly the same fields as EqView2Data.
        /// </summary>
        public EqViewData(int chn) : base(chn)
        {
        }
    }

    public class EqView3Data : EqView2Data
    {
        public EqView3Data(int chn) : base(chn)
        {
        }
    }

    public class DelayViewData : OutChannelViewData
    {
        public Delay DelayParam;

        public DelayViewData(int chn) : base(chn)
        {
            DelayParam = ViewDataService.Param<Delay>(chn);
        }
    }

    public class XoverViewData : OutChannelViewData
    {
        public XOVER XoverParam;

        public XoverViewData(int chn) : base(chn)
        {
            // XOVER is looked up under DspNames.OutXover here, whereas EqView2Data uses
            // DspNames.InXover, so the same type yields the output-side crossover of this channel.
            XoverParam = ViewDataService.Param<XOVER>(chn, DspNames.OutXover);
        }
    }

    public class LimiterViewData : OutChannelViewData
    {
        public Limiter LimParam;

        public LimiterViewData(int chn) : base(chn)
        {
            LimParam = ViewDataService.Param<Limiter>(chn);
        }
    }

    /// <summary>
    /// 图示均衡
    /// </summary>
    public class GeqViewData : OutChannelViewData
    {
        public Equalizer_G GeqParam;

        public GeqViewData(int chn) : base(chn)
        {
            // The graphic equaliser comes from DspNames.OutEq, while EqView2Data takes the
            // parametric one from DspNames.InEq.
            GeqParam = ViewDataService.Param<Equalizer_G>(chn, DspNames.OutEq);
        }
    }

    /// <summary>
    /// 输出：延时、限幅、静音与反相
    /// </summary>
    public class OutputSensitivityViewData : OutChannelViewData
    {
        public Delay DelayParam;

        public Limiter LimParam;

        public NotifyValue<bool> MuteValue;

        public NotifyValue<bool> InvertValue;

        public OutputSensitivityViewData(int chn) : base(chn)
        {
            DelayParam = ViewDataService.Param<Delay>(chn);
            LimParam = ViewDataService.Param<Limiter>(chn);
            // The Outputter is fetched again under the same key the base used for ChannelName, and
            // only its Mute and Invert members are kept.
            var output = ViewDataService.Param<Outputter>(chn, DspNames.Output);
            MuteValue = output.Mute;
            InvertValue = output.Invert;
        }
    }

    public class DcaViewData : ParamViewData
    {
        public DCAer DcAerParam;

        public DcaViewData(int chn)
        {
            // This class derives straight from ParamViewData, so it has no ChannelName and must
            // set ChanNumber itself.
            ChanNumber = chn;
            DcAerParam = ViewDataService.Param<DCAer>(chn);
        }
    }
}
