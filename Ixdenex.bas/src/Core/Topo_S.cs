/*
 * Defines the constants and fixed-layout structs that describe DSP audio processing blocks and a
 * device topology, and turns them into byte blocks. Each struct uses sequential or explicit layout
 * with packing and ByValArray sizes, so its marshalled form has a fixed length that has to match
 * the C side. The constructors that take an int allocate those arrays at their declared sizes,
 * because a default-constructed struct leaves them null. AudProcr_t wraps one processing block by
 * copying the serialized bytes of a parameter struct, such as Limiter_t, into its 268-byte
 * ProcrAttr slot. topoGraph_t writes a header and then device, DSP, vertex and connection arrays
 * whose lengths come from the header counts, and topomatStruct_t puts a preset header in front of
 * a graph and a raw byte block.
 */
using System;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Runtime.InteropServices;

namespace Ixdenex.bas.Core
{
    /// <summary>
    /// Holds only constants, two static helpers, a static table and nested types. It has no
    /// instance fields or instance methods, so its members are used through the type name, as in
    /// Topo_S.MAX_MIX_NUM.
    /// </summary>
    public class Topo_S
    {
        #region 混音音效相关
        public const int MAX_DSP_NUM = 4; //现在支持的DSP 的最大个数
        /// <summary>
        /// Signal type codes for the signal generator, numbered 1 to 3.
        /// </summary>
        public const int SINSIGNAL = 1; //正弦信号
        public const int PINKSIGNAL = 2; //粉红噪声
        public const int WHITESIGNAL = 3; //白噪声

        /// <summary>
        /// Several of these limits are used as SizeConst values, which fixes array lengths in the
        /// marshalled structs. MAX_PARAMEQ_SECTION sizes PEQFilter, MAX_GRAPHICEQ_SECTION sizes
        /// GEQGain, MAX_MIX_NUM sizes the mixer and automixer arrays, MAX_ROUTER_NUM sizes
        /// Router_t.InputIndex, MAX_METERCHN_NUM sizes Meter_t.PtzCtrlInfo and MAX_MIXERAUX_LEN
        /// sizes MixerAux_t.Gain. Changing any of them changes the byte size of those structs, and
        /// the C side has to change with it.
        /// </summary>
        public const int MAX_EQ_SECTION = 5; //模拟均衡最大个数
        /// <summary>
        /// Besides sizing PEQFilter, the value 10 is reused as a plain default for Gate_t and
        /// Ducker_t times, Meter_t.HoldTime and OutputCtrl_t.ChanGain. Changing the section count
        /// therefore also changes those defaults.
        /// </summary>
        public const int MAX_PARAMEQ_SECTION = 10; //参数均衡最大的个数
        public const int MAX_GRAPHICEQ_SECTION = 31; // 图示均衡最大的个数
        public const int MAX_MIX_NUM = 32; //混音最大的路数
        public const int MAX_GAIN_NUM = 32; //增益控制最大的路数
        public const int MAX_ROUTER_NUM = 72; //路由器的最大路数
        public const int MAX_METERCHN_NUM = 32; //仪表最大的个数
        public const int MAX_MIXERAUX_LEN = 128; //Aux混音最大个数

        public const int MAX_PASSWORD_LEN = 6; //配置文件密码的最大长度

        public const int MAX_PRESET_NUM = 9; //场景存储的最大个数

        /// <summary>
        /// The value 16 is also the default AFC_t.EQNum, and MAX_CHN_NUM's 32 is the default
        /// AFC_t.FftNum. Both match the defaults named in AFC_t's field comments.
        /// </summary>
        public const int MAX_ICHANNEL_NUM = 16; //输入通道最大个数,后续可扩到32
        public const int MAX_CHN_NUM = 32; //快照DCA个数
        public const int MAX_OCHANNEL_NUM = 16; //输出通道最大个数

        public const int TOTAL_CHNN_NUM = 412;              //本地文件的条目数量

        /// <summary>
        /// The value 20 also serves as the default Freq in FilterAtrr_t and Filter_Info2_t.
        /// </summary>
        public const int MAX_NAME_LEN = 20;  //文件名的最大长度
        public const int MAX_DESCR_LEN = 256; //文件描述的总长度
        public const int MAX_INDESCR_LEN = 256; //输入描述最大长度
        public const int MAX_OUTDESCR_LEN = 256; //输出通道描述最大长度
        public const int MAX_OTHERDESCR_LEN = 256; //其它描述最大长度
        public const int MAX_4NUM_LEN = 4;
        public const int MAX_5NUM_LEN = 5;
        public const int MAX_6NUM_LEN = 6;
        public const int MAX_7NUM_LEN = 7;
        public const int MAX_8NUM_LEN = 8;
        /// <summary>
        /// Length of AudProcr_t.ProcrAttr. Every attribute serialized into it must fit in 268
        /// bytes, or the copy in the AudProcr_t constructors throws. Under its layout Meter_t is
        /// exactly 268 bytes and MixerAux_t is 264, so both fit.
        /// </summary>
        public const int MAX_PROCATTRU_SIZE = 268;   //最大的处理器属性结构体尺寸


        /// <summary>
        /// Device type codes, stored as a single byte.
        /// </summary>
        public const Byte DSP = 0x00;      /*设备类型 DSP*/
        public const Byte AD = 0x01;       /*设备类型 AD*/
        public const Byte DA = 0x02;       /*设备类型 DA*/

        /// <summary>
        /// MAX_STRING_LEN sets the 16-byte marshalled length of the GroupCtrl_t name and procID and
        /// of DCACtrl_t.name. MAX_DCA_LEN sets the 128-byte length of DCACtrl_t.procID.
        /// </summary>
        public const int MAX_STRING_LEN = 16;               /*  一些字符最大长度 */
        public const int MAX_DCA_LEN = 128;                  /*  快照里面的DCA条目个数 */
        public const int MAX_GROUPORDCA_LEN = 4;                       /* 组或dca的类型，现在固定为gain、mute */

        /// <summary>
        /// Backed by Int32, so a field of this type takes 4 bytes in the marshalled structs.
        /// Numbering is implicit: bqVariableQ2 is 0, Butterworth orders 1–8 are 1–8, Bessel 1–8 are
        /// 9–16 and Linkwitz-Riley 1–8 are 17–24. Inserting or reordering a member shifts every
        /// later value that goes into the byte stream.
        /// </summary>
        public enum FilterType_e : Int32
        {
            bqVariableQ2,
            bqButterworth1,
            bqButterworth2,
            bqButterworth3,
            bqButterworth4,
            bqButterworth5,
            bqButterworth6,
            bqButterworth7,
            bqButterworth8,
            bqBessel1,
            bqBessel2,
            bqBessel3,
            bqBessel4,
            bqBessel5,
            bqBessel6,
            bqBessel7,
            bqBessel8,
            bqLinkwitzRiley1,
            bqLinkwitzRiley2,
            bqLinkwitzRiley3,
            bqLinkwitzRiley4,
            bqLinkwitzRiley5,
            bqLinkwitzRiley6,
            bqLinkwitzRiley7,
            bqLinkwitzRiley8
        };
        /// <summary>
        /// Parses a colon-separated hex MAC into 6 bytes. Each part goes through Convert.ToByte
        /// with base 16, so "AA:BB" gives AA BB 00 00 00 00. A full six-part string fills all
        /// bytes, and parts after the sixth are parsed but dropped. A part that is not hex, or is
        /// above FF, throws, and a null string throws at Split.
        /// </summary>
        public static Byte[] MacSet(String mac)
        {
            Byte[] Mac = new Byte[6];
            String[] strmac = mac.Split(':');
            // Sized by the number of parts rather than by 6, so every part is parsed and
            // validated, including the ones that are cut off later.
            Byte[] numcmac = new Byte[strmac.Length];

            int index = 0;
            foreach (String hex in strmac)
                numcmac[index++] = Convert.ToByte(hex, 16);

            // The copy length is min(part count, 6), so neither array can be overrun.
            Array.ConstrainedCopy(numcmac, 0, Mac, 0, (numcmac.Length >= 6) ? 6 : numcmac.Length);

            return Mac;
        }
        public static Byte[] IpSet(String ipstr)
        {
            Byte[] ip = new Byte[16];

            Byte[] ipstr_byte = Encoding.ASCII.GetBytes(ipstr);

            // Count() on an array gives the same value as Length. The cap of 15 keeps the last
            // byte of the 16 free.
            Array.ConstrainedCopy(ipstr_byte, 0, ip, 0, (ipstr_byte.Count() >= 15) ? 15 : ipstr_byte.Count());

            return ip;

        }

