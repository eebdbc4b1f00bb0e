/*
 * Applies single-parameter edit commands to an in-memory DSP processing topology, and builds the
 * byte form of such commands. SetVertexResProc finds the topology vertex whose index matches the
 * command. It decodes that vertex's attribute bytes into the structure for its processor type,
 * changes the one field named by the command's item code, and stores the structure back with
 * SetAttribute. While doing so it sums a signed adjustment whenever a processing block is switched
 * on or off, and adds that sum to the device's DspRatio1 or DspRatio2 according to the vertex's
 * DSP index. The nested enums supply the item codes for each processor type, and Cmd_data with
 * PackVertexCmd carries index, item and integer values in a header-plus-values layout.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.Runtime.InteropServices;
using System.Net;
using System.Net.Sockets;
using System.Xml.Serialization;
using System.Net.NetworkInformation;
using System.Xml.XPath;
using System.Security.Cryptography;

using static Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.bas.Core
{
    /// <summary>
    /// Holds the item-code enums, a shared modified flag and event, and static routines. It has no
    /// instance state, so every member is reached through the class name. An item code means
    /// something only together with the vertex's processor type, because the enums reuse the same
    /// small numbers (1, 2, 3 and so on) for different fields.
    /// </summary>
    public class ParmControl
    {
        /// <summary>
        /// Item codes for a parametric EQ vertex. Only PA_ByPassAll is matched under this name.
        /// Per-section edits reach the same vertex with the EFilterPara codes 8 to 12, which cannot
        /// collide with PA_ByPassAll = 1.
        /// </summary>
        public enum ParamEqualizerPara
        {
            PA_ByPassAll = 1,
            PA_FilterBYPASS = 2,
            PA_FilterFREQ = 3,
            PA_FilterGAIN = 4,
            PA_FilterBW = 5,
        };

        /// <summary>
        /// Item codes for a graphic EQ vertex. GR_GEQGain carries a band number in value[0] and the
        /// gain in value[1]; the other two codes carry a single value in value[0].
        /// </summary>
        public enum GraphicEqualizerPara
        {
            GR_ByPassAll = 1,
            GR_GEQGain = 2,
            GR_GEQBand = 3,
        };

        /// <summary>
        /// Item codes for a compressor vertex. Each code carries one value in value[0], and
        /// CO_ByPass also moves the DSP ratio adjustment, but only when the stored bypass state
        /// actually changes.
        /// </summary>
        public enum CompressorPara
        {
            CO_ByPass = 1,
            CO_CAttack = 2,
            CO_CDecay = 3,
            CO_CGain = 4,
            CO_CThresHold = 5,
            CO_CRatio = 6,
        };

        /// <summary>
        /// Item codes for a signal generator vertex. SI_SignalGenType is the one that affects the
        /// DSP ratio, and only when the type crosses between zero and non-zero.
        /// </summary>
        public enum SignalGenPara
        {
            SI_Avail = 1,
            SI_SignalGenType = 2,
            SI_Freq = 3,
            SI_Level = 4,
        };

        /// <summary>
        /// Item codes for a mixer vertex. MI_InputGain and MI_Inputs pack three values: value[0] is
        /// an input or bit number, value[1] is an output number or a selector, and value[2] is the
        /// gain or an on/off flag.
        /// </summary>
        public enum MixerPara
        {
            MI_Mute = 1,
            MI_MixNum = 2,
            MI_Inputs = 3,
            MI_InputGain = 4,
            MI_OutputGain = 5,
        };

        /// <summary>
        /// Item codes for a delay vertex. The delay is held in two fields, MSec stored as a ushort
        /// and USec as a byte, and each is set separately.
        /// </summary>
        public enum DelayPara
        {
            DE_ByPass = 1,
            DE_MSec = 2,
            DE_USec = 3,
        };

        /// <summary>
        /// Item codes for a crossover vertex. The low and high corners each have their own bypass,
        /// type and frequency. CR_Bypass switches the whole block without touching the ratio, while
        /// CR_HBypass and CR_LBypass do move it.
        /// </summary>
        public enum CrossoverFPara
        {		//Crossover
            CR_Bypass = 1,
            CR_LLevel = 2,
            CR_LType = 3,
            CR_LFreq = 4,
            CR_HType = 5,
            CR_HFreq = 6,
            CR_HLevel = 7,
            CR_HBypass = 8,
            CR_LBypass = 9,
        };

        /// <summary>
        /// Item codes for a splitter vertex. SetVertexResProc accepts splitter commands but leaves
        /// the vertex's attribute bytes untouched.
        /// </summary>
        public enum SplitterPara
        {		//Splitter
            Sp_Mute = 1,
            SP_SplitterNum = 2,
            SP_Outputs = 3,
        };

        /// <summary>
        /// Single item code for a phase-invert vertex. It follows the same ratio rule as the
        /// channel-level invert items of the input and output controls.
        /// </summary>
        public enum InvertedPara
        {		//Inverted
            INV_Inverted = 1,
        };

        /// <summary>
        /// Filter item codes start at 8 rather than 1. The standalone filter vertex and the
        /// parametric EQ's per-section edits both use them, and the PEQ also needs its own
        /// whole-block bypass code 1.
        /// </summary>
        public enum EFilterPara
        {		//Filter
            FI_ByPass = 8,
            FI_FType = 9,
            FI_Frep = 10,
            FI_Level = 11,
            FI_QValue = 12,
        };

        /// <summary>
        /// Item codes for an output channel control vertex. OUT_Alias carries the alias packed four
        /// bytes per int across the whole value array.
        /// </summary>
        public enum OutputCtrlpara
        {		//OutputCtrl
            OUT_Mute = 1,
            OUT_Inverted = 2,
            OUT_ChanGain = 3,
            OUT_Gain_Adj = 4,
            OUT_Alias = 5,
            OUT_Sensity = 6,
            OUT_Tel_Ctrl = 7,
            OUT_ValidChanGain = 8,
            OUT_GAIN_PRE = 9,
            OUT_Gain_Adj_2 = 10,
            OUT_Record_Enabled = 11,
            OUT_Record_Checked = 12,
            OUT_Type = 13,
        };

        /// <summary>
        /// Item codes for an input channel control vertex. Codes 1 to 22 run in sequence, and a
        /// separate range begins at 128.
        /// </summary>
        public enum EInputCtlPara
        {		//InputCtrl
            IN_IType = 1,
            IN_Mute = 2,
            IN_Inverted = 3,
            IN_ChanGain = 4,
            IN_MicAttr_Phant = 5,
            IN_MicAttr_Gain = 6,
            IN_LineAttr_Sensitivity = 7,
            IN_LineAttr_Trim = 8,
            IN_Gain_Adj = 9,
            IN_Alias = 10,
            IN_Fade_Delay = 11,
            IN_Mute_Delay = 12,
            IN_Tel_Ctrl = 13,
            IN_PANNEL_VOICE = 14,
            IN_ValidChanGain = 15,
            IN_GAIN_PRE = 16,
            IN_Gain_Adj_2 = 17,
            IN_GainRange = 18,
            PitchShift_Enabled = 19,
            PitchShift_Multiple = 20,
            IN_LowCut_Enabled = 21,
            IN_LowCut_Freq = 22,

            /// <summary>
            /// Codes from 128 up have no case in SetVertexResProc, so an input vertex that receives
            /// one is re-stored unchanged.
            /// </summary>
            DCA_RATE = 128,
            GROUP_RATE = 129,

            IN_RC_BYBASS = 130,
        };

        /// <summary>
        /// Item codes shared by group and DCA vertices. Type is 0x80, apart from the 1 to 4 range.
        /// CHANCHECKED carries a slot and a flag, and NAME carries packed bytes.
        /// </summary>
        public enum EGroupCtrlPara
        {		//GroupCtrl
            CHANCHECKED = 1,
            VAL = 2,
            NAME = 3,
            Mute = 4,
            Type = 0x80,
        };

        /// <summary>
        /// Item codes for a gain vertex. GA_Mute is stored inverted; see the emGain case.
        /// </summary>
        public enum GainPara
        {		//Gain
            GA_Mute = 1,
            GA_MasterGain = 2,
            GA_ChanGain = 3,
        };

        /// <summary>
        /// Item codes for a gate vertex. The GA_ prefix and the low values overlap with GainPara,
        /// and only the vertex type tells the two apart.
        /// </summary>
        public enum GatePara
        {		//Gate
            GA_ByPass = 1,
            GA_GAttack = 2,
            GA_GDecay = 3,
            GA_GHold = 4,
            GA_GFloor = 5,
            GA_GThresHold = 6,
        };

        /// <summary>
        /// Item codes for an AGC vertex. AG_InputDisplay and AG_OutputDisplay have no case in
        /// SetVertexResProc.
        /// </summary>
        public enum AGCPara			//AGC
        {
            AG_ByPass = 1,
            AG_AttackTime = 2,
            AG_DecayTime = 3,
            AG_TargetLevel = 4,
            AG_MaxGain = 5,
            AG_ThreshHold = 6,
            AG_Ratio = 7,
            AG_InputDisplay = 8,
            AG_OutputDisplay = 9,
        };

        /// <summary>
        /// Item codes for an AFC vertex. AF_NS is 5 and AF_Samplerate is 4, out of declaration
        /// order. AF_PARAM multiplexes several settings through value[0], and codes from 32 up form
        /// a separate range.
        /// </summary>
        public enum AFCPara			//AFC
        {
            AF_ByPass = 1,
            AF_Strong = 2,
            AF_Tail = 3,
            AF_NS = 5,
            AF_Samplerate = 4,
            AF_PARAM = 6,
            AF_TYPE = 7,
            AF_EQByPass = 8,
            AF_EQType = 9,
            AF_EQFrep = 10,
            AF_EQGain = 11,
            AF_EQOtc = 12,
            AF_Clean = 13,
            AF_Threshold = 32,
            AF_Limiter = 33,
            AF_Enabled = 34,
            AF_Time = 35,
        };

        /// <summary>
        /// Item codes for a meter vertex. Unlike the other enums, this one starts at 0. ME_Band
        /// needs seven values in one command.
        /// </summary>
        public enum MeterPara
        {
            ME_Levls = 0,
            ME_InfiniteHold = 1,
            ME_HoldEnable = 2,
            ME_HoldTime = 3,
            ME_MeterType = 4,
            ME_AutoTrace = 5,
            ME_ThresHold = 6,
            ME_Band = 7,
            ME_DefChn = 8,
            ME_InputNum = 9,
        };

        /// <summary>
        /// Item codes for a router vertex. Only RO_Inputs changes anything, setting which input
        /// feeds a given output slot.
        /// </summary>
        public enum RouterPara
        {
            RO_Mute = 1,
            RO_RouterNum = 2,
            RO_Inputs = 3,
        };

        /// <summary>
        /// Item codes for a ducker vertex. DU_ByPass moves the ratio on every command, whatever the
        /// previous state.
        /// </summary>
        public enum DuckerPara
        {		//Ducker
            DU_ByPass = 1,
            DU_GAIN = 2,
            DU_ThresHold = 3,
            DU_AttackTime = 4,
            DU_HoldTime = 5,
            DU_ReleaseTime = 6,
            DU_Depth = 7,
        };

        /// <summary>
        /// Item codes for an automixer vertex. AU_AutoMix and AU_Mute toggle one bit per input in a
        /// 32-bit mask, while AU_Priority and AU_Gain index per-input arrays.
        /// </summary>
        public enum AutoMixerPara		//AutoMixer
        {
            AU_ByPass = 1,
            AU_Slope = 2,
            AU_Response = 3,
            AU_AutoMixNum = 4,
            AU_GainOut = 5,
            AU_AutoMix = 6,
            AU_Mute = 7,
            AU_Priority = 8,
            AU_Gain = 9,
            AU_Nom = 10,
        };

        /// <summary>
        /// Item codes for a mixer auxiliary vertex, which holds part of a large mixer's gain
        /// matrix. Only MA_Gain is handled.
        /// </summary>
        public enum MixerAuxPara
        {		// MixerAux
            MA_TargetId = 1,
            MA_InNum = 2,
            MA_OutOff = 3,
            MA_OutEnd = 4,
            MA_Gain = 5,
        };

        /// <summary>
        /// Item codes for a limiter vertex. The numbers jump from 5 to 100 for Limiter_LRatio and
        /// the codes after it.
        /// </summary>
        public enum LimiterPara
        {
            Limiter_ByPass = 1,
            Limiter_LAttack = 2,
            Limiter_LDecay = 3,
            Limiter_LGain = 4,
            Limiter_LThresHold = 5,
            Limiter_LRatio = 100,
            Limiter_Sensitity = 101,
            Limiter_LEffectsDisplay = 102,
            Limiter_LOutPutDisplay = 103,
        }

        /// <summary>
        /// Item codes for an expander vertex. Expand_ByPass moves the ratio on every command.
        /// </summary>
        public enum ExpandPara
        {
            Expand_ByPass = 1,
            Expand_EAttack = 2,
            Expand_EDecay = 3,
            Expand_ERatio = 4,
            Expand_EHold = 5,
            Expand_EThresHold = 6,
        }

        /// <summary>
        /// Item codes for an ANC vertex. Codes from 128 up have no case in SetVertexResProc and
        /// leave the structure as decoded.
        /// </summary>
        public enum ANCPara
        {
            ANC_ByPass = 1,
            ANC_Threshold = 2,
            ANC_Gain_Max = 3,
            ANC_Gain_Min = 4,
            ANC_Gain_Ratio = 5,
            ANC_Speed = 6,
            ANC_Gap_Threshold = 7,
            ANC_Gap_Time = 8,
            ANC_Gap_Interval = 9,
            ANC_ForeceGap = 128,
            ANC_Calibrate = 129,
            ANC_FlattenAll = 130,
        }

        /// <summary>
        /// Item codes for an AEC vertex. Only AEC_Bypass, AEC_Param and AEC_Ns_Param are applied;
        /// the other codes re-store the structure unchanged.
        /// </summary>
        public enum AECPara
        {
            AEC_Bypass = 1,             /* Bypass EC */
            AEC_Param = 2,              /* 回声消除限幅。范围：0～100。............................. */
            AEC_Dt_Param = 3,           /* 双端检测灵敏度。范围：0～100。.......................... */
            AEC_Nlp_Param = 4,          /* 回声余量。范围：0～100。................................. */
            AEC_Ns_Param = 5,           /* 噪声抑制级别。范围：0～100。............................. */
            AEC_Agc_Param = 6,          /* 远端音量调节。范围：-6000～0。........................... */
            AEC_Ref_Param = 7,          /* 参考信号来源。范围：0～1, 0：输出 1：返送。.............. */
        }

        /// <summary>
        /// Item codes for an ANS vertex. Bypass moves the ratio only on a real change, and Level is
        /// a short.
        /// </summary>
        public enum ANSPara
        {
            ANS_Bypass = 1,       /* Bypass */
            ANS_Level = 2,        /* 压抑强度。范围：0～100，参数越大，对环境噪音压抑越强。现在内部已经做了限幅处理 */
        }

        /// <summary>
        /// Set to true by every SetVertexResProc call that finds a loaded topology. Nothing in this
        /// class sets it back to false, so resetting it is up to whoever reads it.
        /// </summary>
        public static bool ParamModified = false;
        /// <summary>
        /// Raised with a null sender and null arguments right after ParamModified is set, so
        /// handlers must not dereference either argument.
        /// </summary>
        public static event EventHandler<EventArgs> ParamModifiedEvent;

        //返回值:设备里的参数有修改的话，返回true，否则返回false
        public static bool SetVertexResProc(ref topoGraph_t topo, IPAddress ip, Cmd_data cmddata)
        {
            // Returns false without touching anything when no topology is loaded. Otherwise the
            // method ends with true whenever a vertex with the command's index exists, even if the
            // item code matches no case or the new value equals the stored one.
            if (topo.VertexArray == null || topo.TopoMatrix == null)
                return false;

            // The flag and the event fire before the vertex lookup. A command whose index matches
            // no vertex therefore still marks parameters as modified, although the method then
            // returns false.
            ParamModified = true;
            if (ParamModifiedEvent != null)
                ParamModifiedEvent(null, null);

            // vex holds the array position of the matched vertex and tagType its processor type.
            // Both start at sentinel values so that a miss can be detected after the loop.
            int vex = -1;
            tagProcerType tagType = tagProcerType.emInvalid;

            // A linear search in which the first match wins. The command index is cast to ushort
            // before comparing, so only its low 16 bits count: Index 0x10005 matches a vertex
            // whose PIndex is 5.
            for (int i = 0; i < topo.VertexArray.Length; i++)
            {
                //节点里的index和设置的index是一致的
                if (topo.VertexArray[i].PIndex == (ushort)cmddata.Index)
                {
                    tagType = (tagProcerType)topo.VertexArray[i].PType;
                    vex = i;
                    break;
                }
            }

            // Either sentinel surviving means no usable vertex was found, and nothing is decoded
            // or changed.
            if (tagType == tagProcerType.emInvalid || vex == -1)
                return false;

            // The device record looked up by the command's source address is where the summed
            // ratio change is added after the switch.
            SubDevice.devinfo devinfo;
            SubDevice.GetDevInfo(ip, out devinfo);
            // Signed running total of fixed amounts added or subtracted as blocks are switched on
            // or off. It starts at zero, so an edit that changes no switch adds nothing to the
            // device ratios.
            int ChagngeRatio = 0;

            // Every case follows one pattern: decode the vertex's ProcrAttr bytes into the
            // structure for its type, change the one field chosen by cmddata.Item, and store the
            // structure back with SetAttribute. An item code without a case re-stores the decoded
            // structure unchanged, and processor types without a case leave the attribute alone.
            switch (tagType)
            {
                case tagProcerType.emGroup:
                    GroupCtrl_t groupctrl = new GroupCtrl_t(0);
                    groupctrl = (GroupCtrl_t)DataPack.ToStruct(topo.VertexArray[vex].ProcrAttr, typeof(GroupCtrl_t));

                    switch (cmddata.Item)
                    {
                        #region
                        case (uint)EGroupCtrlPara.Type:
                            // Type takes value[0] in full as an int, without narrowing.
                            groupctrl.type = cmddata.value[0];
                            break;

                        case (uint)EGroupCtrlPara.NAME:
                            // The name arrives packed four bytes per int. BitConverter lays each
                            // int out in host byte order, so on the same platform the bytes come
                            // back exactly as they were packed.
                            byte[] buffer = new byte[cmddata.value.Length * Marshal.SizeOf(typeof(int))];

                            for (int i = 0; i < cmddata.value.Length; i++)
                            {
                                byte[] tem = BitConverter.GetBytes(cmddata.value[i]);
                                Buffer.BlockCopy(tem, 0, buffer, i * Marshal.SizeOf(typeof(int)), tem.Length);
                            }
                            // Copies the whole buffer when it is shorter than the name field,
                            // otherwise name length minus one, then writes a terminating zero.
                            // With a 32-byte name, 4 ints give 16 bytes, copied whole with
                            // name[16] = 0, while 8 ints give 32 bytes, so 31 are copied and
                            // name[31] = 0. An empty value array writes name[0] = 0.
                            int bufflenth = groupctrl.name.Length > buffer.Length ? buffer.Length : groupctrl.name.Length - 1;
                            Array.Copy(buffer, 0, groupctrl.name, 0, bufflenth);
                            groupctrl.name[bufflenth] = 0;
                            break;

                        case (uint)EGroupCtrlPara.VAL:
                            // For a group, VAL goes into gainValue; the DCA case stores the same
                            // code into gainPercent.
                            groupctrl.gainValue = cmddata.value[0];
                            break;

                        case (uint)EGroupCtrlPara.Mute:
                            groupctrl.Mute = (byte)cmddata.value[0];
                            break;

                        case (uint)EGroupCtrlPara.CHANCHECKED:
                            // value[0] picks the slot in procID and value[1] is the byte stored
                            // there. An out-of-range slot is ignored, but the structure is still
                            // stored back.
                            if (cmddata.value[0] >= 0 && cmddata.value[0] < groupctrl.procID.Length)
                                groupctrl.procID[cmddata.value[0]] = (byte)cmddata.value[1];
                            break;
                        #endregion

                    }
                    // Stores the edited group structure back on the same vertex position found by
                    // the search.
                    topo.VertexArray[vex].SetAttribute(groupctrl);
                    break;

                // DCA vertices take the same EGroupCtrlPara codes as groups, with identical name
                // packing and channel-slot handling. Only VAL lands in a different field.
                case tagProcerType.emDCA:
                    DCACtrl_t dcactrl = new DCACtrl_t(0);
                    dcactrl = (DCACtrl_t)DataPack.ToStruct(topo.VertexArray[vex].ProcrAttr, typeof(DCACtrl_t));

                    switch (cmddata.Item)
                    {
                        #region
                        case (uint)EGroupCtrlPara.Type:
                            dcactrl.type = cmddata.value[0];
                            break;

                        case (uint)EGroupCtrlPara.NAME:
                            byte[] buffer = new byte[cmddata.value.Length * Marshal.SizeOf(typeof(int))];

                            for (int i = 0; i < cmddata.value.Length; i++)
                            {
                                byte[] tem = BitConverter.GetBytes(cmddata.value[i]);
                                Buffer.BlockCopy(tem, 0, buffer, i * Marshal.SizeOf(typeof(int)), tem.Length);
                            }
                            // Same truncation rule as the group name: at most name length minus
                            // one bytes, always followed by a zero.
                            int bufflenth = dcactrl.name.Length > buffer.Length ? buffer.Length : dcactrl.name.Length - 1;
                            Array.Copy(buffer, 0, dcactrl.name, 0, bufflenth);
                            dcactrl.name[bufflenth] = 0;
                            break;

                        case (uint)EGroupCtrlPara.VAL:
                            dcactrl.gainPercent = cmddata.value[0];
                            break;

                        case (uint)EGroupCtrlPara.Mute:
                            dcactrl.Mute = (byte)cmddata.value[0];
                            break;

                        case (uint)EGroupCtrlPara.CHANCHECKED:
                            if (cmddata.value[0] >= 0 && cmddata.value[0] < dcactrl.procID.Length)
                                dcactrl.procID[cmddata.value[0]] = (byte)cmddata.value[1];
                            break;
                        #endregion

                    }
                    topo.VertexArray[vex].SetAttribute(dcactrl);
                    break;

                // Output channel control. Apart from the gain-step and alias items, each code
                // copies value[0] into one field, narrowing to a byte where the field is a byte.
                case tagProcerType.emOutputCtrl:
                    OutputCtrl_t outputctrl = new OutputCtrl_t(0);
                    outputctrl = (OutputCtrl_t)DataPack.ToStruct(topo.VertexArray[vex].ProcrAttr, typeof(OutputCtrl_t));

                    switch (cmddata.Item)
                    {
                        #region
                        case (uint)OutputCtrlpara.OUT_Mute:
                            outputctrl.Mute = (byte)cmddata.value[0];
                            break;

                        case (uint)OutputCtrlpara.OUT_Record_Enabled:
                            outputctrl.RecordEnabled = cmddata.value[0];
                            break;

                        case (uint)OutputCtrlpara.OUT_Record_Checked:
                            outputctrl.RecordChecked = cmddata.value[0];
                            break;

                        case (uint)OutputCtrlpara.OUT_Type:
                            outputctrl.Type = (byte)cmddata.value[0];
                            break;

                        // The ratio moves only when the stored phase flag actually changes: +20
                        // when it becomes 1 and -20 when it becomes anything else. Sending the
                        // same value twice therefore counts once.
                        case (uint)OutputCtrlpara.OUT_Inverted:
                            //app到dsp的相位rate有变化
                            if (outputctrl.Inverted != (byte)cmddata.value[0])
                            {
                                outputctrl.Inverted = (byte)cmddata.value[0];
                                if (outputctrl.Inverted == 1)
                                    ChagngeRatio += 20;
                                else
                                    ChagngeRatio -= 20;
                            }
                            break;

                        case (uint)OutputCtrlpara.OUT_Tel_Ctrl:
                            outputctrl.tel_Ctrl = cmddata.value[0];
                            break;

                        case (uint)OutputCtrlpara.OUT_ChanGain:
                            outputctrl.ChanGain = cmddata.value[0];
                            break;

                        case (uint)OutputCtrlpara.OUT_GAIN_PRE:
                            outputctrl.Ispre = cmddata.value[0];
                            break;

                        case (uint)OutputCtrlpara.OUT_Sensity:
                            outputctrl.Sensitivity = cmddata.value[0];
                            break;

                        // Coarse step: value[0] is multiplied by 100 before it is added, and
                        // ChanGain is then clamped to -7200..1200. For example, ChanGain 1000 with
                        // value[0] = 5 gives 1500, clamped to 1200, and value[0] = -90 from 0
                        // gives -9000, clamped to -7200.
                        case (uint)OutputCtrlpara.OUT_Gain_Adj:
                            outputctrl.ChanGain += cmddata.value[0] * 100;
                            if (outputctrl.ChanGain > 1200)
                                outputctrl.ChanGain = 1200;
                            else if (outputctrl.ChanGain < -7200)
                                outputctrl.ChanGain = -7200;
                            break;

                        // Fine step: value[0] is added unscaled, with the same clamp, so 1150 + 80
                        // = 1230 becomes 1200.
                        case (uint)OutputCtrlpara.OUT_Gain_Adj_2:
                            outputctrl.ChanGain += cmddata.value[0];
                            if (outputctrl.ChanGain > 1200)
                                outputctrl.ChanGain = 1200;
                            else if (outputctrl.ChanGain < -7200)
                                outputctrl.ChanGain = -7200;
                            break;

                        case (uint)OutputCtrlpara.OUT_Alias:
                            // Alias bytes are rebuilt from the ints exactly as for group names,
                            // then truncated and zero-terminated into OutputAlias.
                            byte[] buffer = new byte[cmddata.value.Length * Marshal.SizeOf(typeof(int))];

                            for (int i = 0; i < cmddata.value.Length; i++)
                            {
                                byte[] tem = BitConverter.GetBytes(cmddata.value[i]);
                                Buffer.BlockCopy(tem, 0, buffer, i * Marshal.SizeOf(typeof(int)), tem.Length);
                            }
                            int bufflenth = outputctrl.OutputAlias.Length > buffer.Length ? buffer.Length : outputctrl.OutputAlias.Length - 1;
                            Array.Copy(buffer, 0, outputctrl.OutputAlias, 0, bufflenth);
                            outputctrl.OutputAlias[bufflenth] = 0;
                            break;
                        #endregion

                    }
                    topo.VertexArray[vex].SetAttribute(outputctrl);
                    break;

                // Input channel control, with the same gain-step, phase and alias rules as the
                // output control, plus hardware attributes for mic and line inputs.
                case tagProcerType.emInputCtrl:
                    InputCtrl_t inputctrl = new InputCtrl_t(0);
                    inputctrl = (InputCtrl_t)DataPack.ToStruct(topo.VertexArray[vex].ProcrAttr, typeof(InputCtrl_t));

                    switch (cmddata.Item)
                    {
                        #region
                        case (uint)EInputCtlPara.IN_ChanGain:
                            inputctrl.ChanGain = cmddata.value[0];
                            break;

                        // IN_ValidChanGain and IN_GAIN_PRE are accepted but change nothing, and
                        // the structure is still re-stored.
                        case (uint)EInputCtlPara.IN_ValidChanGain:
                            break;

                        case (uint)EInputCtlPara.IN_Inverted:
                            //app到dsp的相位rate有变化
                            if (inputctrl.Inverted != (byte)cmddata.value[0])
                            {
                                inputctrl.Inverted = (byte)cmddata.value[0];
                                if (inputctrl.Inverted == 1)
                                    ChagngeRatio += 20;
                                else
                                    ChagngeRatio -= 20;
                            }
                            break;

                        case (uint)EInputCtlPara.IN_IType:
                            inputctrl.IType = (byte)cmddata.value[0];
                            break;

                        case (uint)EInputCtlPara.IN_GAIN_PRE:
                            break;

                        case (uint)EInputCtlPara.IN_LowCut_Enabled:
                            inputctrl.LowCutEn = (byte)cmddata.value[0];
                            break;

                        case (uint)EInputCtlPara.IN_LineAttr_Sensitivity:
                            // The cast to sbyte keeps only the low 8 bits as a signed value, so
                            // 200 is stored as -56.
                            inputctrl.IHWAttr.LineAttr.Sensitivity = (sbyte)cmddata.value[0];
                            break;

                        case (uint)EInputCtlPara.IN_LineAttr_Trim:
                            inputctrl.IHWAttr.LineAttr.Trim = cmddata.value[0];
                            break;

                        case (uint)EInputCtlPara.IN_PANNEL_VOICE:
                            inputctrl.pannel_voice = cmddata.value[0];
                            break;

                        case (uint)EInputCtlPara.IN_Tel_Ctrl:
                            inputctrl.tel_Ctrl = cmddata.value[0];
                            break;

                        case (uint)EInputCtlPara.IN_MicAttr_Gain:
                            inputctrl.IHWAttr.MicAttr.Gain = cmddata.value[0];
                            break;

                        case (uint)EInputCtlPara.IN_MicAttr_Phant:
                            inputctrl.IHWAttr.MicAttr.Phant = (byte)cmddata.value[0];
                            break;

                        case (uint)EInputCtlPara.IN_Mute:
                            inputctrl.Mute = (byte)cmddata.value[0];
                            break;

                        // Coarse input step, value[0] times 100, clamped to -7200..1200 exactly as
                        // on the output side: -50 from -3000 gives -8000, clamped to -7200.
                        case (uint)EInputCtlPara.IN_Gain_Adj:
                            inputctrl.ChanGain += cmddata.value[0] * 100;
                            if (inputctrl.ChanGain > 1200)
                                inputctrl.ChanGain = 1200;
                            else if (inputctrl.ChanGain < -7200)
                                inputctrl.ChanGain = -7200;
                            break;

                        // Fine input step with the same clamp.
                        case (uint)EInputCtlPara.IN_Gain_Adj_2:
                            inputctrl.ChanGain += cmddata.value[0];
                            if (inputctrl.ChanGain > 1200)
                                inputctrl.ChanGain = 1200;
                            else if (inputctrl.ChanGain < -7200)
                                inputctrl.ChanGain = -7200;
                            break;

                        case (uint)EInputCtlPara.IN_Alias:
                            byte[] buffer = new byte[cmddata.value.Length * Marshal.SizeOf(typeof(int))];

                            for (int i = 0; i < cmddata.value.Length; i++)
                            {
                                byte[] tem = BitConverter.GetBytes(cmddata.value[i]);
                                Buffer.BlockCopy(tem, 0, buffer, i * Marshal.SizeOf(typeof(int)), tem.Length);
                            }
                            // At most InputAlias length minus one bytes are copied, and a zero
                            // always follows the copied bytes.
                            int bufflenth = inputctrl.InputAlias.Length > buffer.Length ? buffer.Length : inputctrl.InputAlias.Length - 1;
                            Array.Copy(buffer, 0, inputctrl.InputAlias, 0, bufflenth);
                            inputctrl.InputAlias[bufflenth] = 0;
                            break;
                        #endregion

                    }
                    topo.VertexArray[vex].SetAttribute(inputctrl);
                    break;

                // AFC. The bypass moves the ratio by a large fixed amount, and the EQ items
                // address one section of the AFC's own EQ array.
                case tagProcerType.emAFC:
                    AFC_t afcs = new AFC_t(0);
                    afcs = (AFC_t)DataPack.ToStruct(topo.VertexArray[vex].ProcrAttr, typeof(AFC_t));

                    switch (cmddata.Item)
                    {
                        #region
                        // +1900 when the bypass changes to 0 and -1900 when it changes away from
                        // 0; repeating the current value changes nothing.
                        case (uint)AFCPara.AF_ByPass:
                            if (afcs.ByPass != (byte)cmddata.value[0])
                            {
                                afcs.ByPass = (byte)cmddata.value[0];
                                if (afcs.ByPass == 0)
                                    ChagngeRatio += 1900;
                                else
                                    ChagngeRatio -= 1900;
                            }
                            break;
                        case (uint)AFCPara.AF_NS://afc降噪等级
                            afcs.Ns = (short)cmddata.value[0];
                            break;
                        // value[0] selects the sub-parameter: 1 sets threshold and 2 sets limiter,
                        // both from value[1] cast to short. Other selectors leave the structure as
                        // it was decoded.
                        case (uint)AFCPara.AF_PARAM:
                            switch (cmddata.value[0])
                            {
                                case 1:
                                    afcs.threshold = (short)cmddata.value[1];
                                    break;
                                case 2:
                                    afcs.limiter = (short)cmddata.value[1];
                                    break;
                            }
                            break;
                        // The EQ items share one shape: value[0] is the section, accepted only
                        // below afcs.EQNum, and value[1] is the new value. With EQNum 4, sections
                        // 0 to 3 are accepted and section 4 is ignored.
                        case (uint)AFCPara.AF_EQByPass:
                            if (cmddata.value[0] >= 0 && cmddata.value[0] < afcs.EQNum)
                            {
                                afcs.EQ[cmddata.value[0]].ByPass = (byte)cmddata.value[1];
                            }
                            break;
                        case (uint)AFCPara.AF_EQGain:
                            if (cmddata.value[0] >= 0 && cmddata.value[0] < afcs.EQNum)
                            {
                                afcs.EQ[cmddata.value[0]].Level = (short)cmddata.value[1];
                            }
                            break;
                        case (uint)AFCPara.AF_EQType:
                            if (cmddata.value[0] >= 0 && cmddata.value[0] < afcs.EQNum)
                            {
                                afcs.EQ[cmddata.value[0]].FType = (byte)cmddata.value[1];
                            }
                            break;
                        case (uint)AFCPara.AF_EQOtc:
                            if (cmddata.value[0] >= 0 && cmddata.value[0] < afcs.EQNum)
                            {
                                afcs.EQ[cmddata.value[0]].QValue = (ushort)cmddata.value[1];
                            }
                            break;
                        case (uint)AFCPara.AF_EQFrep:
                            if (cmddata.value[0] >= 0 && cmddata.value[0] < afcs.EQNum)
                            {
                                afcs.EQ[cmddata.value[0]].Freq = (ushort)cmddata.value[1];
                            }
                            break;
                        #endregion

                    }
                    topo.VertexArray[vex].SetAttribute(afcs);
                    break;

                // AGC. The bypass moves the ratio by 70 on a real change, and the other codes copy
                // value[0] into a ushort time field or an int level field.
                case tagProcerType.emAGC:
                    AGC_t agcs = new AGC_t(0);
                    agcs = (AGC_t)DataPack.ToStruct(topo.VertexArray[vex].ProcrAttr, typeof(AGC_t));

                    switch (cmddata.Item)
                    {
                        #region
                        // +70 when the bypass changes to 0 and -70 when it changes away; the same
                        // value twice counts once.
                        case (uint)AGCPara.AG_ByPass:
                            if (agcs.ByPass != (byte)cmddata.value[0])
                            {
                                agcs.ByPass = (byte)cmddata.value[0];
                                if (agcs.ByPass == 0)
                                    ChagngeRatio += 70;
                                else
                                    ChagngeRatio -= 70;
                            }
                            break;
                        case (uint)AGCPara.AG_AttackTime:
                            agcs.AttackTime = (ushort)cmddata.value[0];
                            break;
                        case (uint)AGCPara.AG_DecayTime:
                            agcs.DecayTime = (ushort)cmddata.value[0];
                            break;
                        case (uint)AGCPara.AG_MaxGain:
                            agcs.MaxGain = (int)cmddata.value[0];
                            break;
                        case (uint)AGCPara.AG_TargetLevel:
                            agcs.TargetLevel = (int)cmddata.value[0];
                            break;
                        case (uint)AGCPara.AG_ThreshHold:
                            agcs.ThreshHold = (int)cmddata.value[0];
                            break;
                        case (uint)AGCPara.AG_Ratio:
                            agcs.Ratio = (int)cmddata.value[0];
                            break;
                        #endregion
                    }
                    topo.VertexArray[vex].SetAttribute(agcs);
                    break;

                // Automixer. The whole-block bypass here does not touch the ratio.
                case tagProcerType.emAutoMixer:
                    AutoMixer_t autom = new AutoMixer_t(0);
                    autom = (AutoMixer_t)DataPack.ToStruct(topo.VertexArray[vex].ProcrAttr, typeof(AutoMixer_t));

                    switch (cmddata.Item)
                    {
                        #region
                        case (uint)AutoMixerPara.AU_ByPass:
                            autom.ByPass = (byte)cmddata.value[0];
                            break;
                        case (uint)AutoMixerPara.AU_Nom:
                            autom.Nom = (byte)cmddata.value[0];
                            break;
                        case (uint)AutoMixerPara.AU_Slope:
                            autom.Slope = (int)cmddata.value[0];
                            break;
                        case (uint)AutoMixerPara.AU_Response:
                            autom.Response = (int)cmddata.value[0];
                            break;
                        case (uint)AutoMixerPara.AU_GainOut:
                            autom.GainOut = (int)cmddata.value[0];
                            break;
                        // value[0] is the input number and value[2] is the on/off flag. On sets
                        // bit value[0] in the Automix mask and off clears it: input 3 on ORs in
                        // 0x8, and off ANDs with the complement of 0x8.
                        case (uint)AutoMixerPara.AU_AutoMix://输入的自动混音控制
                            uint autoid = (uint)cmddata.value[0];
                            if (cmddata.value[2] == 1)
                                autom.Automix = autom.Automix | (uint)(1 << (byte)autoid);
                            else
                                autom.Automix = autom.Automix & ~((uint)(1 << ((byte)autoid)));
                            break;
                        case (uint)AutoMixerPara.AU_Mute://输入mute控制
                            // Same bit scheme on the Mute mask: value[0] is the input and value[2]
                            // == 1 mutes it.
                            uint muteid = (uint)cmddata.value[0];
                            if (cmddata.value[2] == 1)
                                autom.Mute = autom.Mute | (uint)(1 << (byte)muteid);
                            else
                                autom.Mute = autom.Mute & ~((uint)(1 << ((byte)muteid)));
                            break;
                        case (uint)AutoMixerPara.AU_Priority:
                            // Per-input priority and gain use value[0] as the input, checked
                            // against InputChnnNum, and take the new value from value[2] cast to
                            // short.
                            if (cmddata.value[0] >= 0 && cmddata.value[0] < autom.InputChnnNum)
                                autom.Priority[cmddata.value[0]] = (short)cmddata.value[2];
                            break;
                        case (uint)AutoMixerPara.AU_Gain:
                            if (cmddata.value[0] >= 0 && cmddata.value[0] < autom.InputChnnNum)
                                autom.Gain[cmddata.value[0]] = (short)cmddata.value[2];
                            break;
                        #endregion
                    }
                    topo.VertexArray[vex].SetAttribute(autom);
                    break;

                // Compressor. Only the bypass item affects the ratio.
                case tagProcerType.emCompressor:
                    Compressor_t comp = new Compressor_t(0);
                    comp = (Compressor_t)DataPack.ToStruct(topo.VertexArray[vex].ProcrAttr, typeof(Compressor_t));

                    switch (cmddata.Item)
                    {
                        #region
                        // +50 when the bypass changes to 0 and -50 when it changes away; an
                        // unchanged value adds nothing.
                        case (uint)CompressorPara.CO_ByPass:
                            if (comp.ByPass != (byte)cmddata.value[0])
                            {
                                comp.ByPass = (byte)cmddata.value[0];
                                if (comp.ByPass == 0)
                                    ChagngeRatio += 50;
                                else
                                    ChagngeRatio -= 50;
                            }
                            break;
                        case (uint)CompressorPara.CO_CAttack:
                            comp.CAttack = (ushort)cmddata.value[0];
                            break;
                        case (uint)CompressorPara.CO_CDecay:
                            comp.CDecay = (ushort)cmddata.value[0];
                            break;
                        case (uint)CompressorPara.CO_CGain:
                            comp.CGain = (int)cmddata.value[0];
                            break;
                        case (uint)CompressorPara.CO_CRatio:
                            comp.CRatio = (int)cmddata.value[0];
                            break;
                        case (uint)CompressorPara.CO_CThresHold:
                            comp.CThresHold = (int)cmddata.value[0];
                            break;
                        #endregion
                    }
                    topo.VertexArray[vex].SetAttribute(comp);
                    break;

                // Crossover. The whole-block bypass and the two corner bypasses are handled
                // differently with respect to the ratio.
                case tagProcerType.emCrossor:
                    CrossoverF_t cross = new CrossoverF_t(0);
                    cross = (CrossoverF_t)DataPack.ToStruct(topo.VertexArray[vex].ProcrAttr, typeof(CrossoverF_t));

                    switch (cmddata.Item)
                    {
                        #region
                        case (uint)CrossoverFPara.CR_Bypass:
                            // The whole-block bypass is stored without touching the ratio.
                            cross.Bypass = (byte)cmddata.value[0];
                            break;

                        case (uint)CrossoverFPara.CR_HBypass:
                            // A corner bypass adjusts the ratio on every command, not only on a
                            // change: 0 adds 25, 1 subtracts 25, and any other value is stored
                            // without moving the ratio.
                            cross.HCorner.Bypass = (byte)cmddata.value[0];
                            if (cross.HCorner.Bypass == 0)//打开
                                ChagngeRatio += 25;
                            else if (cross.HCorner.Bypass == 1)//关闭
                                ChagngeRatio -= 25;
                            break;

                        case (uint)CrossoverFPara.CR_LBypass:
                            cross.LCorner.Bypass = (byte)cmddata.value[0];

                            if (cross.LCorner.Bypass == 0)//打开
                                ChagngeRatio += 25;
                            else if (cross.LCorner.Bypass == 1)//关闭
                                ChagngeRatio -= 25;
                            break;

                        case (uint)CrossoverFPara.CR_LLevel:
                            cross.LowGain = (short)cmddata.value[0];
                            break;

                        case (uint)CrossoverFPara.CR_HLevel:
                            cross.HighGain = (short)cmddata.value[0];
                            break;

                        case (uint)CrossoverFPara.CR_HFreq:
                            cross.HCorner.Freq = (ushort)(cmddata.value[0]);
                            break;

                        case (uint)CrossoverFPara.CR_LFreq:
                            cross.LCorner.Freq = (ushort)(cmddata.value[0]);
                            break;

                        case (uint)CrossoverFPara.CR_HType:
                            // The corner type is value[0] cast straight to FilterType_e.
                            cross.HCorner.Type = (FilterType_e)cmddata.value[0];
                            break;

                        case (uint)CrossoverFPara.CR_LType:
                            cross.LCorner.Type = (FilterType_e)cmddata.value[0];
                            break;
                        #endregion
                    }
                    topo.VertexArray[vex].SetAttribute(cross);
                    break;

                // Delay. Only the bypass moves the ratio, by 40 on a real change.
                case tagProcerType.emDelay:
                    Delay_t delay = new Delay_t(0);
                    delay = (Delay_t)DataPack.ToStruct(topo.VertexArray[vex].ProcrAttr, typeof(Delay_t));

                    switch (cmddata.Item)
                    {
                        #region
                        case (uint)DelayPara.DE_ByPass:
                            if (delay.ByPass != (byte)cmddata.value[0])
                            {
                                delay.ByPass = (byte)cmddata.value[0];
                                if (delay.ByPass == 0)
                                    ChagngeRatio += 40;
                                else
                                    ChagngeRatio -= 40;
                            }
                            break;
                        case (uint)DelayPara.DE_MSec:
                            // Each part is truncated to its field width by the cast: MSec keeps
                            // the low 16 bits of value[0], and USec keeps the low 8 bits.
                            delay.MSec = (ushort)cmddata.value[0];

                            break;
                        case (uint)DelayPara.DE_USec:
                            delay.USec = (byte)cmddata.value[0];
                            break;
                        #endregion

                    }
                    topo.VertexArray[vex].SetAttribute(delay);
                    break;

                // Standalone filter. It uses the EFilterPara codes from 8 up and never moves the
                // ratio.
                case tagProcerType.emFilter:
                    Filter_Info_t filter = new Filter_Info_t(0);
                    filter = (Filter_Info_t)DataPack.ToStruct(topo.VertexArray[vex].ProcrAttr, typeof(Filter_Info_t));

                    switch (cmddata.Item)
                    {
                        #region
                        case (uint)EFilterPara.FI_ByPass:
                            filter.ByPass = (byte)cmddata.value[0];
                            break;

                        case (uint)EFilterPara.FI_Frep:
                            filter.FilterAttr.Freq = (ushort)(cmddata.value[0]);
                            break;

                        case (uint)EFilterPara.FI_FType:
                            filter.FType = (FilterType_e)cmddata.value[0];
                            break;

                        case (uint)EFilterPara.FI_Level:
                            filter.FilterAttr.Level = (int)cmddata.value[0];
                            break;

                        case (uint)EFilterPara.FI_QValue:
                            filter.FilterAttr.QValue = (int)cmddata.value[0];
                            break;
                        #endregion
                    }
                    topo.VertexArray[vex].SetAttribute(filter);
                    break;

                case tagProcerType.emGain:
                    Gain_t gain = new Gain_t(0);
                    gain = (Gain_t)DataPack.ToStruct(topo.VertexArray[vex].ProcrAttr, typeof(Gain_t));

                    switch (cmddata.Item)
                    {
                        #region
                        case (uint)GainPara.GA_Mute:
                            // Mute is stored inverted: value 1 yields Mute 0, and any other value,
                            // 0 included, yields Mute 1.
                            gain.Mute = cmddata.value[0] == 1 ? (byte)0 : (byte)1;
                            break;
                        case (uint)GainPara.GA_ChanGain:
                            gain.ChanGain = (int)cmddata.value[0];
                            break;
                        case (uint)GainPara.GA_MasterGain:
                            gain.MasterGain = (int)cmddata.value[0];
                            break;
                            #endregion
                    }
                    topo.VertexArray[vex].SetAttribute(gain);
                    break;

                // Gate. The bypass moves the ratio by 30 on a real change.
                case tagProcerType.emGate:
                    Gate_t gate = new Gate_t(0);
                    gate = (Gate_t)DataPack.ToStruct(topo.VertexArray[vex].ProcrAttr, typeof(Gate_t));

                    switch (cmddata.Item)
                    {
                        #region
                        // +30 when the bypass changes to 0 and -30 when it changes away.
                        case (uint)GatePara.GA_ByPass:
                            if (gate.ByPass != (byte)cmddata.value[0])
                            {
                                gate.ByPass = (byte)cmddata.value[0];
                                if (gate.ByPass == 0)
                                    ChagngeRatio += 30;
                                else
                                    ChagngeRatio -= 30;
                            }
                            break;
                        case (uint)GatePara.GA_GAttack:
                            gate.GAttack = (ushort)cmddata.value[0];
                            break;
                        case (uint)GatePara.GA_GDecay:
                            gate.GDecay = (ushort)cmddata.value[0];
                            break;
                        case (uint)GatePara.GA_GFloor:
                            gate.GFloor = (int)cmddata.value[0];
                            break;
                        case (uint)GatePara.GA_GHold:
                            gate.GHold = (ushort)cmddata.value[0];
                            break;
                        case (uint)GatePara.GA_GThresHold:
                            gate.GThresHold = (int)cmddata.value[0];
                            break;
                            #endregion
                    }
                    topo.VertexArray[vex].SetAttribute(gate);
                    break;

                // Graphic EQ. The bypass carries a large ratio amount, and each band gain is
                // addressed by band number.
                case tagProcerType.emGraphicEQ:
                    GraphicEqualizer_t geq = new GraphicEqualizer_t(0);
                    geq = (GraphicEqualizer_t)DataPack.ToStruct(topo.VertexArray[vex].ProcrAttr, typeof(GraphicEqualizer_t));
                    switch (cmddata.Item)
                    {
                        #region
                        case (uint)GraphicEqualizerPara.GR_ByPassAll:
                            // +400 when ByPassAll changes to 0 and -400 when it changes away;
                            // repeats count once.
                            if (geq.ByPassAll != (byte)cmddata.value[0])
                            {
                                geq.ByPassAll = (byte)cmddata.value[0];
                                if (geq.ByPassAll == 0)
                                    ChagngeRatio += 400;
                                else
                                    ChagngeRatio -= 400;
                            }
                            break;
                        case (uint)GraphicEqualizerPara.GR_GEQGain:
                            // The band number in value[0] must be 0 to 31, and value[1] is its
                            // gain.
                            if (cmddata.value[0] >= 0 && cmddata.value[0] <= 31)
                                geq.GEQGain[cmddata.value[0]] = (int)cmddata.value[1];
                            break;
                        case (uint)GraphicEqualizerPara.GR_GEQBand://带宽
                            // The bandwidth is value[0] truncated to 16 bits.
                            geq.Bandwidth = (ushort)(cmddata.value[0]);
                            break;
                            #endregion
                    }
                    topo.VertexArray[vex].SetAttribute(geq);
                    break;

                // Parametric EQ. The whole-block bypass uses PA_ByPassAll, and per-section edits
                // reuse the filter codes from 8 up.
                case tagProcerType.emParamEQ:
                    ParamEqualizer_t peq = new ParamEqualizer_t(0);
                    peq = (ParamEqualizer_t)DataPack.ToStruct(topo.VertexArray[vex].ProcrAttr, typeof(ParamEqualizer_t));

                    switch (cmddata.Item)
                    {
                        #region
                        case (uint)ParamEqualizerPara.PA_ByPassAll:
                            if (peq.ByPassAll != (byte)cmddata.value[0])
                            {
                                peq.ByPassAll = (byte)cmddata.value[0];
                                // The ratio amount depends on the section count: 100 when
                                // PEQSectionNum is 5 and 130 for any other count. It is added when
                                // ByPassAll changes to 0 and subtracted when it changes away.
                                if (peq.ByPassAll == 0)
                                {
                                    if (peq.PEQSectionNum == 5)
                                        ChagngeRatio += 100;
                                    else
                                        ChagngeRatio += 130;
                                }
                                else
                                {
                                    if (peq.PEQSectionNum == 5)
                                        ChagngeRatio -= 100;
                                    else
                                        ChagngeRatio -= 130;
                                }
                            }
                            break;
                        case (uint)EFilterPara.FI_ByPass:
                            // value[0] is the section, from 0 to 9, and value[1] is the value.
                            // Sections outside 0 to 9 are ignored whatever PEQSectionNum holds.
                            if (cmddata.value[0] >= 0 && cmddata.value[0] < 10)
                                peq.PEQFilter[cmddata.value[0]].ByPass = (byte)cmddata.value[1];
                            break;
                        case (uint)EFilterPara.FI_Level:
                            if (cmddata.value[0] >= 0 && cmddata.value[0] < 10)
                                peq.PEQFilter[cmddata.value[0]].FilterAttr.Level = (int)cmddata.value[1];
                            break;
                        case (uint)EFilterPara.FI_FType:
                            if (cmddata.value[0] >= 0 && cmddata.value[0] < 10)
                                peq.PEQFilter[cmddata.value[0]].FType = (FilterType_e)cmddata.value[1];
                            break;
                        case (uint)EFilterPara.FI_QValue:
                            if (cmddata.value[0] >= 0 && cmddata.value[0] < 10)
                                peq.PEQFilter[cmddata.value[0]].FilterAttr.QValue = (int)cmddata.value[1];
                            break;
                        case (uint)EFilterPara.FI_Frep:
                            if (cmddata.value[0] >= 0 && cmddata.value[0] < 10)
                                peq.PEQFilter[cmddata.value[0]].FilterAttr.Freq = (ushort)cmddata.value[1];
                            break;
                        #endregion
                    }
                    topo.VertexArray[vex].SetAttribute(peq);
                    break;

                // A standalone phase-invert block follows the same ±20 on-change rule as the
                // channel phase items.
                case tagProcerType.emInverted:
                    Inverted_t inver = new Inverted_t(0);
                    inver = (Inverted_t)DataPack.ToStruct(topo.VertexArray[vex].ProcrAttr, typeof(Inverted_t));

                    switch (cmddata.Item)
                    {
                        #region
                        case (uint)InvertedPara.INV_Inverted:
                            if (inver.Inverted != (byte)cmddata.value[0])
                            {
                                inver.Inverted = (byte)cmddata.value[0];
                                if (inver.Inverted == 1)
                                    ChagngeRatio += 20;
                                else
                                    ChagngeRatio -= 20;
                            }
                            break;
                        #endregion
                    }
                    topo.VertexArray[vex].SetAttribute(inver);
                    break;

                // Meter. Each code copies value[0] into one field, except ME_Band, which fills one
                // PTZ control slot.
                case tagProcerType.emMeter:
                    Meter_t meter = new Meter_t(0);
                    meter = (Meter_t)DataPack.ToStruct(topo.VertexArray[vex].ProcrAttr, typeof(Meter_t));

                    switch (cmddata.Item)
                    {
                        #region
                        case (uint)MeterPara.ME_HoldEnable:
                            meter.HoldEnable = (byte)cmddata.value[0];
                            break;
                        case (uint)MeterPara.ME_HoldTime:
                            meter.HoldTime = (ushort)cmddata.value[0];
                            break;
                        case (uint)MeterPara.ME_InfiniteHold:
                            meter.InfiniteHold = (byte)cmddata.value[0];
                            break;
                        case (uint)MeterPara.ME_AutoTrace:
                            meter.AutoTrace = (byte)cmddata.value[0];
                            break;
                        case (uint)MeterPara.ME_Band:
                            int chn = (int)cmddata.value[0];
                            // ME_Band needs at least seven values. value[0] is both the
                            // PtzCtrlInfo slot and the MeterChn stored in it, and value[1] to
                            // value[6] fill Band, SerialNum, PtzAddr, PtzProtocol, PtzPreset and
                            // Priority in that order. Shorter commands and slots outside the array
                            // are ignored.
                            if (chn >= 0 && chn < meter.PtzCtrlInfo.Length && cmddata.value.Length >= 7)
                            {
                                meter.PtzCtrlInfo[chn].MeterChn = (byte)cmddata.value[0];
                                meter.PtzCtrlInfo[chn].Band = (byte)cmddata.value[1];
                                meter.PtzCtrlInfo[chn].SerialNum = (byte)cmddata.value[2];
                                meter.PtzCtrlInfo[chn].PtzAddr = (byte)cmddata.value[3];
                                meter.PtzCtrlInfo[chn].PtzProtocol = (byte)cmddata.value[4];
                                meter.PtzCtrlInfo[chn].PtzPreset = (byte)cmddata.value[5];
                                meter.PtzCtrlInfo[chn].Priority = (byte)cmddata.value[6];
                            }
                            break;
                        case (uint)MeterPara.ME_MeterType:
                            meter.MeterType = (byte)cmddata.value[0];
                            break;
                        case (uint)MeterPara.ME_ThresHold:
                            meter.Threshold = (short)cmddata.value[0];
                            break;
                        case (uint)MeterPara.ME_DefChn:
                            meter.DefaultChn = (byte)cmddata.value[0];
                            break;
                        case (uint)MeterPara.ME_InputNum:
                            meter.InputNum = (byte)cmddata.value[0];
                            break;
                            #endregion
                    }
                    topo.VertexArray[vex].SetAttribute(meter);
                    break;

                case tagProcerType.emMixer:
                    Mixer_t mix = new Mixer_t(0);
                    mix = (Mixer_t)DataPack.ToStruct(topo.VertexArray[vex].ProcrAttr, typeof(Mixer_t));

                    // A mixer with fewer than 32 inputs keeps its settings in this vertex. A
                    // larger one keeps them in separate emHugeMixerAux vertices, which the else
                    // branch handles without re-storing the mixer vertex itself.
                    if (mix.InputNums < 32)
                    {
                        switch (cmddata.Item)
                        {
                            #region
                            case (uint)MixerPara.MI_InputGain:
                                // Direct gain path for at most two outputs: value[0] is the input
                                // and value[2] the gain. value[1] = 1 writes slot value[0] + 32
                                // instead of value[0], so input 5 with value[1] = 1 goes to
                                // InputGain[37]. An out-of-range input with at most two outputs
                                // matches neither branch and changes nothing.
                                if (cmddata.value[0] >= 0 && cmddata.value[0] < mix.InputNums && mix.OutputNums <= 2)//这里的2跟FPGA不现实确定说想应该转换用2这个值
                                {
                                    if (cmddata.value[1] == 1)//seglevel
                                        mix.InputGain[cmddata.value[0] + 32] = (short)cmddata.value[2];
                                    else
                                        mix.InputGain[cmddata.value[0]] = (short)cmddata.value[2];
                                }
                                else if (mix.OutputNums > 2)//矩阵
                                {
                                    // Matrix path for more than two outputs. The gain is held in
                                    // every emMixerAux vertex whose TargetId equals this mixer's
                                    // array position vex, not its PIndex, and whose OutOff..OutEnd
                                    // range contains output value[1].
                                    for (int i = 0; i < topo.VertexArray.Length; i++)
                                    {
                                        if (topo.VertexArray[i].PType == Ixdenex.bas.Core.tagProcerType.emMixerAux)
                                        {
                                            MixerAux_t mixaux = new MixerAux_t(0);
                                            mixaux = (MixerAux_t)DataPack.ToStruct(topo.VertexArray[i].ProcrAttr,
                                                typeof(MixerAux_t));
                                            // Gain index = (output - OutOff) * InNum + input. With
                                            // OutOff 4, InNum 8, output 6 and input 3, the index
                                            // is (6 - 4) * 8 + 3 = 19, written only if Gain has
                                            // more than 19 entries. Every matching aux vertex is
                                            // updated and stored.
                                            if (mixaux.TargetId == vex &&
                                                mixaux.OutOff <= cmddata.value[1] &&
                                                mixaux.OutEnd >= cmddata.value[1] &&
                                                (cmddata.value[1] - mixaux.OutOff) * mixaux.InNum +
                                                cmddata.value[0] < mixaux.Gain.Length)
                                            {
                                                mixaux.Gain[(cmddata.value[1] - mixaux.OutOff) * mixaux.InNum +
                                                            cmddata.value[0]] = (short)cmddata.value[2];
                                                topo.VertexArray[i].SetAttribute(mixaux);
                                            }
                                        }
                                    }
                                }
                                break;
                            // Output gain, mute and mix count are accepted here without effect.
                            case (uint)MixerPara.MI_OutputGain:
                                break;
                            case (uint)MixerPara.MI_Mute:
                                break;
                            case (uint)MixerPara.MI_MixNum:
                                break;
                            case (uint)MixerPara.MI_Inputs://输出的通道的AVC
                                uint chnnumber = 0;
                                uint start = 0;

                                // value[1] = -1 applies the change to every output from 0 to
                                // OutputNums - 1; any other value names a single output.
                                if (cmddata.value[1] == -1)//输出all
                                {
                                    chnnumber = mix.OutputNums;
                                    start = 0;
                                }
                                else//一个输出通道
                                {
                                    chnnumber = 1;
                                    start = (uint)cmddata.value[1];
                                }
                                for (int i = 0; i < chnnumber; i++)
                                {
                                    // Outputs at or beyond the length of OutputMask end the loop,
                                    // so a large start value changes nothing.
                                    if (start + i >= mix.OutputMask.Length)
                                        break;

                                    // value[0] is the input bit toggled in each output's mask, and
                                    // value[2] is the flag: 1 sets the bit and anything else
                                    // clears it. Bits that are already set, or already clear, are
                                    // skipped, so a repeated command adds nothing to the ratio.
                                    uint outid = (uint)cmddata.value[0];
                                    int inputnumer = 0;
                                    if (cmddata.value[2] == 1)
                                    {
                                        if (((int)mix.OutputMask[start + i] & (1 << (byte)outid)) != 0)
                                            continue;

                                        mix.OutputMask[start + i] = mix.OutputMask[start + i] | ((uint)1 << (byte)outid);

                                        // After setting, inputs 0 to InputNums - 1 whose bit is
                                        // still clear are counted, and 130 is subtracted if
                                        // exactly one remains. With four inputs, mask 0b0011 plus
                                        // input 2 gives 0b0111, leaving only input 3 clear, so the
                                        // result is -130.
                                        for (int j = 0; j < mix.InputNums; j++)
                                        {
                                            if ((mix.OutputMask[start + i] & 1 << (byte)j) == 0)
                                                inputnumer++;
                                        }

                                        if (inputnumer == 1)
                                            ChagngeRatio -= 130;
                                    }
                                    else
                                    {
                                        if (((int)mix.OutputMask[start + i] & (1 << (byte)outid)) == 0)
                                            continue;

                                        // The count is taken before the bit is cleared, mirroring
                                        // the set branch. Clearing input 2 from 0b0111 counts one
                                        // clear input and adds 130 back, so a set followed by a
                                        // clear nets zero.
                                        for (int j = 0; j < mix.InputNums; j++)
                                        {
                                            if ((mix.OutputMask[start + i] & 1 << (byte)j) == 0)
                                                inputnumer++;
                                        }

                                        if (inputnumer == 1)
                                            ChagngeRatio += 130;

                                        mix.OutputMask[start + i] = mix.OutputMask[start + i] & (~((uint)1 << (byte)outid));
                                    }
                                }
                                break;
                                #endregion
                        }
                        topo.VertexArray[vex].SetAttribute(mix);
                    }
                    else
                    {
                        // Huge mixer: value[0] is a flat input number split into a 32-bit mask
                        // word and a bit, so 70 gives word 2, bit 6.
                        uint outid = (uint)cmddata.value[0];
                        int num = (int)outid / 32;
                        int numend = (int)outid % 32;

                        for (int i = 0; i < topo.VertexArray.Length; i++)
                        {
                            if (topo.VertexArray[i].PType == Ixdenex.bas.Core.tagProcerType.emHugeMixerAux)
                            {
                                //判断是哪个输出节点的
                                UInt16 index = (UInt16)((topo.VertexArray[i].ProcrAttr[1] << 8) | topo.VertexArray[i].ProcrAttr[0]);

                                UInt16 outindex = (UInt16)((topo.VertexArray[i].ProcrAttr[5] << 8) | topo.VertexArray[i].ProcrAttr[4]);

                                // Only aux vertices that belong to this command's index and to
                                // output value[1] are changed; the others are skipped without
                                // decoding.
                                if (outindex != cmddata.value[1] || cmddata.Index != index)
                                    continue;

                                HugeMixerAux_t hugemixaux = new HugeMixerAux_t(0);
                                hugemixaux = (HugeMixerAux_t)DataPack.ToStruct(topo.VertexArray[i].ProcrAttr, typeof(HugeMixerAux_t));

                                switch (cmddata.Item)
                                {
                                    #region
                                    case (uint)MixerPara.MI_InputGain:
                                        // value[0] indexes the aux Gain array directly, and
                                        // value[2] is the gain.
                                        if (cmddata.value[0] >= 0 && cmddata.value[0] < hugemixaux.Gain.Length)
                                            hugemixaux.Gain[cmddata.value[0]] = (short)cmddata.value[2];
                                        break;
                                    case (uint)MixerPara.MI_OutputGain:
                                        break;
                                    case (uint)MixerPara.MI_Mute:
                                        break;
                                    case (uint)MixerPara.MI_MixNum:
                                        break;
                                    case (uint)MixerPara.MI_Inputs://输出的通道的AVC
                                        // value[2] == 1 sets bit numend in Mask[num] and any other
                                        // value clears it. A word beyond the end of Mask is
                                        // ignored.
                                        if (num < 0 || num >= hugemixaux.Mask.Length)
                                            break;
                                        if (cmddata.value[2] == 1)
                                        {
                                            hugemixaux.Mask[num] = hugemixaux.Mask[num] | (uint)(1 << (byte)numend);
                                        }
                                        else
                                        {
                                            hugemixaux.Mask[num] = hugemixaux.Mask[num] & ~((uint)(1 << ((byte)numend)));
                                        }
                                        break;
                                        #endregion
                                }
                                // Each matching aux vertex is stored back individually inside the
                                // loop.
                                topo.VertexArray[i].SetAttribute(hugemixaux);
                            }
                        }
                    }
                    break;

                // A mixer auxiliary vertex addressed directly by its own index: value[0] is the
                // gain slot and value[1] the gain.
                case tagProcerType.emMixerAux:
                    MixerAux_t mixaux_med = new MixerAux_t(0);
                    mixaux_med = (MixerAux_t)DataPack.ToStruct(topo.VertexArray[vex].ProcrAttr, typeof(MixerAux_t));

                    switch (cmddata.Item)
                    {
                        #region
                        case (uint)MixerAuxPara.MA_Gain:
                            // The slot must lie in 0 to 128 and also inside Gain, so the smaller
                            // of the two limits applies.
                            if (cmddata.value[0] >= 0 && cmddata.value[0] <= 128 && cmddata.value[0] < mixaux_med.Gain.Length)
                                mixaux_med.Gain[cmddata.value[0]] = (short)cmddata.value[1];
                            break;
                        #endregion
                    }
                    topo.VertexArray[vex].SetAttribute(mixaux_med);
                    break;

                case tagProcerType.emRouter:
                    Router_t router = new Router_t(0);
                    router = (Router_t)DataPack.ToStruct(topo.VertexArray[vex].ProcrAttr, typeof(Router_t));

                    switch (cmddata.Item)
                    {
                        case (uint)RouterPara.RO_Inputs:
                            // value[0] is the output slot in InputIndex, and value[1] is the input
                            // number stored there as a byte.
                            if (cmddata.value[0] >= 0 && cmddata.value[0] < router.InputIndex.Length)
                                router.InputIndex[cmddata.value[0]] = (byte)cmddata.value[1];
                            break;
                    }
                    topo.VertexArray[vex].SetAttribute(router);
                    break;

                case tagProcerType.emSingalGen:
                    SignalGen_t signalgen = new SignalGen_t(0);
                    signalgen = (SignalGen_t)DataPack.ToStruct(topo.VertexArray[vex].ProcrAttr, typeof(SignalGen_t));

                    switch (cmddata.Item)
                    {
                        #region
                        case (uint)SignalGenPara.SI_Avail:
                            signalgen.Avail = (byte)cmddata.value[0];
                            break;
                        case (uint)SignalGenPara.SI_Freq:
                            signalgen.SignalGenAttr.Freq = (ushort)(cmddata.value[0]);
                            break;
                        case (uint)SignalGenPara.SI_Level:
                            signalgen.SignalGenAttr.Level = (int)cmddata.value[0];
                            break;
                        // +230 only when the type moves from 0 to non-zero, and -230 when it moves
                        // from non-zero to 0. Switching between two non-zero types leaves the
                        // ratio as it is. The comparison reads the old type, so the assignment
                        // must stay after it.
                        case (uint)SignalGenPara.SI_SignalGenType:
                            //'信号发生器
                            if (signalgen.SignalGenType == 0 && (byte)cmddata.value[0] != 0)
                                ChagngeRatio += 230;
                            else if (signalgen.SignalGenType != 0 && (byte)cmddata.value[0] == 0)
                                ChagngeRatio -= 230;

                            signalgen.SignalGenType = (byte)cmddata.value[0];
                            break;
                            #endregion
                    }
                    topo.VertexArray[vex].SetAttribute(signalgen);
                    break;


                // There is no decode or store; only the device ratio step after the switch runs,
                // with a zero change.
                case tagProcerType.emSplitter:
                    break;

                case tagProcerType.emDucker:
                    Ducker_t ducker = new Ducker_t(0);
                    ducker = (Ducker_t)DataPack.ToStruct(topo.VertexArray[vex].ProcrAttr, typeof(Ducker_t));

                    switch (cmddata.Item)
                    {
                        #region
                        case (uint)DuckerPara.DU_ByPass:
                            // The ratio moves on every command, whether or not the state changed:
                            // +20 for 0 and -20 for any other value.
                            ducker.ByPass = cmddata.value[0];

                            if (ducker.ByPass == 0)//'打开
                                ChagngeRatio += 20;
                            else
                                ChagngeRatio -= 20;

                            break;
                        case (uint)DuckerPara.DU_AttackTime:
                            ducker.AttackTime = (ushort)cmddata.value[0];
                            break;
                        case (uint)DuckerPara.DU_Depth:
                            ducker.Depth = (int)cmddata.value[0];
                            break;
                        case (uint)DuckerPara.DU_ReleaseTime:
                            ducker.ReleaseTime = (ushort)cmddata.value[0];
                            break;
                        case (uint)DuckerPara.DU_HoldTime:
                            ducker.HoldTime = (ushort)cmddata.value[0];
                            break;
                        case (uint)DuckerPara.DU_ThresHold:
                            ducker.ThresHold = (short)cmddata.value[0];
                            break;
                            #endregion
                    }
                    topo.VertexArray[vex].SetAttribute(ducker);
                    break;

                case tagProcerType.emANC:
                    ANC_t anc = new ANC_t(0);
                    anc = (ANC_t)DataPack.ToStruct(topo.VertexArray[vex].ProcrAttr, typeof(ANC_t));

                    switch (cmddata.Item)
                    {
                        #region
                        case (uint)ANCPara.ANC_ByPass:
                            // Same ±20 rule as the ducker, applied on every bypass command.
                            anc.ByPass = cmddata.value[0];

                            if (anc.ByPass == 0)//'打开
                                ChagngeRatio += 20;
                            else
                                ChagngeRatio -= 20;
                            break;
                        // The remaining ANC items each copy value[0] truncated to a short.
                        case (uint)ANCPara.ANC_Gap_Interval:
                            anc.Gap_Interval = (short)cmddata.value[0];
                            break;
                        case (uint)ANCPara.ANC_Gap_Threshold:
                            anc.Gap_Threshold = (short)cmddata.value[0];
                            break;
                        case (uint)ANCPara.ANC_Gap_Time:
                            anc.Gap_Time = (short)cmddata.value[0];
                            break;
                        case (uint)ANCPara.ANC_Gain_Max:
                            anc.Gain_Max = (short)cmddata.value[0];
                            break;
                        case (uint)ANCPara.ANC_Speed:
                            anc.Speed = (short)cmddata.value[0];
                            break;
                        case (uint)ANCPara.ANC_Gain_Ratio:
                            anc.Gain_Ratio = (short)cmddata.value[0];
                            break;
                        case (uint)ANCPara.ANC_Gain_Min:
                            anc.Gain_Min = (short)cmddata.value[0];
                            break;
                        case (uint)ANCPara.ANC_Threshold:
                            anc.Threshold = (short)cmddata.value[0];
                            break;
                            #endregion
                    }
                    topo.VertexArray[vex].SetAttribute(anc);
                    break;

                case tagProcerType.emLimiter:
                    Limiter_t limiters = new Limiter_t(0);
                    limiters = (Limiter_t)DataPack.ToStruct(topo.VertexArray[vex].ProcrAttr, typeof(Limiter_t));

                    switch (cmddata.Item)
                    {
                        #region

                        case (uint)LimiterPara.Limiter_ByPass:
                            // ±80 on every bypass command: 0 adds and anything else subtracts.
                            limiters.ByPass = (byte)cmddata.value[0];

                            if (limiters.ByPass == 0)//'打开
                                ChagngeRatio += 80;
                            else
                                ChagngeRatio -= 80;
                            break;

                        case (uint)LimiterPara.Limiter_LAttack:
                            limiters.LAttack = (ushort)cmddata.value[0];
                            break;

                        case (uint)LimiterPara.Limiter_LDecay:
                            limiters.LDecay = (ushort)cmddata.value[0];
                            break;

                        case (uint)LimiterPara.Limiter_LGain:
                            limiters.LGain = (int)cmddata.value[0];
                            break;

                        case (uint)LimiterPara.Limiter_LRatio:
                            limiters.LRatio = (int)cmddata.value[0];
                            break;

                        case (uint)LimiterPara.Limiter_LThresHold:
                            limiters.LThresHold = (int)cmddata.value[0];
                            break;

                        case (uint)LimiterPara.Limiter_Sensitity:
                            // Limiter_Sensitity writes the LSensitity field, as an int.
                            limiters.LSensitity = (int)cmddata.value[0];
                            break;

                            #endregion
                    }
                    topo.VertexArray[vex].SetAttribute(limiters);
                    break;

                case tagProcerType.emExpand:
                    Expander_t expands = new Expander_t(0);
                    expands = (Expander_t)DataPack.ToStruct(topo.VertexArray[vex].ProcrAttr, typeof(Expander_t));

                    switch (cmddata.Item)
                    {
                        #region

                        case (uint)ExpandPara.Expand_ByPass:
                            // Same ±80 rule as the limiter, applied on every command.
                            expands.ByPass = (byte)cmddata.value[0];

                            if (expands.ByPass == 0)//'打开
                                ChagngeRatio += 80;
                            else
                                ChagngeRatio -= 80;
                            break;

                        case (uint)ExpandPara.Expand_EAttack:
                            expands.EAttack = (ushort)cmddata.value[0];
                            break;

                        case (uint)ExpandPara.Expand_EDecay:
                            expands.EDecay = (ushort)cmddata.value[0];
                            break;

                        case (uint)ExpandPara.Expand_EHold:
                            expands.EHold = (ushort)cmddata.value[0];
                            break;

                        case (uint)ExpandPara.Expand_ERatio:
                            expands.ERatio = (int)cmddata.value[0];
                            break;

                        case (uint)ExpandPara.Expand_EThresHold:
                            expands.EThresHold = (int)cmddata.value[0];
                            break;

                            #endregion
                    }
                    topo.VertexArray[vex].SetAttribute(expands);
                    break;

                case tagProcerType.emANS:
                    ANS_t anss = new ANS_t(0);
                    anss = (ANS_t)DataPack.ToStruct(topo.VertexArray[vex].ProcrAttr, typeof(ANS_t));

                    switch (cmddata.Item)
                    {
                        #region

                        case (uint)ANSPara.ANS_Bypass:
                            // +1700 when the bypass changes to 0 and -1700 when it changes away;
                            // repeats count once.
                            if (anss.ByPass != (byte)cmddata.value[0])
                            {
                                anss.ByPass = (byte)cmddata.value[0];

                                if (anss.ByPass == 0)//'打开
                                    ChagngeRatio += 1700;
                                else
                                    ChagngeRatio -= 1700;
                            }
                            break;

                        case (uint)ANSPara.ANS_Level:
                            // Level is written only when it differs, which leaves the same result
                            // as an unconditional write.
                            if (anss.Level != (short)cmddata.value[0])
                                anss.Level = (short)cmddata.value[0];
                            break;

                            #endregion
                    }
                    topo.VertexArray[vex].SetAttribute(anss);
                    break;

                case tagProcerType.emAEC:
                    AEC_t aecs = new AEC_t(0);
                    aecs = (AEC_t)DataPack.ToStruct(topo.VertexArray[vex].ProcrAttr, typeof(AEC_t));

                    switch (cmddata.Item)
                    {
                        #region

                        case (UInt32)AECPara.AEC_Bypass:
                            // +4500 when the bypass changes to 0 and -4500 when it changes away;
                            // repeats count once.
                            if (aecs.ByPass != (byte)cmddata.value[0])
                            {
                                aecs.ByPass = (byte)cmddata.value[0];

                                if (aecs.ByPass == 0)//'打开
                                    ChagngeRatio += 4500;
                                else
                                    ChagngeRatio -= 4500;
                            }
                            break;

                        case (UInt32)AECPara.AEC_Param:
                            // AecParam and NsParam are the only tunable AEC fields handled; each
                            // takes value[0] truncated to a short.
                            if (aecs.AecParam != (short)cmddata.value[0])
                                aecs.AecParam = (short)cmddata.value[0];
                            break;

                        case (UInt32)AECPara.AEC_Ns_Param:
                            if (aecs.NsParam != (short)cmddata.value[0])
                                aecs.NsParam = (short)cmddata.value[0];
                            break;

                            #endregion
                    }
                    topo.VertexArray[vex].SetAttribute(aecs);
                    break;
            }

            // The accumulated change goes to the device's first or second ratio according to the
            // vertex's DSP index, and any other index drops it. This step runs for every matched
            // vertex and adds zero when no switch changed.
            uint dspIndex = topo.VertexArray[vex].DspIndex;                         //dsp索引

            if (dspIndex == 0)                                                //障条用这个
                devinfo.DspRatio1 += ChagngeRatio;                                //要加上相应的拓扑结构延时,转换成DSP的等式
            else if (dspIndex == 1)                                            //障条用这个
                devinfo.DspRatio2 += ChagngeRatio;                                //要加上相应的拓扑结构延时,转换成DSP的等式

            return true;
        }
        
        /// <summary>
        /// Builds the wire form of one command: the bytes DataPack.ToBytes yields for a Cmd_data
        /// holding procIndex, procItem and the value count, minus their last four bytes, followed
        /// by each value as four host-order bytes.
        /// </summary>
        public static byte[] PackVertexCmd(UInt32 key, UInt32 procIndex, UInt32 procType, UInt32 procItem, int[] value)
        {//打包数据
            Cmd_data data = new Cmd_data(procIndex, procItem, value);
            byte[] headBuff = DataPack.ToBytes(data);
            // value must not be null, because its Length sizes both the header count and this
            // buffer.
            byte[] valueBuff = new byte[value.Length * Marshal.SizeOf(typeof(Int32))];

            for (int i = 0; i < value.Length; i++)
            {
                byte[] tem = BitConverter.GetBytes(value[i]);
                Buffer.BlockCopy(tem, 0, valueBuff, i * Marshal.SizeOf(typeof(Int32)), tem.Length);
            }

            // Two values give an 8-byte value buffer, so the result is headBuff.Length - 4 + 8
            // bytes long.
            int headlenth = headBuff.Length - Marshal.SizeOf(typeof(Int32));
            byte[] buff = new byte[headlenth + valueBuff.Length];

            // ConstrainedCopy either copies the whole range or leaves the destination unchanged.
            Array.ConstrainedCopy(headBuff, 0, buff, 0, headlenth);
            Array.ConstrainedCopy(valueBuff, 0, buff, headlenth, valueBuff.Length);

            return buff;
        }

        /// <summary>
        /// One command: a fixed header of index, item and value count, followed by a variable array
        /// of ints. ToBytes and FromBytes write and read the array themselves, four bytes per value
        /// after the header.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct Cmd_data : IStruct
        {
            /// <summary>
            /// Three UInt32 fields in declaration order, twelve bytes in sequential layout.
            /// </summary>
            public struct Header
            {
                public UInt32 index;
                public UInt32 item;
                public UInt32 length;
            }
            public Header header;
            public int[] value;         // n个uint，长度坎header.length

            /// <summary>
            /// These properties forward to the header fields, so callers read Index, Item and
            /// Length without going through header.
            /// </summary>
            public uint Index { get { return header.index; } set { header.index = value; } }
            public uint Item { get { return header.item; } set { header.item = value; } }
            public uint Length { get { return header.length; } set { header.length = value; } }
            /// <summary>
            /// Length is taken from val, so the header count and the array agree from the start; a
            /// null val throws when val.Length is read.
            /// </summary>
            public Cmd_data(uint procIndex, uint procItem, int[] val)
            {
                header = new Header();
                value = val;
                Index = procIndex;
                Item = procItem;
                Length = (uint)val.Length;
            }

            #region IStruct 成员

            /// <summary>
            /// Writes the header bytes and then each value's four host-order bytes. Index 5, Item 3
            /// and two values give the header followed by 8 value bytes.
            /// </summary>
            public byte[] ToBytes()
            {
                byte[] buff = DataPack.ToBytes(header);
                for (int i = 0; i < value.Length; i++)
                    buff = DataPack.CombineByte(buff, BitConverter.GetBytes(value[i]));
                return buff;
            }

            /// <summary>
            /// Reads from position onward and leaves position just past the last value, so several
            /// commands can be read back to back from one buffer.
            /// </summary>
            public void FromBytes(byte[] data, ref int position)
            {
                header = DataPack.ToStruct<Cmd_data.Header>(data, ref position);
                // Rejects a count that needs more bytes than remain, before allocating. With 12
                // bytes left at most 3 values fit, so a header claiming 4 throws. Math.Max keeps
                // the remaining count from going negative when position is past the end.
                if (header.length > (uint)Math.Max(0, data.Length - position) / 4)
                    throw new ArgumentOutOfRangeException("data");
                value = new int[header.length];
                // Length reads header.length, so the loop runs exactly the checked count, and each
                // value advances position by 4.
                for (int i = 0; i < Length; i++)
                {
                    value[i] = BitConverter.ToInt32(data, position);
                    position += 4;
                }
            }

            #endregion

        }
    }
}
