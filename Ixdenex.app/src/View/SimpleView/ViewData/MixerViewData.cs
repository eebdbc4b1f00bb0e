/*
 * Builds the data objects that the mixer and algorithm views bind to. Each takes its NotifyValue
 * fields from device parameters returned by ViewDataService. AllMixerViewData reads the main
 * matrix, pads it to at least 20 input rows, and also arranges the same objects by output.
 * MatrixViewData and MatrixMixerViewData add names, USB and Dante on top of that. AlgMixerViewData
 * and its subclasses take columns of a block's input mixer along with the auto mixer, ANC and
 * ducker mixers. RouterMixerViewData does the same for ANC and the ducker using a router row. Base
 * constructors run first, so derived constructors can read fields their base has already filled.
 */
using System.Collections.Generic;
using System.Linq;
using Ixdenex.app.Service;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// 矩阵的页：当前输入、输出页与总数
    /// </summary>
    public class MatrixParm
    {
        /// <summary>
        /// Plain page holder; MatrixMixerViewData writes the two totals.
        /// </summary>
        public int CurInIndex { get; set; }
        public int CurOutIndex { get; set; }
        public int TotalInNum { get; set; }
        public int TotalOutnum { get; set; }
    }

    /// <summary>
    /// 总混音矩阵（AllMixer）：行为输入与四个算法模块的输出，列为输出。
    /// MixerValues/Gain hold the crosspoints output by output ([output][input row]), as the
    /// matrix views read them; MixMatrixValues/MixMatrixGain are the mixer's own [input, output];
    /// ExtMixer holds the input mixers of AFC, ANS, AEC and AutoMixer, in that order, and
    /// ExtBypass their bypass.
    /// </summary>
    public class AllMixerViewData : ParamViewData
    {
        /// <summary>
        /// The mixer from the service, or a new one built with 20 inputs and 16 outputs when the
        /// service has none. It is protected so MatrixMixerViewData can read its USB index.
        /// </summary>
        protected readonly Mixer Matrix;

        /// <summary>
        /// Indexed [output][input row]. Each element is the same object as MixMatrixValues[row,
        /// output], so a change made through either one reaches both.
        /// </summary>
        public NotifyValue<bool>[][] MixerValues;
        public NotifyValue<short>[][] Gain;
        public NotifyValue<bool>[,] MixMatrixValues;
        public NotifyValue<short>[,] MixMatrixGain;
        public NotifyValue<string>[] InputChanName;
        public NotifyValue<string>[] OutputChanName;
        /// <summary>
        /// Filled in the constructor with one column per block, in the same order as ExtBypass.
        /// </summary>
        public List<NotifyValue<bool>[]> ExtMixer = new List<NotifyValue<bool>[]>();
        public NotifyValue<bool>[] ExtBypass;
        /// <summary>
        /// Counts only the matrix's own rows, not the padding added for the algorithm rows.
        /// </summary>
        public NotifyValue<int> InputNum;
        public NotifyValue<int> OutputNum;
        public NotifyValue<int> AfcIndex;
        public NotifyValue<int> AnsIndex;
        public NotifyValue<int> AecIndex;
        public NotifyValue<int> AmIndex;
        public NotifyValue<int> AlgIndex;

        public AllMixerViewData()
        {
            Matrix = ViewDataService.Mixer(eMixerType.AllMixer) ?? NewMixer(eMixerType.AllMixer, 20, 16);
            // real is the number of input rows the mixer actually has, and outs is its number of
            // output columns.
            int real = Matrix.MixMatrix.GetLength(0), outs = Matrix.MixMatrix.GetLength(1);
            // The views read the algorithm rows 16-19 whatever the matrix holds; rows it lacks
            // are values of their own.
            int ins = System.Math.Max(real, 20);
            MixMatrixValues = new NotifyValue<bool>[ins, outs];
            MixMatrixGain = new NotifyValue<short>[ins, outs];
            for (int i = 0; i < ins; i++)
                for (int j = 0; j < outs; j++)
                {
                    // Rows the matrix has reuse its own objects. Padded rows get new values that
                    // start false and belong to no device parameter.
                    MixMatrixValues[i, j] = i < real ? Matrix.MixMatrix[i, j] : new NotifyValue<bool>(false);
                    MixMatrixGain[i, j] = i < real ? Matrix.InputGain[i, j] : new NotifyValue<short>(-7200, 1200, 0);
                }
            // Transposes without copying: with 20 rows and 16 outputs this makes 16 arrays of 20,
            // and MixerValues[3][17] is MixMatrixValues[17, 3].
            MixerValues = Enumerable.Range(0, outs).Select(j => Enumerable.Range(0, ins).Select(i => MixMatrixValues[i, j]).ToArray()).ToArray();
            Gain = Enumerable.Range(0, outs).Select(j => Enumerable.Range(0, ins).Select(i => MixMatrixGain[i, j]).ToArray()).ToArray();
            // For a mixer with 18 rows, InputNum is 18 while the arrays hold 20.
            InputNum = new NotifyValue<int>(real);
            OutputNum = new NotifyValue<int>(outs);
            // At least 32 names are requested, whatever the matrix size.
            InputChanName = ViewDataService.InputNames(System.Math.Max(ins, 32));
            OutputChanName = ViewDataService.OutputNames(System.Math.Max(outs, 32));
            // The device's algorithm rows are used only when it gives at least four. Otherwise
            // rows 16 to 19 are taken for AFC, ANS, AEC and the auto mixer.
            var alg = Matrix.AlgIndexValue != null && Matrix.AlgIndexValue.Length >= 4 ? Matrix.AlgIndexValue : new[] { 16, 17, 18, 19 };
            AfcIndex = new NotifyValue<int>(alg[0]);
            AnsIndex = new NotifyValue<int>(alg[1]);
            AecIndex = new NotifyValue<int>(alg[2]);
            AmIndex = new NotifyValue<int>(alg[3]);
            // The selected algorithm row starts at the AFC row.
            AlgIndex = new NotifyValue<int>(alg[0]);
            var afc = ViewDataService.Param<AFC>(0);
            var ans = ViewDataService.Param<ANS>(0);
            var aec = ViewDataService.Param<AEC>(0);
            var am = ViewDataService.Param<AutoMixer>(0);
            // Adds 33 entries from column 0 of each block's input mixer, in the order AFC, ANS,
            // AEC, auto mixer.
            foreach (var index in new[] { afc.InMixerIndex, ans.InMixerIndex, aec.InMixerIndex, am.InMixerIndex })
                ExtMixer.Add(ViewDataService.Column(ViewDataService.InMixer(index.Value), 0, 33));
            // Same order as ExtMixer, so index k in both belongs to one block.
            ExtBypass = new[] { afc.ByPass, ans.ByPass, aec.ByPass, am.ByPass };
        }

        /// <summary>
        /// Builds a mixer of the given type and size, setting the type and counts before InitParam
        /// is called.
        /// </summary>
        internal static Mixer NewMixer(eMixerType type, uint ins, uint outs)
        {
            var mixer = new Mixer();
            mixer.Type.Value = type;
            mixer.InNum.Value = ins;
            mixer.OutNum.Value = outs;
            mixer.InitParam();
            return mixer;
        }
    }

    /// <summary>
    /// 路由矩阵控件（AllMixerViewControl）的数据
    /// </summary>
    public class MatrixViewData : AllMixerViewData
    {
        public NotifyValue<string>[] InputName;
        public NotifyValue<string>[] OutputName;

        public MatrixViewData()
        {
            // These assign references, so InputName and InputChanName are one array and a change
            // to an element shows in both.
            InputName = InputChanName;
            OutputName = OutputChanName;
        }

        public MatrixViewData(MatrixParm parm, List<int> visibleList) : this()
        {
        }
    }

    /// <summary>
    /// 矩阵混音（MatrixMixerView, MatrixMixView, MixerViewControl）：总矩阵加上 USB 与 Dante 的行列
    /// </summary>
    public class MatrixMixerViewData : MatrixViewData
    {
        public NotifyValue<string>[] DanteInChanName;
        public NotifyValue<string>[] VisiInIndexs;
        public NotifyValue<string>[] VisiOutIndexs;
        public NotifyValue<bool>[] UsbInValues;
        public NotifyValue<short>[] UsbInGain;
        public NotifyValue<bool>[] UsbOutValues;
        public NotifyValue<short>[] UsbOutGain;

        public MatrixMixerViewData() : this(new MatrixParm(), new List<int>())
        {
        }

        /// <summary>
        /// No base constructor is named, so the parameterless MatrixViewData constructor runs first
        /// and the matrix arrays already exist here.
        /// </summary>
        public MatrixMixerViewData(MatrixParm parm, List<int> visibleList)
        {
            // ins includes the padding, so it is at least 20.
            int ins = MixMatrixValues.GetLength(0), outs = MixMatrixValues.GetLength(1);
            // Dante input names are the aliases of Inputter parameters 16 to 31.
            DanteInChanName = Enumerable.Range(0, 16).Select(i => ViewDataService.Param<Inputter>(16 + i, DspNames.Input).Alias).ToArray();
            // Position labels "1", "2" and so on, for at least 40 rows and columns.
            VisiInIndexs = Enumerable.Range(0, System.Math.Max(ins, 40)).Select(i => new NotifyValue<string>((i + 1).ToString())).ToArray();
            VisiOutIndexs = Enumerable.Range(0, System.Math.Max(outs, 40)).Select(i => new NotifyValue<string>((i + 1).ToString())).ToArray();
            // UsbIn: the USB (PLAY) input row, after the four algorithm rows, to the outputs and
            // REC (16); UsbOut: the inputs to the REC column (16).
            int usb = Matrix.UsbIndexValue != null && Matrix.UsbIndexValue.Length > 0 ? Matrix.UsbIndexValue[0] : 20;
            // Row 20 is the fallback when the mixer gives no USB index.
            UsbInValues = ViewDataService.Row(Matrix, usb, 17);
            // A gain is shared with the matrix only when both its row and column exist there. With
            // usb at 20 and a matrix of 20 rows, every gain is a new value.
            UsbInGain = Enumerable.Range(0, 17).Select(j => usb < ins && j < outs ? MixMatrixGain[usb, j] : new NotifyValue<short>(-7200, 1200, 0)).ToArray();
            UsbOutValues = ViewDataService.Column(Matrix, 16, 17);
            UsbOutGain = ViewDataService.GainColumn(Matrix, 16, 17);
            // parm may be null. The totals are the real input count and the column count.
            if (parm != null)
            {
                parm.TotalInNum = InputNum.Value;
                parm.TotalOutnum = outs;
            }
        }
    }

    /// <summary>
    /// 算法模块前的输入选择（AFC、AEC、ANS、ANC、Ducker）：其输入混音器的一列，以及与
    /// 自动混音、闪避、噪声补偿的连接
    /// </summary>
    public abstract class AlgMixerViewData : ParamViewData
    {
        /// <summary>
        /// Number of local inputs; the Dante entries of each column follow them.
        /// </summary>
        private const int ChannelCount = 16;

        public NotifyValue<string>[] InputChanName;
        public NotifyValue<bool>[] MixerValues;
        public NotifyValue<bool>[] DanteMixerValues;
        public NotifyValue<bool>[] DanteOutMixerValues;
        public NotifyValue<bool>[] DanteInAutoMixerValues;
        public NotifyValue<bool>[] InAutoMixerValues;
        public NotifyValue<bool>[] InAncMixerValues;
        public NotifyValue<bool>[] InDuckerMixerValues;
        public NotifyValue<bool> DuckerMixerValues;
        public NotifyValue<bool> SplMixerValues;
        public NotifyValue<int> InAnCrouter;
        public NotifyValue<int> InDuckerrouter;
        public NotifyValue<bool>[][] ExtMixerValues;
        public NotifyValue<bool>[] ExtBypass;

        /// <summary>
        /// inMixerIndex picks the input mixer whose columns feed this block.
        /// </summary>
        protected AlgMixerViewData(uint inMixerIndex)
        {
            var mixer = ViewDataService.InMixer(inMixerIndex);
            InputChanName = ViewDataService.InputNames(ChannelCount);
            MixerValues = ViewDataService.Column(mixer, 0, ChannelCount);
            // Dante inputs are read from the same column, starting after the 16 local inputs;
            // DanteOut takes the same range from column 1.
            DanteMixerValues = ViewDataService.Column(mixer, 0, ChannelCount, ChannelCount);
            DanteOutMixerValues = ViewDataService.Column(mixer, 1, ChannelCount, ChannelCount);
            var am = ViewDataService.Param<AutoMixer>(0);
            var amMixer = ViewDataService.InMixer(am.InMixerIndex.Value);
            // The auto mixer selections come from the auto mixer's own input mixer, not from this
            // block's.
            InAutoMixerValues = ViewDataService.Column(amMixer, 0, ChannelCount);
            DanteInAutoMixerValues = ViewDataService.Column(amMixer, 0, ChannelCount, ChannelCount);
            var anc = ViewDataService.Param<ANC>(0);
            InAncMixerValues = ViewDataService.Column(ViewDataService.InMixer(anc.InMixerIndex.Value), 0, ChannelCount);
            var ducker = ViewDataService.Param<Ducker>(0);
            InDuckerMixerValues = ViewDataService.Column(ViewDataService.InMixer(ducker.InMixerIndex.Value), 0, ChannelCount);
            // Three entries starting at 32, after the local and Dante inputs; the second is the
            // ducker and the third is SPL.
            var algRows = ViewDataService.Column(mixer, 0, 3, 2 * ChannelCount);
            DuckerMixerValues = algRows[1];
            SplMixerValues = algRows[2];
            // Router outputs 0 and 1 of the InAGCRouter are the ANC and ducker sense inputs.
            InAnCrouter = ViewDataService.RouterValue(ViewDataService.Router(eRouterType.InAGCRouter), 0);
            InDuckerrouter = ViewDataService.RouterValue(ViewDataService.Router(eRouterType.InAGCRouter), 1);
            // Both arrays use the order auto mixer, ducker, ANC, so entry k of each refers to one
            // block.
            ExtMixerValues = new[] { InAutoMixerValues, InDuckerMixerValues, InAncMixerValues };
            ExtBypass = new[] { am.ByPass, ducker.Bypass, anc.ByPass };
        }

        /// <summary>
        /// Some input or Dante input within the configured counts, the ducker or SPL feeds the block.
        /// </summary>
        public bool IsFed
        {
            get
            {
                // Take caps each list at the configured count, so with InChnnNum 8 only the first
                // 8 inputs count. A count beyond the array's length simply takes the whole array.
                return MixerValues.Take((int)BasicConfig.ModuleInfo.InChnnNum).Any(d => d.Value)
                       || DanteMixerValues.Take((int)BasicConfig.ModuleInfo.InDigitChnNum).Any(d => d.Value)
                       || DuckerMixerValues.Value || SplMixerValues.Value;
            }
        }
    }

    /// <summary>
    /// AFC 的输入选择
    /// </summary>
    public class InAfcMixerViewData : AlgMixerViewData
    {
        public AFC AfcParam;
        public NotifyValue<bool> ByPass;

        /// <summary>
        /// Chains to the private constructor so the AFC parameter is fetched once and its input
        /// mixer index can reach the base constructor.
        /// </summary>
        public InAfcMixerViewData() : this(ViewDataService.Param<AFC>(0))
        {
        }

        private InAfcMixerViewData(AFC afc) : base(afc.InMixerIndex.Value)
        {
            AfcParam = afc;
            ByPass = afc.ByPass;
        }
    }

    /// <summary>
    /// AFC 的参数与输入选择（AfcNewMixerView）
    /// </summary>
    public class AfcNewMixerViewData : AlgMixerViewData
    {
        public AFC AfcParam;
        public NotifyValue<bool> ByPass;
        public NotifyValue<bool> IsEnabled;
        public NotifyValue<short> AfcLevel;
        public NotifyValue<short> AfcType;
        public NotifyValue<short> DecTime;
        public List<Filter> EQFilter;
        public NotifyValue<bool>[] LocalOutMixerValues;
        public NotifyValue<bool> UsbMixerValue;
        public NotifyValue<bool> UsbMixerValue2;

        public AfcNewMixerViewData() : this(ViewDataService.Param<AFC>(0))
        {
        }

        private AfcNewMixerViewData(AFC afc) : base(afc.InMixerIndex.Value)
        {
            AfcParam = afc;
            ByPass = afc.ByPass;
            IsEnabled = afc.IsEnabled;
            AfcLevel = afc.AFCLevel;
            AfcType = afc.AFCType;
            DecTime = afc.DetectionTime;
            EQFilter = afc.EQFilter;
            // Reads again the same input mixer the base used, to get the extra columns.
            var mixer = ViewDataService.InMixer(afc.InMixerIndex.Value);
            // Local outputs come from column 1, first 16 rows.
            LocalOutMixerValues = ViewDataService.Column(mixer, 1, 16);
            // Two entries starting at 35, just past the three entries AlgMixerViewData reads from
            // 32.
            var usb = ViewDataService.Column(mixer, 0, 2, 16 + 16 + 3);
            UsbMixerValue = usb[0];
            UsbMixerValue2 = usb[1];
        }
    }

    /// <summary>
    /// AEC：回声消除与降噪电平，本地（列 0）与远端（列 1）的输入选择
    /// </summary>
    public class AecViewData : AlgMixerViewData
    {
        public AEC AecParam;
        public NotifyValue<short> AecLevel;
        public NotifyValue<short> AecNsLevel;
        public NotifyValue<bool>[] LocalMixerValues;
        public NotifyValue<bool>[] RemoteMixerValues;
        public NotifyValue<bool>[] DanteRemoteMixerValues;
        /// <summary>
        /// The AEC's row of the matrix: to the 16 outputs, USB/REC (16) and TEL (17), then the 16
        /// Dante outputs (values of their own where the matrix has no such columns).
        /// </summary>
        public NotifyValue<bool>[] OutMixerValues;

        public AecViewData() : this(ViewDataService.Param<AEC>(0))
        {
        }

        private AecViewData(AEC aec) : base(aec.InMixerIndex.Value)
        {
            AecParam = aec;
            AecLevel = aec.AECLevel;
            AecNsLevel = aec.AECNsLevel;
            var mixer = ViewDataService.InMixer(aec.InMixerIndex.Value);
            // Local and Dante remote selections are the base arrays under other names.
            LocalMixerValues = MixerValues;
            // Remote selections come from column 1 of the AEC's input mixer.
            RemoteMixerValues = ViewDataService.Column(mixer, 1, 16);
            DanteRemoteMixerValues = DanteOutMixerValues;
            var matrix = ViewDataService.Mixer(eMixerType.AllMixer);
            // The AEC row is the third algorithm index when the matrix gives more than two;
            // otherwise it is row 18.
            int row = matrix != null && matrix.AlgIndexValue != null && matrix.AlgIndexValue.Length > 2 ? matrix.AlgIndexValue[2] : 18;
            // 34 entries: 16 outputs, REC, TEL and 16 Dante outputs.
            OutMixerValues = ViewDataService.Row(matrix, row, 34);
        }
    }

    /// <summary>
    /// ANS：降噪电平与输入选择
    /// </summary>
    public class InAnsMixerViewData : AlgMixerViewData
    {
        public ANS AnsParam;
        public NotifyValue<short> AnsLevel;
        public NotifyValue<bool> ByPass;

        public InAnsMixerViewData() : this(ViewDataService.Param<ANS>(0))
        {
        }

        private InAnsMixerViewData(ANS ans) : base(ans.InMixerIndex.Value)
        {
            AnsParam = ans;
            AnsLevel = ans.ANSLevel;
            ByPass = ans.ByPass;
        }
    }

    /// <summary>
    /// ANC/Ducker 共有：感测路由、输入混音（开关与增益）、输出混音
    /// Each block has its own row (ANC 0, Ducker 1): its sense input is that output of the
    /// InAGCRouter, its Output buttons that row of the OutMixer (outputs 1-16).
    /// </summary>
    public abstract class RouterMixerViewData : ParamViewData
    {
        public NotifyValue<int> RouterValue;
        public NotifyValue<bool>[] MixerValues;
        public NotifyValue<short>[] MixerGains;
        public NotifyValue<string>[] InputChanName;
        public NotifyValue<bool>[] OutputMixerValues;
        public NotifyValue<bool> AfcValue;
        public NotifyValue<bool> AnsValue;

        /// <summary>
        /// row selects both the router output and the OutMixer row: 0 for ANC and 1 for the ducker.
        /// </summary>
        protected RouterMixerViewData(uint inMixerIndex, int row)
        {
            var mixer = ViewDataService.InMixer(inMixerIndex);
            // Array lengths follow the configured input count rather than a fixed 16.
            int count = (int)BasicConfig.ModuleInfo.InChnnNum;
            MixerValues = ViewDataService.Column(mixer, 0, count);
            MixerGains = ViewDataService.GainColumn(mixer, 0, count);
            InputChanName = ViewDataService.InputNames(count);
            RouterValue = ViewDataService.RouterValue(ViewDataService.Router(eRouterType.InAGCRouter), row);
            var outMixer = ViewDataService.Mixer(eMixerType.OutMixer);
            OutputMixerValues = ViewDataService.Row(outMixer, row, 16);
            // Two entries after the count inputs, AFC first and then ANS; with 8 inputs they start
            // at row 8.
            var algRows = ViewDataService.Column(mixer, 0, 2, count);
            AfcValue = algRows[0];
            AnsValue = algRows[1];
        }
    }

    public class AncViewData : RouterMixerViewData
    {
        public ANC AncParam;
        public Router AutoMixerSplRouter;

        public AncViewData() : this(ViewDataService.Param<ANC>(0))
        {
        }

        private AncViewData(ANC anc) : base(anc.InMixerIndex.Value, 0)
        {
            AncParam = anc;
            // When the service returns no router, a new Router is used so that the field is not
            // null.
            AutoMixerSplRouter = ViewDataService.Router(eRouterType.InAllMixerRouter) ?? new Router();
        }
    }

    public class DuckerViewData : RouterMixerViewData
    {
        public Ducker DuckerParam;
        public Router AutoMixerDuckerRouter;

        public DuckerViewData() : this(ViewDataService.Param<Ducker>(0))
        {
        }

        private DuckerViewData(Ducker ducker) : base(ducker.InMixerIndex.Value, 1)
        {
            DuckerParam = ducker;
            // Same fallback as in AncViewData, applied to the ducker router.
            AutoMixerDuckerRouter = ViewDataService.Router(eRouterType.InDuckerRouter) ?? new Router();
        }
    }

    /// <summary>
    /// 自动混音：每个输入一个通道参数
    /// </summary>
    public class AutoMixerViewData : ParamViewData
    {
        public AutoMixer AmParam;
        public NotifyValue<string>[] InputChanName;

        public AutoMixerViewData()
        {
            AmParam = ViewDataService.Param<AutoMixer>(0);
            // One name per channel in the auto mixer parameter's list.
            InputChanName = ViewDataService.InputNames(AmParam.ChanList.Count);
        }
    }
}