        /*
        * 定 时 数 据    
        */
        static public float[] _CPU = {
    	0.0f 	,	/* 缓冲区读写或者切换系统功能函数 	*/
    	1		,	/* 数据转换 					*/	
    	5		,	/* 保留 						*/
    	5		,	/* 保留 						*/
    	1		,	/* 增益调节(将64bit转换32bit) 	*/
    	1.2f	,	/* 四级数字调音				*/
    	1		,	/* 静音 						*/
    	2		,	/* 毛刺 						*/
    	2		,	/* 比例音量 					*/
    	2		,	/* 延时 						*/
    	1		,	/* 限幅 						*/
    	1		,	/* 压缩 						*/
    	1.5f	,	/* 拓展 						*/
    	0		,	/* 保留 						*/
    	1		,	/* 滤波						*/
    	2		,	/* 参数均衡 					*/
    	1		,	/* 图示均衡 					*/
    	1		,	/* 自动增益 					*/
    	1		,	/* 相位反转 					*/
    	2		,	/* 单通道最大混音				*/
    	10		,	/* 回声消除 					*/
    	0.1f	,	/* 回声抑制 					*/
    	0.2f	,	/* 自动增益 					*/
    	0.2f	,	/* 自适应滤波器 					*/
    };


        /*  数字分频器参数  */

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct CrossoverF_t
        {
            /// <summary>
            /// With Pack = 4, the bypass byte and the 3 reserve bytes fill offsets 0–3, so the
            /// Int16 gains start at offset 4. The two 8-byte hlcfreq_t corners follow, making the
            /// struct 24 bytes.
            /// </summary>
            public Byte Bypass;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public Byte[] Reserve;
            public Int16 HighGain;  /*保留*/
            public Int16 LowGain;   /*保留*/
            public hlcfreq_t LCorner;
            public hlcfreq_t HCorner;

            /// <summary>
            /// The int argument only separates this constructor from the default one, and its value
            /// is not read; the same holds for the other (int flag) constructors below. It
            /// allocates Reserve at its SizeConst length of 3, which new CrossoverF_t() would leave
            /// null. Both corners are zeroed, so their Type is bqVariableQ2 and their Freq is 0.
            /// </summary>
            public CrossoverF_t(int flag)
            {

                Bypass = 0x00;
                Reserve = new Byte[3];
                HighGain = 0x00;
                LowGain = 0x00;
                LCorner = new hlcfreq_t();
                HCorner = new hlcfreq_t();

            }
        };

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct FilterAtrr_t
        {
            /// <summary>
            /// 12 bytes: the UInt16 Freq and a UInt16 pad, then two Int32 values.
            /// </summary>
            public UInt16 Freq;
            public UInt16 Reserve;
            public Int32 Level;
            public Int32 QValue;

            public FilterAtrr_t(int flag)
            {

                // The default frequency is 20, taken from MAX_NAME_LEN's value. Level starts at 0
                // and QValue at 1.
                Freq = MAX_NAME_LEN;
                Reserve = 0x00;
                Level = 0;
                QValue = 1;

            }
        }
        /* 数字滤波器参数*/
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Filter_Info_t
        {
            /// <summary>
            /// Declared with Pack = 1, but every field already sits on its natural boundary: 1 + 3
            /// bytes, then the 4-byte FType, then the 12-byte FilterAttr. That gives 20 bytes, with
            /// the same offsets Pack = 4 would give.
            /// </summary>
            public Byte ByPass;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public Byte[] Reserve;
            public FilterType_e FType;
            public FilterAtrr_t FilterAttr;


            /// <summary>
            /// The default filter type is bqButterworth2, which is value 2. flag is passed on to
            /// FilterAtrr_t, which does not read it either.
            /// </summary>
            public Filter_Info_t(int flag)
            {

                ByPass = 0x00;
                FType = Topo_S.FilterType_e.bqButterworth2;
                FilterAttr = new FilterAtrr_t(flag);
                Reserve = new Byte[3];
            }
        };


        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct hlcfreq_t
        {
            /// <summary>
            /// 8 bytes in total. There is no constructor, so new hlcfreq_t() gives Type
            /// bqVariableQ2 (0), Freq 0 and Bypass 0.
            /// </summary>
            public FilterType_e Type;
            public UInt16 Freq;
            public Byte Bypass;        //仿照fronting，添加bypass。
            public Byte Reserve;
        };

        /*  门限参数*/
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Gate_t
        {
            /// <summary>
            /// The two bytes and three UInt16 times end at offset 8, which puts the Int32 floor and
            /// threshold on 4-byte boundaries. The struct is 16 bytes.
            /// </summary>
            public Byte ByPass;
            public Byte Reserve;
            public UInt16 GAttack;      /* 攻击时间*/
            public UInt16 GDecay;       /* 下降时间*/
            public UInt16 GHold;       /* 持续时间*/
            public Int32 GFloor;       /* 门限增益*/
            public Int32 GThresHold;   /* 门限界限*/

            public Gate_t(int flag)
            {

                ByPass = 0x00;
                Reserve = 0x00;
                // All three gate times default to 10 through MAX_PARAMEQ_SECTION. The floor starts
                // at 100 and the threshold at 0.
                GAttack = MAX_PARAMEQ_SECTION;
                GDecay = MAX_PARAMEQ_SECTION;
                GHold = MAX_PARAMEQ_SECTION;
                GFloor = 100;      /*%100*/
                GThresHold = 0;
            }
        };

        /*  参数均衡器参数 */
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ParamEqualizer_t
        {
            /// <summary>
            /// PEQSectionNum is the section count passed in, but PEQFilter always marshals all
            /// MAX_PARAMEQ_SECTION entries whatever the count. With 20-byte filters the struct is 4
            /// + 10 × 20 = 204 bytes.
            /// </summary>
            public Byte PEQSectionNum;                      /* 参数均衡滤波器外部传入的段数 */
            public Byte ByPassAll;									/* 是否绕过整个参数均衡 */
            public UInt16 Reserve;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_PARAMEQ_SECTION)]
            public Filter_Info_t[] PEQFilter;				/* 参数均衡滤波器各个段 */

