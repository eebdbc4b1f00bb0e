/*
 * Turns a device's audio-processor blocks into XML and sends preset, mute, serial-number and
 * device-info requests. DataToXml switches on the processor type, unpacks the raw ProcrAttr bytes
 * into the matching struct with DataPack.ToStruct, and appends that struct's fields as child
 * elements to the element the caller supplies. SaveToXmlFile2 takes a device's topology from
 * SubDevice, converts each vertex with StructToXEle, and writes the result under a single Topo
 * root. The remaining methods wrap SendData overloads, either for a given address or for
 * DevManager.Ip, and return the send result. They return false without sending when the needed
 * address or device info is missing.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Xml.Linq;
using System.Media;
using System.Net.NetworkInformation;
using static Ixdenex.bas.Core.Topo_S;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;

namespace Ixdenex.bas.Core
{
    public partial class Protocal
    {
        /// <summary>
        /// Appends to proEle and never reassigns it. The caller keeps ownership of the element. The
        /// shape of the children depends entirely on audprocr.PType, and ProcrAttr has to hold the
        /// byte layout of the struct chosen for that type.
        /// </summary>
        public static void DataToXml(ref XElement proEle, AudProcr_t audprocr)
        {
            switch (audprocr.PType)
            {
                case tagProcerType.emInputCtrl:
                    {
                        // ToStruct reinterprets the ProcrAttr bytes as InputCtrl_t. Every case
                        // below follows the same pattern with its own struct type, so a mismatched
                        // PType gives meaningless field values.
                        InputCtrl_t ict = (InputCtrl_t)DataPack.ToStruct(audprocr.ProcrAttr, typeof(InputCtrl_t));
                        // The XML mirrors the struct nesting. IHWAttr holds a MicAttr child
                        // (Phant, Gain) and a LineAttr child (Sensitivity, Trim), and the scalar
                        // input fields follow as siblings.
                        XElement orWiAttr = new XElement("IHWAttr");      //输入硬件增益属性
                        XElement micAttr = new XElement("MicAttr");      //输入硬件增益属性
                        micAttr.Add(GetEle("Phant", ict.IHWAttr.MicAttr.Phant.ToString()));
                        micAttr.Add(GetEle("Gain", ict.IHWAttr.MicAttr.Gain.ToString()));

                        orWiAttr.Add(micAttr);
                        XElement lineAttr = new XElement("LineAttr");      //输入硬件增益属性
                        lineAttr.Add(GetEle("Sensitivity", ict.IHWAttr.LineAttr.Sensitivity.ToString()));
                        lineAttr.Add(GetEle("Trim", ict.IHWAttr.LineAttr.Trim.ToString()));
                        orWiAttr.Add(lineAttr);

                        proEle.Add(orWiAttr);
                        proEle.Add(GetEle("InputIndex", ict.InputIndex.ToString()));         //逻辑输入索引
                        proEle.Add(GetEle("IType", ict.IType.ToString()));               //输入接口类型
                        proEle.Add(GetEle("Mute", ict.Mute.ToString()));                 //静音
                        proEle.Add(GetEle("Inverted", ict.Inverted.ToString()));         //反向
                        proEle.Add(GetEle("ChanGain", ict.ChanGain.ToString()));             //通道衰减器
                        // The alias is a fixed-size byte buffer decoded with the system default
                        // encoding. Removing the NUL characters drops the padding, so a buffer
                        // holding "Mic1" followed by zeros becomes "Mic1".
                        proEle.Add(GetEle("name", (Encoding.Default.GetString(ict.InputAlias).Replace("\0", ""))));            //输入别名
                        proEle.Add(GetEle("MeterProc", ict.MeterProc.ToString()));         //表头处理索引
                        proEle.Add(GetEle("MeterPin", ict.MeterPin.ToString()));          //表头针脚
                    }
                    break;
                case tagProcerType.emSingalGen:
                    {
                        SignalGen_t sig = (SignalGen_t)DataPack.ToStruct(audprocr.ProcrAttr, typeof(SignalGen_t));
                        // Frequency and level are nested under SingalGenAttr. Availability and
                        // generator type are written directly on proEle.
                        XElement xSin = new XElement("SingalGenAttr");      //生成器属性
                        xSin.Add(GetEle("Freq", sig.SignalGenAttr.Freq.ToString()));
                        xSin.Add(GetEle("Level", sig.SignalGenAttr.Level.ToString()));
                        proEle.Add(xSin);
                        proEle.Add(GetEle("Avail", sig.Avail.ToString()));       //生成器是否可用标志位
                        proEle.Add(GetEle("SignalGenType", sig.SignalGenType.ToString()));   //信号生成器类型（正弦，噪声）
                    }
                    break;
                case tagProcerType.emRouter:
                    {
                        Router_t rou = (Router_t)DataPack.ToStruct(audprocr.ProcrAttr, typeof(Router_t));

                        // Joins the router's input indexes with commas and puts no comma after the
                        // last one. For example {3,0,7} becomes "3,0,7", and an empty array yields
                        // an empty string.
                        string inputlist = "";
                        for (int i = 0; i < rou.InputIndex.Length; i++)
                        {
                            inputlist += rou.InputIndex[i];
                            if (i != rou.InputIndex.Length - 1)
                                inputlist += ",";
                        }

                        proEle.Add(GetEle("Input", inputlist));  //输入
                        proEle.Add(GetEle("InputNum", rou.InputNum.ToString())); //个数
                        proEle.Add(GetEle("OutputNum", rou.OutputNum.ToString()));
                    }
                    break;
                case tagProcerType.emMeter:
                    {
                        Meter_t mtr = (Meter_t)DataPack.ToStruct(audprocr.ProcrAttr, typeof(Meter_t));

                        // From here on, values are handed to GetEle without ToString, unlike the
                        // cases above that convert them to strings first.
                        proEle.Add(GetEle("InputNum", mtr.InputNum));                //输入数量
                        proEle.Add(GetEle("InfiniteHold", mtr.InfiniteHold));        //无穷保持
                        proEle.Add(GetEle("HoldEnable", mtr.HoldEnable));            //保持使能
                        proEle.Add(GetEle("AutoTrace", mtr.AutoTrace));              //自动跟随
                        proEle.Add(GetEle("HoldTime", mtr.HoldTime));                //保持时间
                        proEle.Add(GetEle("ThresHold", mtr.Threshold));                //门限(dBFS)
                        proEle.Add(GetEle("MeterType", mtr.MeterType));              //表头类型
                        proEle.Add(GetEle("DefaultChn", mtr.DefaultChn));
                        // Writes one PtzCtrlInfo element per array slot directly under proEle,
                        // with no wrapping container. The element count therefore equals the array
                        // length. The Band field is written under the name "Bind".
                        for (int i = 0; i < mtr.PtzCtrlInfo.Length; i++)
                        {
                            XElement ptzCtrl = new XElement("PtzCtrlInfo");
                            ptzCtrl.Add(GetEle("Bind", mtr.PtzCtrlInfo[i].Band));
                            ptzCtrl.Add(GetEle("MeterChn", mtr.PtzCtrlInfo[i].MeterChn));
                            ptzCtrl.Add(GetEle("Priority", mtr.PtzCtrlInfo[i].Priority));
                            ptzCtrl.Add(GetEle("PtzAddr", mtr.PtzCtrlInfo[i].PtzAddr));
                            ptzCtrl.Add(GetEle("PtzPreset", mtr.PtzCtrlInfo[i].PtzPreset));
                            ptzCtrl.Add(GetEle("PtzProtocol", mtr.PtzCtrlInfo[i].PtzProtocol));
                            ptzCtrl.Add(GetEle("SerialNum", mtr.PtzCtrlInfo[i].SerialNum));
                            proEle.Add(ptzCtrl);
                        }
                    }
                    break;
                case tagProcerType.emExpand:
                    {
                        // The expander fields are prefixed with E in the struct but are written
                        // under unprefixed names: Attack, Decay, Ratio and ThresHold.
                        Expander_t ept = (Expander_t)DataPack.ToStruct(audprocr.ProcrAttr, typeof(Expander_t));
                        proEle.Add(GetEle("ByPass", ept.ByPass));
                        proEle.Add(GetEle("Attack", ept.EAttack));
                        proEle.Add(GetEle("Decay", ept.EDecay));
                        proEle.Add(GetEle("Ratio", ept.ERatio));
                        proEle.Add(GetEle("ThresHold", ept.EThresHold));
                    }
                    break;
                case tagProcerType.emParamEQ:
                    {
                        ParamEqualizer_t pqt = (ParamEqualizer_t)DataPack.ToStruct(audprocr.ProcrAttr, typeof(ParamEqualizer_t));

                        // Iterates over the full PEQFilter array rather than PEQSectionNum, so
                        // every filter slot gets an element whatever the section count is.
                        for (int i = 0; i < pqt.PEQFilter.Length; i++)
                        {
                            XElement peqFilter = new XElement("PEQFilter");
                            peqFilter.Add(GetEle("ByPass", pqt.PEQFilter[i].ByPass));
                            // FType is cast to int so the XML holds the numeric enum value rather
                            // than its name.
                            peqFilter.Add(GetEle("FType", ((int)(pqt.PEQFilter[i].FType)).ToString()));
                            {
                                XElement fitAttri = new XElement("FilterAttr");
                                fitAttri.Add(GetEle("Freq", pqt.PEQFilter[i].FilterAttr.Freq));
                                fitAttri.Add(GetEle("Level", pqt.PEQFilter[i].FilterAttr.Level));
                                fitAttri.Add(GetEle("QValue", pqt.PEQFilter[i].FilterAttr.QValue));
                                peqFilter.Add(fitAttri);
                            }
                            proEle.Add(peqFilter);
                        }
                        // The section count is stored under the element name "peq_t".
                        proEle.Add(GetEle("peq_t", pqt.PEQSectionNum));
                        proEle.Add(GetEle("ByPassAll", pqt.ByPassAll));
                    }
                    break;
                case tagProcerType.emCompressor:
                    {
                        Compressor_t prs = (Compressor_t)DataPack.ToStruct(audprocr.ProcrAttr, typeof(Compressor_t));
                        proEle.Add(GetEle("ByPass", prs.ByPass));
                        proEle.Add(GetEle("CAttack", prs.CAttack));
                        proEle.Add(GetEle("CDecay", prs.CDecay));
                        proEle.Add(GetEle("CGain", prs.CGain));
                        proEle.Add(GetEle("CThresHold", prs.CThresHold));
                        proEle.Add(GetEle("CRatio", prs.CRatio));
                    }
                    break;
                case tagProcerType.emAGC:
                    {
                        // The struct field ThreshHold is written under the name "Threshold".
                        AGC_t pagc = (AGC_t)DataPack.ToStruct(audprocr.ProcrAttr, typeof(AGC_t));
                        proEle.Add(GetEle("ByPass", pagc.ByPass));
                        proEle.Add(GetEle("AttackTime", pagc.AttackTime));
                        proEle.Add(GetEle("DecayTime", pagc.DecayTime));
                        proEle.Add(GetEle("TargetLevel", pagc.TargetLevel));
                        proEle.Add(GetEle("MaxGain", pagc.MaxGain));
                        proEle.Add(GetEle("Threshold", pagc.ThreshHold));
                        proEle.Add(GetEle("Ratio", pagc.Ratio));
                    }
                    break;
                case tagProcerType.emAutoMixer:
                    {
                        AutoMixer_t pato = (AutoMixer_t)DataPack.ToStruct(audprocr.ProcrAttr, typeof(AutoMixer_t));
                        // The auto-mixer uses lowercase element names. InputChnnNum is written as
                        // "channel" and GainOut as "gain_out".
                        proEle.Add(GetEle("bypass", pato.ByPass));
                        proEle.Add(GetEle("slope", pato.Slope));
                        proEle.Add(GetEle("response", pato.Response));
                        proEle.Add(GetEle("channel", pato.InputChnnNum));
                        proEle.Add(GetEle("gain_out", pato.GainOut));
                        proEle.Add(GetEle("automix", pato.Automix));
                        //Priority值列表
                        string priority = "";
                        // Builds the priority list here, but it is added after "mute". The
                        // resulting child order is bypass, slope, response, channel, gain_out,
                        // automix, mute, priority, gain.
                        for (int i = 0; i < pato.Priority.Length; i++)
                        {
                            priority += pato.Priority[i];
                            if (i != pato.Priority.Length - 1)
                                priority += ",";
                        }
                        proEle.Add(GetEle("mute", pato.Mute));
                        //增益值列表
                        string gain = "";
                        // Same comma join as the priority list. For example, gains {0,-6,-12}
                        // become "0,-6,-12".
                        for (int i = 0; i < pato.Gain.Length; i++)
                        {
                            gain += pato.Gain[i];
                            if (i != pato.Gain.Length - 1)
                                gain += ",";
                        }
                        proEle.Add(GetEle("priority", priority));
                        proEle.Add(GetEle("gain", gain));
                    }
                    break;
                case tagProcerType.emMixer:
                    {
                        Mixer_t pmix = (Mixer_t)DataPack.ToStruct(audprocr.ProcrAttr, typeof(Mixer_t));

                        //增益与接口的关系
                        string inputsG1 = "";
                        // Reads indexes 0 through 31 of InputGain, so the array must have at least
                        // 32 entries or this throws IndexOutOfRangeException.
                        for (int i = 0; i < 32; i++)
                        {
                            inputsG1 += pmix.InputGain[i];
                            if (i != 31)
                                inputsG1 += ",";
                        }

                        string inputsG2 = "";
                        // Joins InputGain entries from index 32 to the end. These are later
                        // written as OutputGain, so an array of 40 entries produces 8 values.
                        for (int i = 32; i < pmix.InputGain.Length; i++)
                        {
                            inputsG2 += pmix.InputGain[i];
                            if (i != pmix.InputGain.Length - 1)
                                inputsG2 += ",";
                        }

                        //输入掩码
                        string inputMask = "";
                        // The OutputMask array is joined and written under the element name
                        // "InputMask".
                        for (int i = 0; i < pmix.OutputMask.Length; i++)
                        {
                            inputMask += pmix.OutputMask[i];
                            if (i != pmix.OutputMask.Length - 1)
                                inputMask += ",";
                        }
                        proEle.Add(GetEle("InputMask", inputMask));

                        //增益- 数组
                        int outputFed = 32 / pmix.OutputNums;
                        int inputStart = 0;
                        XElement inputyGain = new XElement("InputGain");

                        int inputEnded = 0;
                        for (int i = 0; i < pmix.OutputNums; i++)
                        {
                            // The last output always ends at 32, so it takes the remainder of the
                            // division. With 3 outputs the ranges are 0–9, 10–19 and 20–31, giving
                            // the last one 12 values instead of 10.
                            if (pmix.OutputNums - 1 == i)
                            {
                                inputEnded = 32;
                            }
                            else
                            {
                                inputEnded = inputStart + outputFed;
                            }

                            // Each output's chunk is rebuilt from an empty string. Every chunk
                            // becomes its own "input" element under InputGain, in output order.
                            inputsG1 = "";
                            for (int j = inputStart; j < inputEnded; j++)
                            {
                                // A comma follows every value except the last one in the current
                                // chunk. An empty range, which happens when outputFed is 0 because
                                // OutputNums exceeds 32, yields an empty string.
                                if (j != inputEnded - 1)
                                {
                                    inputsG1 += (pmix.InputGain[j].ToString() + ",");
                                }
                                else
                                {
                                    inputsG1 += pmix.InputGain[j].ToString();
                                }
                            }

                            inputyGain.Add(GetEle("input", inputsG1));
                            // The start advances by the even share even on the final pass. Nothing
                            // reads it afterwards, because the loop ends there.
                            inputStart += outputFed;
                        }
                        //增益--数组
                        proEle.Add(inputyGain);
                        // OutputGain carries the entries past index 32 collected earlier.
                        // InputNums and OutputNums follow as plain counts.
                        proEle.Add(GetEle("OutputGain", inputsG2));

                        //数量
                        proEle.Add(GetEle("InputNum", pmix.InputNums));
                        proEle.Add(GetEle("OutputNum", pmix.OutputNums));
                    }
                    break;
                case tagProcerType.emDucker:
                    {
                        // The ducker struct fields map to lowercase names: AttackTime becomes
                        // "attack", HoldTime becomes "hold" and ReleaseTime becomes "release".
                        Ducker_t puk = (Ducker_t)DataPack.ToStruct(audprocr.ProcrAttr, typeof(Ducker_t));
                        proEle.Add(GetEle("bypass", puk.ByPass));
                        proEle.Add(GetEle("gain", puk.Gain));
                        proEle.Add(GetEle("threshold", puk.ThresHold));
                        proEle.Add(GetEle("attack", puk.AttackTime));
                        proEle.Add(GetEle("hold", puk.HoldTime));
                        proEle.Add(GetEle("release", puk.ReleaseTime));
                        proEle.Add(GetEle("depth", puk.Depth));
                    }
                    break;
                case tagProcerType.emANC:
                    {
                        // Each ANC field is written under a lowercase underscore name, for example
                        // Gain_Max as "gain_max" and Update_Interval as "update_interval".
                        ANC_t pat = (ANC_t)DataPack.ToStruct(audprocr.ProcrAttr, typeof(ANC_t));
                        proEle.Add(GetEle("bypass", pat.ByPass));
                        proEle.Add(GetEle("threshold", pat.Threshold));
                        proEle.Add(GetEle("gain_max", pat.Gain_Max));
                        proEle.Add(GetEle("gain_min", pat.Gain_Min));
                        proEle.Add(GetEle("gain_ratio", pat.Gain_Ratio));
                        proEle.Add(GetEle("speed", pat.Speed));
                        proEle.Add(GetEle("gap_threshold", pat.Gap_Threshold));
                        proEle.Add(GetEle("gap_time", pat.Gap_Time));
                        proEle.Add(GetEle("gap_interval", pat.Gap_Interval));
                        proEle.Add(GetEle("update_interval", pat.Update_Interval));
                    }
                    break;
                case tagProcerType.emAFC:
                    {
                        // Only the bypass flag is written for this processor type.
                        AFC_t paf = (AFC_t)DataPack.ToStruct(audprocr.ProcrAttr, typeof(AFC_t));
                        proEle.Add(GetEle("ByPass", paf.ByPass));
                    }
                    break;
                case tagProcerType.emANS:
                    {
                        ANS_t pans = (ANS_t)DataPack.ToStruct(audprocr.ProcrAttr, typeof(ANS_t));
                        proEle.Add(GetEle("bypass", pans.ByPass));
                        proEle.Add(GetEle("level", pans.Level));
                    }
                    break;
                case tagProcerType.emAEC:
                    {
                        // The AEC parameters are written under snake_case names such as
                        // "sample_rate" and "nlp_param".
                        AEC_t paec = (AEC_t)DataPack.ToStruct(audprocr.ProcrAttr, typeof(AEC_t));
                        proEle.Add(GetEle("bypass", paec.ByPass));
                        proEle.Add(GetEle("sample_rate", paec.SampleRate));
                        proEle.Add(GetEle("aec_param", paec.AecParam));
                        proEle.Add(GetEle("dt_param", paec.DtParam));
                        proEle.Add(GetEle("nlp_param", paec.NlpParam));
                        proEle.Add(GetEle("ns_param", paec.NsParam));
                        proEle.Add(GetEle("agc_param", paec.AgcParam));
                        proEle.Add(GetEle("ref_param", paec.RefParam));
                    }
                    break;
                case tagProcerType.emDelay:
                    {
                        // The delay is split into a millisecond part and a microsecond part, and
                        // each is written as its own element.
                        Delay_t pdy = (Delay_t)DataPack.ToStruct(audprocr.ProcrAttr, typeof(Delay_t));
                        proEle.Add(GetEle("ByPass", pdy.ByPass));
                        proEle.Add(GetEle("MSec", pdy.MSec));
                        proEle.Add(GetEle("USec", pdy.USec));
                    }
                    break;
                case tagProcerType.emCrossor:
                    {
                        // Each corner gets its own element with Type as an int, Freq and Bypass.
                        // LCorner is added before HCorner, and then the overall Bypass follows.
                        // HighGain is written as HLevel and LowGain as LLevel.
                        CrossoverF_t pcud = (CrossoverF_t)DataPack.ToStruct(audprocr.ProcrAttr, typeof(CrossoverF_t));
                        XElement lcorner = new XElement("LCorner");
                        lcorner.Add(GetEle("Type", ((int)(pcud.LCorner.Type)).ToString()));
                        lcorner.Add(GetEle("Freq", pcud.LCorner.Freq));
                        lcorner.Add(GetEle("Bypass", pcud.LCorner.Bypass));

                        XElement hcorner = new XElement("HCorner");
                        hcorner.Add(GetEle("Type", ((int)(pcud.HCorner.Type)).ToString()));
                        hcorner.Add(GetEle("Freq", pcud.HCorner.Freq));
                        hcorner.Add(GetEle("Bypass", pcud.HCorner.Bypass));

                        proEle.Add(lcorner);
                        proEle.Add(hcorner);
                        proEle.Add(GetEle("Bypass", pcud.Bypass));
                        proEle.Add(GetEle("HLevel", pcud.HighGain));
                        proEle.Add(GetEle("LLevel", pcud.LowGain));
                    }
                    break;
                case tagProcerType.emGraphicEQ:
                    {
                        GraphicEqualizer_t peq = (GraphicEqualizer_t)DataPack.ToStruct(audprocr.ProcrAttr, typeof(GraphicEqualizer_t));
                        string tmpGain = "";
                        // Joins all graphic-EQ band gains with commas over the full array length,
                        // independent of GEQSectionNum.
                        for (int i = 0; i < peq.GEQGain.Length; i++)
                        {
                            tmpGain += peq.GEQGain[i];
                            if (i != peq.GEQGain.Length - 1)
                                tmpGain += ",";
                        }
                        proEle.Add(GetEle("GEQGain", tmpGain));
                        proEle.Add(GetEle("GEQSectionNum", peq.GEQSectionNum));
                        proEle.Add(GetEle("ByPassAll", peq.ByPassAll));
                        proEle.Add(GetEle("Bandwidth", peq.Bandwidth));
                    }
                    break;
                case tagProcerType.emInverted:
                    {
                        Inverted_t pin = (Inverted_t)DataPack.ToStruct(audprocr.ProcrAttr, typeof(Inverted_t));
                        proEle.Add(GetEle("Inverted", pin.Inverted));
                    }
                    break;
                case tagProcerType.emGain:
                    {
                        // Gain blocks write the mute flag, the master gain and the channel gain.
                        Gain_t pga = (Gain_t)DataPack.ToStruct(audprocr.ProcrAttr, typeof(Gain_t));
                        proEle.Add(GetEle("Mute", pga.Mute));
                        proEle.Add(GetEle("MasterGain", pga.MasterGain));
                        proEle.Add(GetEle("ChanGain", pga.ChanGain));
                    }
                    break;
                case tagProcerType.emLimiter:
                    {
                        // The limiter mirrors the compressor's layout, using L-prefixed names
                        // instead of C-prefixed ones.
                        Limiter_t plt = (Limiter_t)DataPack.ToStruct(audprocr.ProcrAttr, typeof(Limiter_t));
                        proEle.Add(GetEle("ByPass", plt.ByPass));
                        proEle.Add(GetEle("LAttack", plt.LAttack));
                        proEle.Add(GetEle("LDecay", plt.LDecay));
                        proEle.Add(GetEle("LGain", plt.LGain));
                        proEle.Add(GetEle("LThresHold", plt.LThresHold));
                        proEle.Add(GetEle("LRatio", plt.LRatio));
                    }
                    break;
                case tagProcerType.emOutputCtrl:
                    {
                        OutputCtrl_t opt = (OutputCtrl_t)DataPack.ToStruct(audprocr.ProcrAttr, typeof(OutputCtrl_t));
                        proEle.Add(GetEle("OutputIndex", opt.OutputIndex));         //逻辑输出索引
                        proEle.Add(GetEle("Mute", opt.Mute));                 //静音
                        proEle.Add(GetEle("Inverted", opt.Inverted));         //反向
                        proEle.Add(GetEle("ChanGain", opt.ChanGain));             //通道衰减器
                        // The output alias is decoded the same way as the input alias, with
                        // padding NULs removed. Sensitivity is written under the short name
                        // "sens".
                        proEle.Add(GetEle("name", (Encoding.Default.GetString(opt.OutputAlias).Replace("\0", ""))));            //输出别名
                        proEle.Add(GetEle("sens", opt.Sensitivity));            //灵敏度
                        proEle.Add(GetEle("MeterPin", opt.MeterPin));          //Meter架构中的接口索引
                    }
                    break;
                case tagProcerType.emHugeMixerAux:
                    {
                        HugeMixerAux_t phu = (HugeMixerAux_t)DataPack.ToStruct(audprocr.ProcrAttr, typeof(HugeMixerAux_t));
                    }
                    break;
                case tagProcerType.emDCA:
                    {
                        DCACtrl_t pdc = (DCACtrl_t)DataPack.ToStruct(audprocr.ProcrAttr, typeof(DCACtrl_t));
                        proEle.Add(GetEle("index", pdc.index));         //组索引
                        // Both name and procID are fixed byte buffers. They are decoded with the
                        // default encoding and have their NUL padding stripped before they are
                        // written.
                        proEle.Add(GetEle("name", (Encoding.Default.GetString(pdc.name).Replace("\0", ""))));            //组别名
                        proEle.Add(GetEle("type", pdc.type));
                        proEle.Add(GetEle("gainPercent", pdc.gainPercent));             //增益值
                        proEle.Add(GetEle("procID", (Encoding.Default.GetString(pdc.procID).Replace("\0", ""))));           //控制通道列表
                        proEle.Add(GetEle("Mute", pdc.Mute));         //静音
                    }
                    break;
                case tagProcerType.emGroup:
                    {
                        // Group control has the same layout as the DCA case, except that it writes
                        // gainValue where DCA writes gainPercent.
                        GroupCtrl_t pgc = (GroupCtrl_t)DataPack.ToStruct(audprocr.ProcrAttr, typeof(GroupCtrl_t));
                        proEle.Add(GetEle("index", pgc.index));         //组索引
                        proEle.Add(GetEle("name", (Encoding.Default.GetString(pgc.name).Replace("\0", ""))));            //组别名
                        proEle.Add(GetEle("type", pgc.type));
                        proEle.Add(GetEle("gainValue", pgc.gainValue));             //增益值
                        proEle.Add(GetEle("procID", (Encoding.Default.GetString(pgc.procID).Replace("\0", ""))));           //控制通道列表
                        proEle.Add(GetEle("Mute", pgc.Mute));         //静音
                    }
                    break;
                case tagProcerType.emMixerAux:
                    {
                        MixerAux_t paux = (MixerAux_t)DataPack.ToStruct(audprocr.ProcrAttr, typeof(MixerAux_t));
                        // TargetId, InNum, OutOff and OutEnd are written as plain values, and the
                        // Gain array is joined with commas into one element.
                        proEle.Add(GetEle("TargetId", paux.TargetId));          //父Mixer索引 配置上层App界面使用
                        proEle.Add(GetEle("InNum", paux.InNum));          //父Mixer 输入增益数量
                        proEle.Add(GetEle("OutOff", paux.OutOff));      //父Mixer 输出其实偏移位置
                        proEle.Add(GetEle("OutEnd", paux.OutEnd));      //父Mixer 输出终止偏移位置
                        string tmpGain = "";
                        for (int i = 0; i < paux.Gain.Length; i++)
                        {
                            tmpGain += paux.Gain[i];
                            if (i != paux.Gain.Length - 1)
                                tmpGain += ",";
                        }
                        proEle.Add(GetEle("Gain", tmpGain));
                    }
                    break;
                // Processor types without a case add no children to proEle.
                default:
                    break;
            }
        }

        /// <summary>
        /// 保存到配置文件
        /// </summary>
        /// <param name="fileDir">文件路径</param>
        /// <returns></returns>
        public static bool SaveToXmlFile2(IPAddress devIp, string fileDir)
        {
            // Returns false before any file is touched when no device info exists for devIp.
            SubDevice.devinfo info;
            if (!SubDevice.GetDevInfo(devIp, out info))
                return false;

            XDocument xmlDoc = new XDocument();
            XElement topEle = new XElement("Topo");
            // The vertex list comes from the topology file data stored in the device info.
            topoGraph_t graph = info.topomatStruct.TopoFileData;

            for (int i = 0; i < graph.VertexArray.Length; i++)
            {
                // TypeDic maps a processor type to the struct type that ToStruct should produce.
                // Vertices whose type has no entry are skipped silently and do not count as a
                // failure.
                if (VertexCollection.TypeDic.ContainsKey(graph.VertexArray[i].PType))
                {
                    // This path converts through StructToXEle instead of DataToXml. Each converted
                    // vertex becomes a direct child of Topo, in vertex-array order.
                    XElement proEle = StructToXEle(DataPack.ToStruct(graph.VertexArray[i].ProcrAttr, VertexCollection.TypeDic[graph.VertexArray[i].PType]));
                    topEle.Add(proEle);
                }
            }
            xmlDoc.Add(topEle);
            // XDocument.Save creates or overwrites the file at fileDir. IO errors raised there
            // propagate to the caller instead of producing false.
            xmlDoc.Save(fileDir);

            return true;
        }

        /// <summary>
        /// 成功获取预设
        /// </summary>
        /// <param name="targetIp"></param>
        /// <param name="topo"></param>
        /// <returns></returns>
        public static bool GetPresetInfo(IPAddress targetIp, uint topo)
        {
            // The preset event is bound before the request goes out, so it is already in place
            // when a reply arrives. Without a current device the request is still sent.
            if (DevManager.CurrentDevice != null)
            {
                DevManager.BindPresetEvent();
            }
			// topo is narrowed to ushort, so values above 65535 keep only their low 16 bits.
			return SendData(targetIp,EInfoType.MsgReqPreSetInfo , (ushort)topo);
        }


        /// <summary>
        /// Returns false without sending when DevManager.Ip is null. Otherwise it requests
        /// information for preset num over the new-protocol message type.
        /// </summary>
        public static bool GetPresetNewInfo(ushort num)
        {
            if(DevManager.Ip != null)
                return SendData(DevManager.Ip, 0, EInfoType.MsgNewProtocol, (byte)PresetMsgType.MsgGetPresetInfo, 0, num, 1);
            return false;
        }

        /// <summary>
        /// Uses the same new-protocol framing as GetPresetNewInfo, but with the set-start-preset
        /// sub-type and the same null-address guard.
        /// </summary>
        public static bool GetStartPreset(ushort num)
        {
            if (DevManager.Ip != null)
                return SendData(DevManager.Ip, 0, EInfoType.MsgNewProtocol, (byte)PresetMsgType.MsgSetStartPreset, 0, num, 1);
            return false;
        }

        /// <summary>
        /// Sends nothing when DevManager.Ip is null. The send result is discarded, so callers
        /// cannot tell whether it succeeded.
        /// </summary>
        public static void SetPresetName(PresetInfo pnInfo)
        {
            if(DevManager.Ip != null)
                SendData(DevManager.Ip, pnInfo, EInfoType.MsgNewProtocol, (byte)PresetMsgType.MsgSetPresetName, 0, 0, 1);
        }

        /// <summary>
        /// 成功设置预设名
        /// </summary>
        /// <param name="targetIp"></param>
        /// <returns></returns>
        public static bool SetPresetName(IPAddress targetIp, uint topo, uint preset, string presetName, byte defaultpreset, uint tag)
        {
            // The preset name is encoded as UTF-8 bytes into the header. How a long name fits into
            // the header is decided by TopoMatHdrT.
            TopoMatHdrT head = new TopoMatHdrT(0, Encoding.UTF8.GetBytes(presetName));
            // topo and preset are cast to byte in an unchecked context, so only their low 8 bits
            // survive. For example, 300 becomes 44.
            PresetInfoT pn = new PresetInfoT((byte)topo, (byte)preset, 1, defaultpreset, head);
			// tag is narrowed to ushort before being passed to SendData.
			return SendData(targetIp,pn,EInfoType.MsgSetPreSetInfo,(ushort)tag);
        }

        public static bool GetSysMute(IPAddress targetIp)
        { 
            // Sends only the mute request. The returned bool reflects the send, not the mute
            // state.
            return SendData(targetIp, EInfoType.MsgReqMute);
        }

        public static bool SetSysMute(IPAddress targetIp, uint isMute)//0取消静音  1静音
        {
            // Casting to byte first keeps only the low 8 bits. So 1 requests mute, 0 cancels it,
            // and 256 also becomes 0.
            return SendData(targetIp, EInfoType.MsgSetMute, (ushort)(byte)isMute); 
        }

        /// <summary>
        /// 获取序列号
        /// </summary>
        /// <param name="targetIp"></param>
        /// <returns></returns>
        public static bool GetSerialInfo(IPAddress targetIp)
        {
            // Only requests the device characteristics. The returned bool reports the send and
            // carries no serial data.
            return SendData(targetIp, EInfoType.MsgGetDeviceCharacteristic);
        }

        /// <summary>
        /// 获取设备MAC
        /// </summary>
        /// <param name="targetIp"></param>
        /// <returns></returns>
        public static bool GetSpecialDevInfo(IPAddress targetIp)
        {
            // Passes a matching request/response message pair along with the receive-device data
            // type to the dedicated device-info sender.
            return SendGetDevInfoDataMsg(targetIp,EDataType.DataRcvDev,EInfoType.MsgGetDevReq,EInfoType.MsgGetDevRes);
        }

        public static bool SetSerialInfo(IPAddress targetIp, SerialInfo serial)
        {
            // Sends the supplied serial struct with the set-characteristic message, the write
            // counterpart of GetSerialInfo.
            return SendData(targetIp, serial, EInfoType.MsgSetDeviceCharacteristic);
        }
    }
}
