using static Ixdenex.bas.Core.ParmControl;
using Ixdenex.bas.Manager;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Helper;
using System.Xml.Serialization;
using Ixdenex.bas.NetData;
using System.Collections.Concurrent;
using Ixdenex.bas.NetData.Filter;

namespace Ixdenex.bas.Core
{
    /// <summary>
    /// Dsp处理节点类型
    /// </summary>
    public enum tagProcerType
    {

        /// <summary>
        /// 组节点
        /// </summary>
        emGroup = -1,
        /// <summary>
        /// DCA节点
        /// </summary>
        emDCA = -2,
        /// <summary>
        /// 辅助控制器节点
        /// </summary>
        emMixerAux = -3,
        /// <summary>
        /// 大混辅助控制器节点
        /// </summary>
        emHugeMixerAux = -4,
        /// <summary>
        /// 设备节点，重启，系统参数设置，Dsp版本号查询
        /// </summary>
        emDevice = 0,
        /// <summary>
        /// 噪声门参数
        /// </summary>
        emGate = 1,
        /// <summary>
        /// EQNode参数
        /// </summary>
        emParamEQ = 2,
        /// <summary>
        /// 图示化EQ
        /// </summary>
        emGraphicEQ = 3,
        /// <summary>
        /// 压缩器参数
        /// </summary>
        emCompressor = 4,
        /// <summary>
        /// 信号发生器参数
        /// </summary>
        emSingalGen = 5,
        /// <summary>
        /// 通拔级混音器参数
        /// </summary>
        emMixer = 6,
        /// <summary>
        /// 延时器参数
        /// </summary>
        emDelay = 7,
        /// <summary>
        /// 过渡器参数
        /// </summary>
        emCrossor = 8,
        /// <summary>
        /// 分路器
        /// </summary>
        emSplitter = 9,
        /// <summary>
        /// 倒相
        /// </summary>
        emInverted = 10,
        /// <summary>
        /// 滤波器参数
        /// </summary>
        emFilter = 11,
        /// <summary>
        /// 输入控制
        /// </summary>
        emInputCtrl = 12,
        /// <summary>
        /// 输出控制
        /// </summary>
        emOutputCtrl = 13,
        /// <summary>
        /// 自动增益
        /// </summary>
        emAGC = 14,
        /// <summary>
        /// 回音消除
        /// </summary>
        emAFC = 15,
        /// <summary>
        /// 音量计
        /// </summary>
        emMeter = 16,
        /// <summary>
        /// 增益/Mute,
        /// </summary>
        emGain = 17,
        /// <summary>
        /// 路由器
        /// </summary>
        emRouter = 18,
        /// <summary>
        /// 压限器
        /// </summary>
        emDucker = 19,
        /// <summary>
        /// AutoMixer
        /// </summary>
        emAutoMixer = 20,

        emRoutewayout = 21,

        emRoutewayin = 22,

        emExpand = 23,
        emLimiter = 24,
        emANC = 25,
        emAEC = 26,
        emANS = 27,
        /// <summary>
        /// 没有节点
        /// </summary>
        emInvalid = 0xFFFF,

    }
    /// <summary>
    /// 滤波器类型.
    /// </summary>
    public enum TBQ_Type : byte
    {
        bqEQ = 0,
        bqHighPass,
        bqLowPass,
        bqHighShelf,
        bqLowShelf,
        bqPhaseShift,
        bqNotch,
        bqAllpass1st,
        bqAllpass2nd,

        // Names the EQ views use: PEQ and PK the peaking band, LS and HS the shelves.
        PEQ = bqEQ, PK = bqEQ, LS = bqLowShelf, HS = bqHighShelf,
    }

    /// <summary>
    /// FromBytes advances position past what it read, so several structs can be decoded one after
    /// another from one buffer.
    /// </summary>
    public interface IStruct
    {
        byte[] ToBytes();
        void FromBytes(byte[] data, ref int position);

    }

    public enum EqFilterType:byte
    {
        bessel, butterworth, linkwitz_riley,
        eq_lpf, eq_hpf, eq_bpf_pq, eq_bpf_zero, eq_notch, eq_apf,
        eq_peaking_eq, eq_lowshelf, eq_highshelf,
        /// <summary>
        /// Sits apart from the sequential values above, which run from 0 to 11.
        /// </summary>
        eq_def = 0x20
    }

    public enum SmartErrorType
    {
        Error_Unknow = 0,
        Error_Scene_Topo_UnKnow = 1,
        Error_Scene_Topo_Type = 2,
        Error_Scene_Topo_Uploading = 3,
    }

    public enum SmartLogLevel
    {
        Log_Information = 0,
        Log_Debug = 1,
        Log_Error = 2
    }
}