            public ParamEqualizer_t(int flag)
            {

                // The default count equals the array length, 10.
                PEQSectionNum = MAX_PARAMEQ_SECTION;
                ByPassAll = 0x00;
                Reserve = 0x00;
                PEQFilter = new Filter_Info_t[MAX_PARAMEQ_SECTION];
                // Each element is built with Filter_Info_t(0), so its Reserve array exists. An
                // element left at its default would have Reserve set to null.
                for (int i = 0; i < MAX_PARAMEQ_SECTION; i++)
                {
                    PEQFilter[i] = new Filter_Info_t(0);
                }

            }
        };

        /*  图示均衡器参数 */
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct GraphicEqualizer_t
        {
            /// <summary>
            /// GEQGain carries 31 Int32 gains after a 4-byte head, so the struct is 4 + 124 = 128
            /// bytes.
            /// </summary>
            public Byte GEQSectionNum;			/* 图示均衡滤波器外部传入的段数 */
            public Byte ByPassAll;				/* 是否绕过整个图示均衡 */
            public UInt16 Bandwidth;     /* 1/3  2/3 1 通道个数:31,16,10,5 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_GRAPHICEQ_SECTION)]
            public Int32[] GEQGain;		/* 图示均衡的增益 */

            public GraphicEqualizer_t(int flag)
            {

                // The count starts at 31, all 31 gains at 0, and Bandwidth at 2.
                GEQSectionNum = MAX_GRAPHICEQ_SECTION;
                ByPassAll = 0x00;
                Bandwidth = 0x02;
                GEQGain = new Int32[MAX_GRAPHICEQ_SECTION];
            }
        };

        /* 压缩器参数 */
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Compressor_t
        {
            /// <summary>
            /// The 4-byte flag and reserve block, two UInt16 times and three Int32 values make 20
            /// bytes.
            /// </summary>
            public Byte ByPass;    //相位
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public Byte[] Reserve;
            public UInt16 CAttack;      /* 攻击时间*/
            public UInt16 CDecay;       /* 下降时间*/
            public Int32 CGain;        /* 压缩增益*/
            public Int32 CThresHold;   /* 压缩界限*/
            public Int32 CRatio;       /* 压缩比例*/

            public Compressor_t(int flag)
            {

                // Attack and decay start at 0, gain and threshold at 100, and the ratio at 1.
                ByPass = 0x00;
                Reserve = new Byte[3];
                CAttack = 0x00;
                CDecay = 0x00;
                CGain = 100;       /*%100*/
                CThresHold = 100;   /*%100*/
                CRatio = 1;         /* 1:1*/

            }
        };

        /* 限幅器参数*/
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Limiter_t
        {
            /// <summary>
            /// 24 bytes: 4 bytes of flag and reserve, two UInt16 times, then four Int32 values.
            /// Once serialized into ProcrAttr it takes only the first 24 of 268 bytes.
            /// </summary>
            public Byte ByPass;     //相位和开关
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public Byte[] Reserve;       //留作以后扩展
            public UInt16 LAttack;      /* 攻击时间*/
            public UInt16 LDecay;       /* 下降时间*/
            public Int32 LGain;       /* 限幅器增益*/
            public Int32 LThresHold;   /* 限幅器界限*/
            public Int32 LRatio;       /* 限幅器比例*/
            public Int32 LSensitity;   //留作以后扩展

            public Limiter_t(int flag)
            {
                // Only the ratio gets a non-zero default, 1; every other value starts at 0.
                ByPass = 0x00;
                Reserve = new Byte[3];
                LAttack = 0x00;       /* 不扩展,而限幅无拓展功能 */
                LDecay = 0x00;       /* 不扩展,而限幅无拓展功能 */
                LThresHold = 0x00;   /* 不扩展,而限幅无拓展功能 */
                LRatio = 1;         /* 1:1 */
                LGain = 0x00;
                LSensitity = 0x00;
            }


        };

        //  分离器参数 保留
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Splitter_t
        {
            /// <summary>
            /// The single reserve byte makes Mute plus Reserve 2 bytes, so the UInt16 SplitterNum
            /// lands at offset 2 and the UInt32 Outputs at 4. The struct is 8 bytes.
            /// </summary>
            public Byte Mute;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public Byte[] Reserve;
            public UInt16 SplitterNum;
            public UInt32 Outputs;

            public Splitter_t(int flag)
            {

                // Defaults to 2 splits and an Outputs value of 1.
                Mute = 0x00;
                Reserve = new Byte[1];
                SplitterNum = 2;
                Outputs = 1;

            }
        };

        /* 信号发生参数 */
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct SignalGen_t
        {
            /// <summary>
            /// The flag, type and two reserve bytes fill 4 bytes, and the 8-byte SiGenAttr_t
            /// follows, making 12 bytes.
            /// </summary>
            public Byte Avail;     /* 是否开启信号发生器 */
            public Byte SignalGenType; /*  类型 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Byte[] Reserve;
            public SiGenAttr_t SignalGenAttr;     /* 信号发生器属性 */

            public SignalGen_t(int flag)
            {
                // Generator off, type 0, and a zero frequency and level.
                Avail = 0x00;
                SignalGenType = 0x00;
                Reserve = new Byte[2];
                SignalGenAttr = new SiGenAttr_t();

            }
        };

        /* 混音器参数 */
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Mixer_t
        {
            /// <summary>
            /// 4 bytes of counts, 32 UInt32 masks and 64 Int16 gains give 4 + 128 + 128 = 260
            /// bytes, 8 short of MAX_PROCATTRU_SIZE.
            /// </summary>
            public UInt16 InputNums;             /* Number of inputs */
            public UInt16 OutputNums;            /* Number of outputs */
            /// <summary>
            /// One 32-bit mask word for each of the MAX_MIX_NUM entries.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_MIX_NUM)]
            public UInt32[] OutputMask;          /* Switch bits for Output */
            /// <summary>
            /// Twice MAX_MIX_NUM, 64 gains.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_MIX_NUM * 2)]
            public Int16[] InputGain;            /* Gain for each input */

            /// <summary>
            /// Counts, masks and gains all start at zero.
            /// </summary>
            public Mixer_t(int flag)
            {
                InputNums = 0;
                OutputNums = 0;
                OutputMask = new UInt32[MAX_MIX_NUM];
                InputGain = new Int16[MAX_MIX_NUM * 2];
            }
        };

        /// <summary>
        /// Four Int16 header fields (8 bytes), four UInt32 masks (16 bytes, 128 bits) and 116 Int16
        /// gains (232 bytes) add up to 256 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct HugeMixerAux_t
        {
            public Int16 TargetId;
            public Int16 InNum;
            public Int16 OutOff;
            public Int16 OutEnd;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public UInt32[] Mask;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 116)]
            public Int16[] Gain;

            public HugeMixerAux_t(int flag)
            {
                TargetId = 0;
                InNum = 0;
                OutOff = 0;
                OutEnd = 0;
                Gain = new Int16[116];
                // Unlike the zeroed gains, all 128 mask bits start set. The initializer has to
                // hold exactly 4 values to match the array size.
                Mask = new UInt32[4] { 0xffffffff, 0xffffffff, 0xffffffff, 0xffffffff };
            }
        }

        /// <summary>
        /// The 8-byte Int16 header plus 128 Int16 gains give 264 bytes, 4 below the 268-byte
        /// ProcrAttr limit.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct MixerAux_t
        {
            public Int16 TargetId;
            public Int16 InNum;
            public Int16 OutOff;
            public Int16 OutEnd;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_MIXERAUX_LEN)]
            public Int16[] Gain;

            public MixerAux_t(int flag)
            {
                TargetId = 0;
                InNum = 0;
                OutOff = 0;
                OutEnd = 0;
                Gain = new Int16[MAX_MIXERAUX_LEN];
            }

        };

        /* 混音器参数 */
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Mixer_Sp_t
        {
            /// <summary>
            /// The masks here are UInt64, 64 bits each. Under Pack = 4 a UInt64 aligns to 4, so the
            /// array starts right after the two counts at offset 4, and the struct is 4 + 256 = 260
            /// bytes.
            /// </summary>
            public UInt16 InputNums;             /* Number of inputs */
            public UInt16 OutputNums;            /* Number of outputs */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_MIX_NUM)]
            public UInt64[] OutputMask;          /* Switch bits for Output */
            public Mixer_Sp_t(int flag)
            {

                InputNums = 0;
                OutputNums = 0;
                OutputMask = new UInt64[MAX_MIX_NUM];

            }
        };

        /*  Router路由器参数 */
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Router_t
        {
            /// <summary>
            /// Two UInt16 counts followed by 72 index bytes, 76 bytes in total.
            /// </summary>
            public UInt16 InputNum;
            public UInt16 OutputNum;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_ROUTER_NUM)]
            public Byte[] InputIndex;

            public Router_t(int flag)
            {
                InputNum = 1;
                OutputNum = 1;
                // All 72 entries start as 0xff. An array creation with an explicit size needs
                // exactly MAX_ROUTER_NUM initializers, so changing the constant without changing
                // this list stops the build.
                InputIndex = new Byte[MAX_ROUTER_NUM] {	0xff, 0xff, 0xff, 0xff,  0xff,  0xff,  0xff,  0xff,  0xff,  0xff,  0xff,  0xff,
													0xff, 0xff, 0xff, 0xff,  0xff,  0xff,  0xff,  0xff,  0xff,  0xff,  0xff,  0xff,
													0xff, 0xff, 0xff, 0xff,  0xff,  0xff,  0xff,  0xff,  0xff,  0xff,  0xff,  0xff,
													0xff, 0xff, 0xff, 0xff,  0xff,  0xff,  0xff,  0xff,  0xff,  0xff,  0xff,  0xff,
													0xff, 0xff, 0xff, 0xff,  0xff,  0xff,  0xff,  0xff,  0xff,  0xff,  0xff,  0xff,
													0xff, 0xff, 0xff, 0xff,  0xff,  0xff,  0xff,  0xff,  0xff,  0xff,  0xff,  0xff };

            }
        };

        /* 延时参数 */
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Delay_t
        {
            /// <summary>
            /// 12 bytes: the 4-byte flag block, the UInt16 integer and fractional delay parts, then
            /// the UInt32 maximum.
            /// </summary>
            public Byte ByPass;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public Byte[] Reserve;     /*保留*/
            public UInt16 MSec;        /* 延时的整数部分*/
            public UInt16 USec;        //延时的小数部分
            public UInt32 MaxMSec;     /* 最大延时长度用于显示用，在DSP内部参数不使用 */

            public Delay_t(int flag)
            {

                ByPass = 0x00;
                Reserve = new Byte[3];
                MSec = 0x00;
                USec = 0x00;
                // The display maximum starts at 2000000, and the delay itself starts at zero.
                MaxMSec = 2000000;

            }
        };

        /* 相位反转参数 */
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Inverted_t
        {
            /// <summary>
            /// 4 bytes: one switch byte padded by three reserve bytes.
            /// </summary>
            public Byte Inverted;       /* 相位反转开关 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public Byte[] Reserve;     /* 保留 */

            public Inverted_t(int flag)
            {
                Inverted = 0x00;
                Reserve = new Byte[3];
            }
        };

        /* 自动增益参数 */
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AGC_t
        {
            /// <summary>
            /// 4 bytes of flag and reserve, two UInt16 times and four Int32 values, 24 bytes in
            /// total.
            /// </summary>
            public Byte ByPass;         /* 是否绕过自动增益 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public Byte[] Reserve;
            public UInt16 AttackTime;
            public UInt16 DecayTime;
            public Int32 TargetLevel;
            public Int32 MaxGain;
            public Int32 ThreshHold;
            public Int32 Ratio;

            public AGC_t(int flag)
            {

                ByPass = 0x00;
                Reserve = new Byte[3];
                // Attack, decay and target start at 100, MaxGain at 0, the threshold at -6000 and
                // the ratio at 100.
                AttackTime = 100;
                DecayTime = 100;
                TargetLevel = 100;
                MaxGain = 0;          /* 250 */
                ThreshHold = -6000;
                Ratio = 100; /* 256 */

            }
        };

        /* 语音AFC滤波器参数 */
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Filter_Info2_t
        {
            /// <summary>
            /// A compact 8-byte filter, 1 + 1 + 2 + 2 + 2, where Filter_Info_t takes 20 bytes.
            /// FType is a raw byte here, not a FilterType_e.
            /// </summary>
            public Byte ByPass;  // 0表示有效通路 1表示绕过 
            public Byte FType;   // 滤波器的类型 
            public UInt16 Freq;     // 滤波器的频率 
            public Int16 Level;    // 滤波器的增益 
            public UInt16 QValue;   // 滤波器的品质因数 

            public Filter_Info2_t(int flag)
            {

                // ByPass starts at 1, which the field comment defines as bypassed, while
                // Filter_Info_t starts at 0. Freq defaults to 20 and QValue to 1.
                ByPass = 0x01;
                FType = 0x00;
                Freq = MAX_NAME_LEN;
                Level = 0;
                QValue = 1;

            }
        };

        /* 声学反馈抑制情况下的参数 */
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AFC_t
        {
            /// <summary>
            /// Under Pack = 1 the two bytes and nine Int16 values take 20 bytes, and the 24
            /// eight-byte EQ entries follow, giving 212 bytes.
            /// </summary>
            public Byte ByPass; //总启动关闭指令
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public Byte[] Reserve;
            public Int16 Type;    //缺省0 简单形态0 高级形态1
            public Int16 Tail;    //缺省0
            public Int16 Strong;  //缺省0 自适应初始强度
            public Int16 Frep;    //缺省0 自适应频率
            public Int16 Ns;      //缺省0
            public Int16 FftNum;  //缺省32 FFT阶数
            public Int16 EQNum;   //缺省16 滤波器的个数
            public Int16 threshold;   //最小值-9600，最大值4800
            public Int16 limiter;   //最小值-1200，最大值1200
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
            public Filter_Info2_t[] EQ;

            public AFC_t(int flag)
            {
                Type = 0x00;
                ByPass = 0x00;
                Reserve = new Byte[3];
                Tail = 0x00;
                Strong = 0x00;
                Frep = 0x00;
                Ns = 0x00;
                // EQNum starts at 16, while the EQ array always holds 24 entries. threshold -4800
                // lies inside the stated -9600..4800 range, and limiter -1200 is its stated
                // minimum.
                EQNum = MAX_ICHANNEL_NUM;
                FftNum = MAX_CHN_NUM;
                threshold = -4800;
                limiter = -1200;
                EQ = new Filter_Info2_t[24];
                // Every one of the 24 entries goes through Filter_Info2_t(0), so each starts
                // bypassed at Freq 20.
                for (int i = 0; i < 24; i++)
                {
                    EQ[i] = new Filter_Info2_t(0);
                }

            }
        };

        /* 噪声抑制参数 */
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ANS_t
        {
            /// <summary>
            /// 8 bytes: the 4-byte flag block and two Int16 settings.
            /// </summary>
            public Byte ByPass; //总启动关闭指令
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public Byte[] Reserve;
            public Int16 SampleRate;  /* 缺省1  取值范围0 1 2 3 4 */
            public Int16 Level;  /* 缺省0  噪声降噪深度 取值范围0 1 2 3 4 */

            public ANS_t(int flag)
            {
                ByPass = 0x00;
                Reserve = new Byte[3];
                SampleRate = 0x01;
                Level = 0x00;
            }
        };

        /*  声学回声消除参数 */
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AEC_t
        {
            /// <summary>
            /// The 4-byte flag block and eight Int16 fields give 20 bytes. The final Reserved keeps
            /// the size a multiple of 4.
            /// </summary>
            public Byte ByPass; //总启动关闭指令
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public Byte[] Reserve;
            public Int16 SampleRate;
            public Int16 AecParam;
            public Int16 DtParam;
            public Int16 NlpParam;
            public Int16 NsParam;
            public Int16 AgcParam;
            public Int16 RefParam;
            public Int16 Reserved;

            public AEC_t(int flag)
            {
                ByPass = 0x00;
                Reserve = new Byte[3];
                SampleRate = 0x01;
                AecParam = 0x00;
                DtParam = 0x00;
                NlpParam = 0x00;
                NsParam = 0x00;
                AgcParam = 0x00;
                RefParam = 0x00;
                Reserved = 0x00;
            }

        };


        /* 输入通道仪表参数 */
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Meter_t
        {
            /// <summary>
            /// The four bytes, the Int32 HoldTime at offset 4, the Int16 Threshold at 8 and two
            /// bytes at 10–11 bring the PtzCtrlInfo array to offset 12. With 32 entries of 8 bytes
            /// the struct is 12 + 256 = 268 bytes, exactly MAX_PROCATTRU_SIZE, so any added field
            /// no longer fits into ProcrAttr.
            /// </summary>
            public Byte InputNum;            /*  */
            public Byte InfiniteHold;      /* 读取保留是否无限时间 */
            public Byte HoldEnable;       /* 读取保留使能 */
            public Byte AutoTrace;
            public Int32 HoldTime;           /* 读取保留的时间 */
            public Int16 Threshold;          /* 更新阈值 */
            public Byte MeterType;              /* 控制球机的类型 */
            public Byte DefaultChn;              /* 缺省的显示通道 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_METERCHN_NUM)]
            public PtzCtrlInfo_t[] PtzCtrlInfo;

            /// <summary>
            /// HoldTime starts at 10 and Threshold at 327. PtzCtrlInfo_t holds no arrays, so zeroed
            /// default elements are already complete.
            /// </summary>
            public Meter_t(int flag)
            {
                InputNum = 0x00;
                InfiniteHold = 0x00;
                AutoTrace = 0x00;
                HoldEnable = 0x00;
                HoldTime = MAX_PARAMEQ_SECTION;
                Threshold = 327;
                MeterType = 0;
                DefaultChn = 0;
                PtzCtrlInfo = new PtzCtrlInfo_t[MAX_METERCHN_NUM];
            }
        };

        /* 增益参数 */
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Gain_t
        {
            /// <summary>
            /// One mute byte, 3 reserve bytes and two Int32 gains, 12 bytes in total.
            /// </summary>
            public Byte Mute;           /* 增益静音状态 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public Byte[] Reserve;     /* 保留 */
            public Int32 MasterGain;   /* 总增益 */
            public Int32 ChanGain;     /* 增益输入框对应值，DSP内部不使用，保留 */

            public Gain_t(int flag)
            {
                // Unmuted, with both gains at 100.
                Mute = 0x00;
                Reserve = new Byte[3];
                MasterGain = 100;/* 增益 */
                ChanGain = 100;
            }
        };

        /* Ducker参数 */
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Ducker_t
        {
            /// <summary>
            /// Unlike most blocks here, ByPass is a full Int32. The Int16 and UInt16 fields fill
            /// offsets 4–15 and Depth takes 16–19, making 20 bytes.
            /// </summary>
            public Int32 ByPass;     /* 绕过 */
            public Int16 Gain;
            public Int16 ThresHold;  /* 触发阀值 */
            public UInt16 AttackTime;   /* 攻击时间 msec*/
            public UInt16 HoldTime;     /* 保持时间 msec*/
            public UInt16 ReleaseTime;  /* 释放时间 */
            public UInt16 Reserve;
            public Int32 Depth;

            public Ducker_t(int flag)
            {

                // Attack and hold default to 10 through MAX_PARAMEQ_SECTION, and everything else
                // starts at 0.
                ByPass = 0x00;
                Reserve = 0x00;
                AttackTime = MAX_PARAMEQ_SECTION;
                HoldTime = MAX_PARAMEQ_SECTION;
                ReleaseTime = 0x00;
                ThresHold = 0x00;
                Gain = 0x00;
                Depth = 0x00;
            }
        };

        /* 噪声门参数 */
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ANC_t
        {
            /// <summary>
            /// The Int32 switch and ten Int16 fields make 24 bytes.
            /// </summary>
            public Int32 ByPass;      /* 噪声门开关 */
            public Int16 Threshold;		 /* 噪声门阈值 */
            public Int16 Gain_Max;		 /* 噪声门最大压缩值 */
            public Int16 Gain_Min;		 /* 增益最小控制值 */
            public Int16 Gain_Ratio;	 /* 噪声门控制比例 */
            public Int16 Speed;		     /* 噪声门压缩速度 */
            public Int16 Gap_Threshold;	 /* 噪声间隙阈值 */
            public Int16 Gap_Time;		 /* 噪声间隙时间 */
            public Int16 Gap_Interval;  /* 噪声间隙扫描的间隔 */
            public Int16 Update_Interval;/* 噪声门的更新速度，100hz的采样率*/
            public Int16 Reserve;		 /* 为字节对齐填充空白 */

            public ANC_t(int flag)
            {

                // Ratio and speed start at 1, Update_Interval at 100, and the rest at 0.
                ByPass = 0x00;
                Threshold = 0x00;
                Gain_Max = 0x00;
                Gain_Min = 0x00;
                Gain_Ratio = 1;
                Speed = 1;
                Gap_Threshold = 0x00;
                Gap_Time = 0x00;
                Gap_Interval = 0x00;
                Update_Interval = 100;
                Reserve = 0x00; //填充空白

            }
        };

        /* 扩展器参数 */
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Expander_t
        {
            /// <summary>
            /// Two bytes and three UInt16 times end at offset 8, and the two Int32 values follow,
            /// giving 16 bytes.
            /// </summary>
            public Byte ByPass;             /* 扩展器是否绕过 绕过=不执行 */
            public Byte Reserved;			  /* 保持为0 */
            public UInt16 EAttack;            /* 扩展的攻击时间 */
            public UInt16 EDecay;             /* 扩展的下降时间 */
            public UInt16 EHold;              /* 扩展的hold时间 */
            public Int32 ERatio;              /* 扩展的比例 */
            public Int32 EThresHold;          /* 扩展的界限 */

            public Expander_t(int flag)
            {
                // Every field starts at zero, including the ratio.
                ByPass = 0x00;
                Reserved = 0x00;
                EAttack = 0x00;
                EDecay = 0x00;
                EHold = 0x00;
                ERatio = 0x00;
                EThresHold = 0x00;

            }

        }

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AutoMixer_t
        {
            /// <summary>
            /// ByPass is a byte followed directly by the Int32 Slope, so under Pack = 4 three
            /// padding bytes go in after it. The struct is 156 bytes: 4 + 4 + 4 + 2 + 2 + 4 + 4 + 4
            /// + 64 + 64.
            /// </summary>
            public Byte ByPass;
            public Int32 Slope;
            public Int32 Response;
            public Int16 InputChnnNum;
            public Int16 Nom;
            public Int32 GainOut;  //通道输出增益
            /// <summary>
            /// Per the field comments, Automix and Mute are 32-bit words with one bit per channel,
            /// which caps them at MAX_MIX_NUM channels.
            /// </summary>
            public UInt32 Automix;   //通道自动控制Bit
            public UInt32 Mute; //最大为32个通路
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_MIX_NUM)]
            public Int16[] Priority;//优先级
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_MIX_NUM)]
            public Int16[] Gain;

            public AutoMixer_t(int flag)
            {

                Nom = 0;
                ByPass = 0x00;
                Slope = 100;
                Response = 100;
                // Defaults to 12 input channels, while Priority and Gain always hold 32 entries.
                InputChnnNum = 12;
                GainOut = 0x00;
                Automix = 0x00;
                Mute = 0x00;
                Priority = new Int16[MAX_MIX_NUM];
                Gain = new Int16[MAX_MIX_NUM];

            }

        };

        /* 混音通路输入输出控制 */
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct InputCtrl_t
        {
            /// <summary>
            /// The four control bytes, the Int32 gain, the 16-byte IHWAttr_t, the 16-byte alias,
            /// four Int32 values, two low-cut bytes and the Int16 frequency make 60 bytes.
            /// </summary>
            public Byte InputIndex; //通道号
            public Byte IType;       //输入类型
            public Byte Mute;            //输入静音
            public Byte Inverted;        //相位反转
            public Int32 ChanGain;       //输入增益
            public IHWAttr_t IHWAttr;   //输入硬件属性
            /// <summary>
            /// The alias is a fixed 16-byte field; shorter text is padded by the zeros left from
            /// allocation.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] InputAlias;   //输入别名
            public Int32 pannel_voice;
            public Int32 MeterProc;
            public Int32 MeterPin;
            public Int32 tel_Ctrl;
            public Byte LowCutEn;
            public Byte LowCutType;
            public Int16 LowCutFreq;

            /// <summary>
            /// Input gain starts at 1000, MeterProc and MeterPin at -1, and the low-cut frequency
            /// at 100 with low-cut off. IHWAttr_t is zeroed.
            /// </summary>
            public InputCtrl_t(int flag)
            {
                InputIndex = 0x00;
                IType = 0x00;
                Mute = 0x00;
                Inverted = 0x00;
                ChanGain = 1000;
                IHWAttr = new IHWAttr_t();
                InputAlias = new Byte[16];
                MeterProc = -1;
                MeterPin = -1;
                pannel_voice = 0;
                tel_Ctrl = 0;
                LowCutEn = 0;
                LowCutType = 0;
                LowCutFreq = 100;
            }
        };

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct OutputCtrl_t
        {
            /// <summary>
            /// The four bytes, the Int32 gain, the 16-byte alias and seven Int32 values make 52
            /// bytes.
            /// </summary>
            public Byte OutputIndex; //通道号
            public Byte Mute;            //输出静音
            public Byte Inverted;        //相位反转
            public Byte Type;
            public Int32 ChanGain;      //输出增益
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] OutputAlias;   //输出别名
            public Int32 Sensitivity;	//灵敏度
            public Int32 MeterProc;
            public Int32 MeterPin;
            public Int32 tel_Ctrl;
            public Int32 Ispre;
            public Int32 RecordEnabled;
            public Int32 RecordChecked;
            public OutputCtrl_t(int flag)
            {
                OutputIndex = 0x00;
                Mute = 0x00;
                Inverted = 0x00;
                Type = 0x00;
                OutputAlias = new Byte[16];
                // The output gain defaults to 10 through MAX_PARAMEQ_SECTION, where InputCtrl_t
                // uses 1000. MeterProc and MeterPin start at -1 here as well.
                ChanGain = MAX_PARAMEQ_SECTION;
                MeterProc = -1;
                MeterPin = -1;
                Sensitivity = 0x00;
                tel_Ctrl = 0;
                Ispre = 0;
                RecordEnabled = 0;
                RecordChecked = 0;
            }
        }
        /* 增益组 */
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct GroupCtrl_t
        {
            /// <summary>
            /// 4 + 16 + 4 + 4 + 16 + 1 = 45 bytes, which Pack = 4 rounds up to 48.
            /// </summary>
            public Int32 index;                           /* 当前 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_STRING_LEN)]
            public Byte[] name;           /* 名称 */
            public Int32 type;                            /* 类型 增益 */
            public Int32 gainValue;       /* 值百分 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_STRING_LEN)]
            public Byte[] procID;                    /* 处理号 */
            public Byte Mute;                              /* 1 byte  */

            public GroupCtrl_t(int flag)
            {
                // Both byte fields are allocated at MAX_STRING_LEN, matching their SizeConst.
                index = 0x00;
                name = new Byte[MAX_STRING_LEN];
                type = 0x00;
                gainValue = 0x00;
                procID = new Byte[MAX_STRING_LEN];
                Mute = 0x00;

            }
        };

        /*  快照DCA数据  */
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct DCACtrl_t
        {
            /// <summary>
            /// 4 + 16 + 4 + 4 + 1 + 3 + 128 = 160 bytes. The explicit Reserve keeps procID after
            /// the mute byte at a 4-byte offset.
            /// </summary>
            public Int32 index;         /* 当前 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_STRING_LEN)]
            public Byte[] name;         /* 名称 */
            public Int32 type;         /* 类型 */
            public Int32 gainPercent;   /* 增益百分制 */
            public Byte Mute;             /* 静音使能域 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public Byte[] Reserve;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_DCA_LEN)]
            public Byte[] procID;  /* 处理(对象)号 */

            public DCACtrl_t(int flag)
            {
                index = 0x00;
                name = new Byte[MAX_DCA_LEN];
                type = 0x00;
                gainPercent = 0x00;
                procID = new Byte[MAX_DCA_LEN];
                Mute = 0x00;
                Reserve = new byte[3];

            }
        };
        #endregion
        #region 拓扑结构传输相关
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AudSystem_t     //C# 与C下面的尺寸必须保证一致
        {
            /// <summary>
            /// 2 bytes with no padding of its own. Where it sits inside topoGraph_t.Header, the
            /// Int32 that follows is pushed to the next 4-byte boundary.
            /// </summary>
            public Byte SampleRate;         /* 系统缺省的采样频率 */
            public Byte DataLength;       /* 原始的数据格式 */

        }

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AdjElement
        {
            /// <summary>
            /// The Int32 and the 20-byte Channel_Info_t make 24 bytes.
            /// </summary>
            public Int32 Adject;
            public Channel_Info_t ArcInfo;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Channel_Info_t
        {
            /// <summary>
            /// Four single bytes, then four 4-byte values, 20 bytes in total.
            /// </summary>
            public Byte Mute;
            public Byte Avail;
            public Byte CType;
            public Byte Reserve;
            public UInt32 DspIndex0;              /* 左声道的DSP */
            public UInt32 DspIndex1;              /* 右声道的DSP */
            public Int32 CIndex;                 /* 接出口索引 */
            public Int32 Gain;

        }

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct CmpElement    //C# 与C下面的尺寸必须保证一致
        {

            /// <summary>
            /// Two 8-byte positions, 16 bytes. Together with ControlIndex and the 24-byte
            /// AdjElement the struct is 44 bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public ChannelPos_t[] Position;
            public Int32 ControlIndex;     /* 控制结点的拓扑邻接矩阵的行序 */

            public AdjElement Element;      /* 实际的拓扑矩阵 */
            /// <summary>
            /// num is not read. The constructor exists to allocate Position at its SizeConst length
            /// of 2.
            /// </summary>
            public CmpElement(Int32 num)
            {
                Position = new ChannelPos_t[2];
                // Writes through Position[0] work because array elements are variables, not
                // copies. PinIndex_u overlays InputIndex and OutputIndex, so setting either alias
                // writes the same 4 bytes, and both positions end up with -1 in that slot.
                Position[0].VertexIndex = -1;
                Position[0].PinIndex.OutputIndex = -1;
                Position[1].VertexIndex = -1;
                Position[1].PinIndex.InputIndex = -1;
                ControlIndex = -1;
                // The connection data itself starts zeroed.
                Element = new AdjElement();
            }

        }



        [StructLayout(LayoutKind.Sequential, Pack = 4)]  //C# 与C下面的尺寸必须保证一致
        public struct ChannelPos_t
        {
            /// <summary>
            /// An Int32 vertex index and the 4-byte pin union, 8 bytes.
            /// </summary>
            public Int32 VertexIndex;   /* 处理器的索引 */
            public PinIndex_u PinIndex; /* 处理器相应的出入口pin */

        }

        [StructLayout(LayoutKind.Sequential, Pack = 4)]  //C# 与C下面的尺寸必须保证一致
        public struct AudDev_t
        {
            /// <summary>
            /// 4 + 16 + 4 + 6 + 2 = 32 bytes. DevIp takes the 16 bytes IpSet returns and DevMac the
            /// 6 bytes MacSet returns.
            /// </summary>
            public UInt32 DevIndex;                 /* 设备的索引 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] DevIp;                 /* 设备的IP地址 */
            public UInt32 Flag;                     /* 设备的标志 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public Byte[] DevMac;                /* 设备的MAC地址 */
            public UInt16 DspNums;                 /* 设备包含DSP的个数 */

            public AudDev_t(int num)
            {
                // num is not read. Index, flag and DSP count start at zero.
                DevIndex = 0x00;
                Flag = 0x00;
                DevIp = new Byte[16];
                DevMac = new Byte[12];
                DspNums = 0x00;
            }
        }




        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AudDsp_t     //C# 与C下面的尺寸必须保证一致
        {
            /// <summary>
            /// 4 + 4 + 8 + 16 + 6 = 38 bytes, padded to 40. There is no constructor, so new
            /// AudDsp_t() leaves DspType, DspIp and DspMac null until they are assigned, for
            /// example from IpSet and MacSet.
            /// </summary>
            public UInt32 DevIndex;                 /* 设备的ID */
            public UInt32 DspIndex;                 /* DSP 的ID */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public UInt32[] DspType;                /* DSP 的类型 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] DspIp;                 /* DSP 的IP地址 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public Byte[] DspMac;                /* DSP 的MAC地址 */

        }


        /*每一个处理器的属性结构体*/
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AudProcr_t     //C# 与C下面的尺寸必须保证一致
        {
            /// <summary>
            /// One processing block in the graph. ProcrAttr carries that block's parameter struct
            /// as bytes, and InputChannel and OutChannel are fixed 256-byte fields.
            /// </summary>
            public UInt16 PIndex;    /* 用于处理器的定位 */
            public Byte Position;      /* 路由前后 1路由前 0路由后  */
            public Byte PhyChann;        /* 通道数 保留*/
            public UInt32 CIndex;    /* 协议编号，用于定位设备上唯一的处理器 */
            public UInt32 PNum;      /* 实际传输使用的协议数 */
            public tagProcerType PType;      /* 处理器类型 */
            public UInt32 DevIndex;  /* 设备编号 */
            public UInt32 DspIndex;  /* DSP编号 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public Byte[] InputChannel;      /* 对应输入 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public Byte[] OutChannel;    /* 对应输出 */

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_PROCATTRU_SIZE)]
            public Byte[] ProcrAttr; /* 处理器的属性 */

            /// <summary>
            /// Copies AttrBytes to the start of ProcrAttr. Input longer than 268 bytes makes
            /// ConstrainedCopy throw ArgumentException, and a null array throws
            /// ArgumentNullException. Shorter input leaves the tail zero: the 12 bytes of a Gain_t
            /// fill bytes 0–11, and 12–267 stay 0.
            /// </summary>
            public AudProcr_t(UInt16 pindex, UInt32 cindex, UInt32 pnum, tagProcerType ptype, UInt32 devindex, UInt32 dspindex, Byte[] AttrBytes)
            {

                PIndex = pindex;
                Position = 0x00;
                PhyChann = 0x00;
                CIndex = cindex;
                PNum = pnum;
                PType = ptype;
                DevIndex = devindex;
                DspIndex = dspindex;
                InputChannel = new Byte[256];
                OutChannel = new Byte[256];
                ProcrAttr = new Byte[MAX_PROCATTRU_SIZE];
                Array.ConstrainedCopy(AttrBytes, 0, ProcrAttr, 0, AttrBytes.Length);

            }

            /// <summary>
            /// The same as the byte-array form, but the attribute object is serialized through
            /// DataPack.ToBytes first. Position and PhyChann stay 0, and the same 268-byte limit
            /// applies to the serialized length.
            /// </summary>
            public AudProcr_t(UInt16 pindex, UInt32 cindex, UInt32 pnum, tagProcerType ptype, UInt32 devindex, UInt32 dspindex, Object attr)
            {
                PIndex = pindex;
                Position = 0x00;
                PhyChann = 0x00;
                CIndex = cindex;
                PNum = pnum;
                PType = ptype;
                DevIndex = devindex;
                DspIndex = dspindex;
                InputChannel = new Byte[256];
                OutChannel = new Byte[256];
                ProcrAttr = new Byte[MAX_PROCATTRU_SIZE];

                Byte[] proa = DataPack.ToBytes(attr);
                Array.ConstrainedCopy(proa, 0, ProcrAttr, 0, proa.Length);
            }

            /// <summary>
            /// Also takes the routing position and PhyChann. Per the field comment, pos is 1 for
            /// before routing and 0 for after.
            /// </summary>
            public AudProcr_t(UInt16 pindex, Byte pos, Byte phych, UInt32 cindex, UInt32 pnum, tagProcerType ptype, UInt32 devindex, UInt32 dspindex, Object attr)
            {
                PIndex = pindex;
                Position = pos;
                PhyChann = phych;
                CIndex = cindex;
                PNum = pnum;
                PType = ptype;
                DevIndex = devindex;
                DspIndex = dspindex;
                InputChannel = new Byte[256];
                OutChannel = new Byte[256];
                ProcrAttr = new Byte[MAX_PROCATTRU_SIZE];

                Byte[] proa = DataPack.ToBytes(attr);
                Array.ConstrainedCopy(proa, 0, ProcrAttr, 0, proa.Length);
            }


            /// <summary>
            /// Overwrites only the leading bytes of ProcrAttr; bytes past the new length keep their
            /// old content. Replacing a 264-byte MixerAux_t with a 24-byte Limiter_t leaves bytes
            /// 24–263 from the mixer. Copies of an AudProcr_t share the same ProcrAttr array
            /// reference, so the change shows through every copy.
            /// </summary>
            public void SetAttribute(Object obj)
            {
                Byte[] proa = DataPack.ToBytes(obj);
                Array.ConstrainedCopy(proa, 0, ProcrAttr, 0, proa.Length);
            }

        }

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct IHWAttr_t
        {
            /// <summary>
            /// The two 8-byte hardware records sit side by side, 16 bytes in total.
            /// </summary>
            public MicAttr_t MicAttr;
            public LineAttr_t LineAttr;
        }
        /// <summary>
        /// Private, so it is visible only inside Topo_S. Its implicit values are MIC 0, LINEIN 1
        /// and NODEV 2.
        /// </summary>
        private enum InputType_e
        {
            MIC,
            LINEIN,
            NODEV,
        };

        [StructLayout(LayoutKind.Sequential, Pack = 4)]   //C# 与C结构尺寸保持一致
        public struct LineAttr_t
        {
            /// <summary>
            /// As an SByte the sensitivity actually spans -128 to 127. With two reserve fields and
            /// the Int32 trim the struct is 8 bytes.
            /// </summary>
            public SByte Sensitivity; //灵敏度为-128-128
            public Byte Reserve1;
            public Int16 Reserve2;
            public Int32 Trim;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Mac_t
        {
            /// <summary>
            /// There is no constructor, so the 6-byte array is null until assigned. MacSet returns
            /// an array of the matching length.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public Byte[] Mac;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct MicAttr_t
        {

            /// <summary>
            /// One phantom byte, three reserve bytes and an Int32 gain, 8 bytes.
            /// </summary>
            public Byte Phant;
            public Byte Reserve1;
            public Int16 Reserve2;
            public Int32 Gain;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct PtzCtrlInfo_t
        {
            /// <summary>
            /// A UInt16 and six bytes make 8 bytes; Meter_t carries 32 of these.
            /// </summary>
            public UInt16 MeterChn;
            public Byte Band;
            public Byte SerialNum;
            public Byte PtzAddr;
            public Byte PtzProtocol;
            public Byte PtzPreset;
            public Byte Priority;
        }


        /*  信号发生器变量 */
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct SiGenAttr_t
        {
            /// <summary>
            /// A UInt16 frequency, a UInt16 pad and an Int32 level, 8 bytes.
            /// </summary>
            public UInt16 Freq;     /* 信号发生器的频率 */
            public UInt16 Reserve;
            public Int32 Level;     /* 信号发生器的强度 */
        }
        #endregion
        #region 拓扑结构合并相关

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct topoGraph_t : IStruct
        {
            /// <summary>
            /// The fixed-layout header holds the key and counts. The properties below forward to
            /// it, so FromBytes can read the counts straight from a header it has just loaded.
            /// </summary>
            Header header;

            public UInt32 Topokey { get { return header.Topokey; } set { header.Topokey = value; } }
            /// <summary>
            /// Returns the header's own array reference, so changing an element through it changes
            /// the header.
            /// </summary>
            public Int32[] TopoType { get { return header.TopoType; } set { header.TopoType = value; } }
            public Int32 TotalDevNum { get { return header.TotalDevNum; } set { header.TotalDevNum = value; } }
            public Int32 TotalDspNum { get { return header.TotalDspNum; } set { header.TotalDspNum = value; } }
            public Int32 TotalVexNum { get { return header.TotalVexNum; } set { header.TotalVexNum = value; } }
            public Int32 ElementNum { get { return header.ElementNum; } set { header.ElementNum = value; } }

            public AudSystem_t SysProperties { get { return header.SysProperties; } set { header.SysProperties = value; } }
            /// <summary>
            /// The four arrays are not tied to the header counts automatically. ToBytes writes
            /// every element while FromBytes reads only the counted number, so whoever replaces an
            /// array also has to update TotalDevNum, TotalDspNum, TotalVexNum or ElementNum.
            /// </summary>
            public AudDev_t[] DevArray;
            public AudDsp_t[] DspArray;
            public AudProcr_t[] VertexArray;
            public CmpElement[] TopoMatrix;

            /// <summary>
            /// Under sequential layout: the key (4 bytes), TopoType (8), four counts (16), the
            /// 2-byte AudSystem_t plus 2 padding bytes, and four more Int32 fields (16), 48 bytes
            /// in total. The last four fields share the array names but are plain Int32 values,
            /// written and read as part of the header.
            /// </summary>
            public struct Header
            {
                public UInt32 Topokey;                /* 拓扑图的key值 */
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
                public Int32[] TopoType;                /* 00 音频矩阵 01 只有AD 10 只有DA 11 AD and DA */
                public Int32 TotalDevNum;             /* 设备个数 */
                public Int32 TotalDspNum;             /* Dsp个数 */
                public Int32 TotalVexNum;             /* 拓扑图的结点个数 */
                public Int32 ElementNum;              /* 拓扑图的相连个数 */

                public AudSystem_t SysProperties;       /* 拓扑图的系统属性 */
                public Int32 DevArray;
                public Int32 DspArray;
                public Int32 VertexArray;
                public Int32 TopoMatrix;
            };

            /// <summary>
            /// num is not read. The header and all four arrays are assigned before any property
            /// setter runs, because a struct constructor cannot use its own instance members until
            /// every field is set. The result is an empty graph with key 0xFFFFFFFF, zero counts
            /// and TopoType {8, 8}.
            /// </summary>
            public topoGraph_t(UInt32 num)
            {

                header = new Header();

                DevArray = new AudDev_t[0];
                DspArray = new AudDsp_t[0];
                VertexArray = new AudProcr_t[0];
                TopoMatrix = new CmpElement[0];

                Topokey = 0xFFFFFFFF;
                TopoType = new Int32[2] { 8, 8 };                /* 00 音频矩阵 01 只有AD 10 只有DA 11 AD and DA */
                TotalDevNum = 0x00;              /* 设备个数 */
                TotalDspNum = 0x00;
                TotalVexNum = 0x00;
                ElementNum = 0x00;
                SysProperties = new AudSystem_t();
            }

            /// <summary>
            /// Allocates each array at its count and stores the same counts in the header, so the
            /// two agree right after construction. The elements start at their defaults, so any
            /// arrays inside them are still null.
            /// </summary>
            public topoGraph_t(UInt32 num, Int32 dev, Int32 dsp, Int32 vex, Int32 elm)
            {
                header = new Header();

                DevArray = new AudDev_t[dev];
                DspArray = new AudDsp_t[dsp];
                VertexArray = new AudProcr_t[vex];
                TopoMatrix = new CmpElement[elm];

                Topokey = num;                /* 拓扑图的key值 */
                SysProperties = new AudSystem_t();
                TopoType = new Int32[2] { 8, 8 };                /* 00 音频矩阵 01 只有AD 10 只有DA 11 AD and DA */
                TotalDevNum = dev;              /* 设备个数 */
                TotalDspNum = dsp;             /* Dsp个数 */
                TotalVexNum = vex;             /* 拓扑图的结点个数 */
                ElementNum = elm;              /* 拓扑图的相连个数 */

            }

            /// <summary>
            /// The order is header, devices, DSPs, vertices, then connections. FromBytes reads in
            /// exactly this order, so both have to change together.
            /// </summary>
            public Byte[] ToBytes()
            {

                return DataPack.CombineByte(DataPack.ToBytes(header),
                    DataPack.ToBytes<AudDev_t>(DevArray),
                    DataPack.ToBytes<AudDsp_t>(DspArray),
                    DataPack.ToBytes<AudProcr_t>(VertexArray),
                    DataPack.ToBytes<CmpElement>(TopoMatrix));
            }

            /// <summary>
            /// The header has to be read first, because the four ToArray calls take their lengths
            /// from the TotalDevNum, TotalDspNum, TotalVexNum and ElementNum it has just filled in.
            /// position is passed by ref through every read, so each section starts where the
            /// previous one stopped.
            /// </summary>
            public void FromBytes(Byte[] data, ref int position)
            {

                header = DataPack.ToStruct<Header>(data, ref position);
                DevArray = DataPack.ToArray<AudDev_t>(data, ref position, TotalDevNum);
                DspArray = DataPack.ToArray<AudDsp_t>(data, ref position, TotalDspNum);
                VertexArray = DataPack.ToArray<AudProcr_t>(data, ref position, TotalVexNum);
                TopoMatrix = DataPack.ToArray<CmpElement>(data, ref position, ElementNum);

            }

        };

        [StructLayout(LayoutKind.Explicit, Pack = 4)]
        public struct PinIndex_u
        {
            /// <summary>
            /// Explicit layout with both fields at offset 0 makes this a 4-byte union: writing
            /// InputIndex also changes OutputIndex.
            /// </summary>
            [FieldOffset(0x00)]
            public Int32 InputIndex;				 /* 输入处理器中的入口索引 */
            [FieldOffset(0x00)]
            public Int32 OutputIndex;				 /* 输出处理器中的出口索引 */

        };


        /*  拓扑图中的数据  合并拓扑空间*/
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct topomatStruct_t : IStruct
        {
            /// <summary>
            /// The preset header comes first, then a whole topoGraph_t, then the matrix bytes. Like
            /// topoGraph_t, only the header is fixed-size; the other two parts vary in length.
            /// </summary>
            Header header;
            public topoGraph_t TopoFileData;
            public matStruct_t MatFileData;
            //定义分开引用
            public UInt32 Topokey { get { return header.Topokey; } set { header.Topokey = value; } }
            public Byte[] PresetName { get { return header.PresetName; } set { header.PresetName = value; } }
            public UInt32 TopoFileSize { get { return header.TopoFileSize; } set { header.TopoFileSize = value; } }
            public UInt32 MatFileSize { get { return header.MatFileSize; } set { header.MatFileSize = value; } }

            public struct Header
            {
                /// <summary>
                /// 4 + 16 + 4 + 4 = 28 bytes.
                /// </summary>
                public UInt32 Topokey;                /* 对应快照的key */
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
                public Byte[] PresetName;               /* 对应快照的名字 */
                public UInt32 TopoFileSize;           /* 整个拓扑文件的大小 */
                public UInt32 MatFileSize;            /* 整个矩阵文件的大小 */
            }

            public topomatStruct_t(UInt32 key, Byte[] presetName, UInt32 topoSize, UInt32 matSize)
            {

                // As in topoGraph_t, every field is assigned before the property setters below
                // run. TopoFileData starts as an empty graph and MatFileData as matSize zero
                // bytes. topoSize is only recorded in the header and is not checked against
                // TopoFileData.
                header = new Header();
                TopoFileData = new topoGraph_t(0);
                MatFileData = new matStruct_t(matSize);

                Topokey = key;
                PresetName = new Byte[16];
                TopoFileSize = topoSize;
                MatFileSize = matSize;
                // Copies at most 16 bytes into the zeroed name field: "Hall" fills 4 bytes and
                // leaves 12 zeros, and a 20-byte name keeps its first 16. A null presetName
                // throws.
                Array.Copy(presetName, 0, PresetName, 0, presetName.Length > 16 ? 16 : presetName.Length);
            }

            /// <summary>
            /// The header bytes come first, then the graph, then the matrix bytes, which is the
            /// order FromBytes reads.
            /// </summary>
            public Byte[] ToBytes()
            {
                Byte[] headByte = DataPack.ToBytes(this.header);
                return DataPack.CombineByte(headByte, DataPack.ToBytes(this.TopoFileData), DataPack.ToBytes(this.MatFileData));
            }

            /// <summary>
            /// TopoFileData and MatFileData are fields, so calling FromBytes on them changes them
            /// in place. The caller has to hold this struct in a variable; invoking FromBytes on a
            /// copy, such as a property result, changes only the copy. The matrix part takes
            /// whatever bytes remain, so its length does not come from MatFileSize.
            /// </summary>
            public void FromBytes(Byte[] data, ref int position)
            {
                header = DataPack.ToStruct<Header>(data, ref position);
                TopoFileData.FromBytes(data, ref position);
                MatFileData.FromBytes(data, ref position);
            }


        };

        public struct matStruct_t : IStruct
        {
            /// <summary>
            /// A plain byte array with no fixed layout; its serialized form is just these bytes.
            /// </summary>
            public Byte[] pMatData;	  //定义为byte数组，指向混音等拓扑空间

            public matStruct_t(UInt32 Size)
            {
                pMatData = new byte[Size];
            }

            public Byte[] ToBytes()
            {
                // Returns the stored array itself, not a copy, so a change to the returned bytes
                // changes pMatData.
                return pMatData;
            }

            public void FromBytes(Byte[] data, ref int position)
            {
                // Takes every byte from position to the end of data: with position equal to
                // data.Length the result is empty, and a position past the end gives a negative
                // size, which throws when the array is allocated.
                pMatData = new Byte[data.Length - position];
                Array.ConstrainedCopy(data, position, pMatData, 0, pMatData.Length);
                position = data.Length - 1;
            }
        };

        #endregion
    }
}
