/*
 * Reads a saved topology XML file into the in-memory graph held by topoSt. The root topo element
 * supplies the sizes from which a fresh topoGraph_t is built. Each proc element then fills the
 * vertex slot that equals its id: first the common fields from its attributes, then a switch on
 * its type attribute. That switch reads the proc's property subtree into the matching _t
 * structure, and DataPack.ToBytes turns the structure into the vertex's ProcrAttr bytes. No edge
 * elements are read here, even though the edge count sizes the graph.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using static Ixdenex.bas.Core.Topo_S;
using System.IO.Ports;
using static Ixdenex.bas.Core.ParmControl;

namespace Ixdenex.bas.Core
{
    public partial class Protocal
    {
        /// <summary>
        /// Loads a saved layout file into topoSt, replacing its TopoFileData and filling one
        /// VertexArray entry per proc element found under topo/control. Any missing element or
        /// attribute read here throws NullReferenceException, and any number that does not parse or
        /// does not fit its target type throws FormatException or OverflowException. So one bad
        /// entry stops the whole load, and the vertices already written stay in the new graph.
        /// </summary>
        public static void AnalysisXmlFile(ref topomatStruct_t topoSt, string xmlFilePath)
        {
            // topoSt is passed by ref, so assigning TopoFileData below changes the caller's
            // variable even when topomatStruct_t is a value type.
            XDocument xEle;
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            // The XmlResolver is null, so any external entity or DTD reference in the file is not
            // fetched. DTD declarations inside the file itself are still parsed.
            readerSettings.DtdProcessing = DtdProcessing.Parse;
            readerSettings.XmlResolver = null;
            // The reader is disposed once the document is fully loaded into memory. The file is
            // not held open while the vertices are filled in.
            using (XmlReader reader = XmlReader.Create(xmlFilePath, readerSettings))
            {
                xEle = XDocument.Load(reader);
            }

            // All five counts come from attributes of the root topo element. A missing attribute
            // throws here, before any vertex is built.
            uint nKey = Convert.ToUInt32(xEle.Element("topo").Attribute("key").Value);
            // Convert.ToUInt32 and Convert.ToInt32 parse with the current culture and accept
            // surrounding white space and a leading sign. So " -5 " is read as -5 for the int
            // counts but is rejected with OverflowException for key.
            int nDspNum = Convert.ToInt32(xEle.Element("topo").Attribute("dsp").Value);
            // The file lists dsp before dev, but the constructor below takes the device count
            // before the DSP count; the attribute names, not the read order, decide which value is
            // which.
            int nDevNum = Convert.ToInt32(xEle.Element("topo").Attribute("dev").Value);
            // The elem attribute is the edge count; it only sizes the graph, since no edge is read
            // in this method.
            int nEdgeNum = Convert.ToInt32(xEle.Element("topo").Attribute("elem").Value);
            // proc is passed as the vertex total, and the proc ids below index into the array it
            // sizes.
            int nProctotal = Convert.ToInt32(xEle.Element("topo").Attribute("proc").Value);

            // A new graph is built from the header counts, so each proc id below must be a valid
            // index into VertexArray. An id outside it throws IndexOutOfRangeException. Vertices
            // with no matching proc element keep whatever defaults the topoGraph_t constructor
            // gives them.
            topoSt.TopoFileData = new topoGraph_t(nKey, nDevNum, nDspNum, nProctotal, nEdgeNum);

            //顶点
            foreach (XElement element in xEle.Elements("topo").Elements("control").Elements("proc"))
            {
                // The type is parsed here and cast to tagProcerType only where it is stored and
                // switched on, so any integer is accepted.
                int nType = Convert.ToInt32(element.Attribute("type").Value);
                int nPindex = Convert.ToInt32(element.Attribute("id").Value);
                // The id attribute is both the array slot and the stored PIndex. If two proc
                // elements share an id, the later one overwrites the earlier.
                topoSt.TopoFileData.VertexArray[nPindex].PIndex = (ushort)nPindex;
                topoSt.TopoFileData.VertexArray[nPindex].PType = (tagProcerType)nType;
                // PNum is taken from the pos attribute.
                topoSt.TopoFileData.VertexArray[nPindex].PNum = Convert.ToUInt32(element.Attribute("pos").Value);
                // Position is always reset to 0 here, whatever the file holds.
                topoSt.TopoFileData.VertexArray[nPindex].Position = 0;
                // CIndex is the id of the enclosing control element. Procs from different control
                // groups can therefore share the same CIndex only if their parents share an id.
                topoSt.TopoFileData.VertexArray[nPindex].CIndex = Convert.ToUInt32(element.Parent.Attribute("id").Value);
                // Each vertex gets a fresh 256-byte buffer, and the channel text is copied in with
                // the unused bytes left zero. Text longer than 256 bytes makes Array.Copy throw
                // ArgumentException.
                topoSt.TopoFileData.VertexArray[nPindex].InputChannel = new byte[256];
                if (element.Attribute("input").Value != null)
                {
                    // Encoding.Default is the machine's ANSI code page, so the stored bytes for
                    // non-ASCII channel text depend on the system locale.
                    byte[] btAttr = Encoding.Default.GetBytes(element.Attribute("input").Value);
                    if (btAttr.Length != 0)
                    {
                        Array.Copy(btAttr, topoSt.TopoFileData.VertexArray[nPindex].InputChannel, btAttr.Length);
                    }
                }
                // OutChannel gets its own fresh 256-byte buffer, filled from the output attribute
                // in the same way.
                topoSt.TopoFileData.VertexArray[nPindex].OutChannel = new byte[256];
                if (element.Attribute("output").Value != null)
                {
                    byte[] btAttr = Encoding.Default.GetBytes(element.Attribute("output").Value);
                    if (btAttr.Length != 0)
                    {
                        Array.Copy(btAttr, topoSt.TopoFileData.VertexArray[nPindex].OutChannel, btAttr.Length);
                    }
                }
                // channel must be in 0..255, or Convert.ToByte throws OverflowException.
                topoSt.TopoFileData.VertexArray[nPindex].PhyChann = Convert.ToByte(element.Attribute("channel").Value);
                // The proc's own dsp attribute is the DSP index of this vertex, separate from the
                // dsp count on the root.
                topoSt.TopoFileData.VertexArray[nPindex].DspIndex = Convert.ToUInt32(element.Attribute("dsp").Value);
                // The property child read under each case depends on the type. Types with no case,
                // and emHugeMixerAux, leave ProcrAttr as the constructor set it. Every other case
                // ends by storing the struct as bytes through DataPack.ToBytes.
                switch ((tagProcerType)nType)
                {
                    case tagProcerType.emInputCtrl://输入
                        {
                            // Each case starts from its type's constructor with argument 0, so any
                            // field that no element is read into keeps that initial value in the
                            // stored bytes.
                            InputCtrl_t InputCtrl = new InputCtrl_t(0);
                            // InputIndex, Mute, IType and Inverted are bytes, so each must lie in
                            // 0 to 255.
                            InputCtrl.InputIndex = Convert.ToByte(element.Element("property").Element("InputIndex").Value);
                            InputCtrl.Mute = Convert.ToByte(element.Element("property").Element("Mute").Value);
                            InputCtrl.IType = Convert.ToByte(element.Element("property").Element("IType").Value);
                            InputCtrl.Inverted = Convert.ToByte(element.Element("property").Element("Inverted").Value);
                            // ChanGain is a full Int32, so a negative gain parses here, while a
                            // negative Mute or Inverted above throws OverflowException.
                            InputCtrl.ChanGain = Convert.ToInt32(element.Element("property").Element("ChanGain").Value);
                            byte[] btAttr = Encoding.Default.GetBytes(element.Element("property").Element("name").Value);
                            // Aliases are capped at 16 bytes, and shorter ones leave the rest of
                            // InputAlias as it was initialised. A 20-byte name keeps only its
                            // first 16 bytes. With a multibyte code page, the cut can fall inside
                            // a character.
                            int nLength = (btAttr.Length > 16) ? 16 : btAttr.Length;
                            Array.Copy(btAttr, InputCtrl.InputAlias, nLength);
                            // MeterProc and MeterPin are stored as read; nothing here checks that
                            // they refer to an existing vertex.
                            InputCtrl.MeterProc = Convert.ToInt32(element.Element("property").Element("MeterProc").Value);
                            InputCtrl.MeterPin = Convert.ToInt32(element.Element("property").Element("MeterPin").Value);
                            // Both the mic group and the line group are always read from the
                            // nested IHWAttr elements, whatever IType holds.
                            InputCtrl.IHWAttr.MicAttr.Gain = Convert.ToInt32(element.Element("property").Element("IHWAttr").Element("MicAttr").Element("Gain").Value);
                            InputCtrl.IHWAttr.MicAttr.Phant = Convert.ToByte(element.Element("property").Element("IHWAttr").Element("MicAttr").Element("Phant").Value);
                            // Sensitivity is a signed byte, so it must lie in -128 to 127.
                            InputCtrl.IHWAttr.LineAttr.Sensitivity = Convert.ToSByte(element.Element("property").Element("IHWAttr").Element("LineAttr").Element("Sensitivity").Value);
                            InputCtrl.IHWAttr.LineAttr.Trim = Convert.ToInt32(element.Element("property").Element("IHWAttr").Element("LineAttr").Element("Trim").Value);
                            topoSt.TopoFileData.VertexArray[nPindex].ProcrAttr = DataPack.ToBytes(InputCtrl);
                        }
                        break;
                    case tagProcerType.emSingalGen://信号发生器
                        {
                            SignalGen_t SignGen = new SignalGen_t(0);
                            // Avail and SignalGenType are bytes, while Level below is an Int32 and
                            // may be negative.
                            SignGen.Avail = Convert.ToByte(element.Element("property").Element("Avail").Value);
                            SignGen.SignalGenType = Convert.ToByte(element.Element("property").Element("SignalGenType").Value);
                            // The file element is spelled SingalGenAttr while the field is
                            // SignalGenAttr, and Freq must fit 0 to 65535.
                            SignGen.SignalGenAttr.Freq = Convert.ToUInt16(element.Element("property").Element("SingalGenAttr").Element("Freq").Value);
                            SignGen.SignalGenAttr.Level = Convert.ToInt32(element.Element("property").Element("SingalGenAttr").Element("Level").Value);
                            topoSt.TopoFileData.VertexArray[nPindex].ProcrAttr = DataPack.ToBytes(SignGen);
                        }
                        break;
                    case tagProcerType.emRouter://数字路由器
                        {
                            Router_t RouterCtrl = new Router_t(0);

                            string strInputindex = element.Element("property").Element("Input").Value.ToString();
                            // Each comma-separated entry fills InputIndex in order from index 0.
                            // InputNum is read separately and is not derived from the number of
                            // entries. An empty Input text gives one empty entry, which fails to
                            // parse.
                            string[] strArr = strInputindex.Split(',');
                            for (int i = 0; i < strArr.Length; i++)
                                RouterCtrl.InputIndex[i] = Convert.ToByte(strArr[i]);
                            // InputNum and OutputNum are unsigned 16-bit values, so each must lie
                            // in 0 to 65535.
                            RouterCtrl.InputNum = Convert.ToUInt16(element.Element("property").Element("InputNum").Value);
                            RouterCtrl.OutputNum = Convert.ToUInt16(element.Element("property").Element("OutputNum").Value);
                            topoSt.TopoFileData.VertexArray[nPindex].ProcrAttr = DataPack.ToBytes(RouterCtrl);
                        }
                        break;
                    case tagProcerType.emMeter://电平表
                        {
                            Meter_t MeterT = new Meter_t(0);
                            // InputNum here is a byte, unlike the router's UInt16, so a value
                            // above 255 throws.
                            MeterT.InputNum = Convert.ToByte(element.Element("property").Element("InputNum").Value);
                            MeterT.InfiniteHold = Convert.ToByte(element.Element("property").Element("InfiniteHold").Value);
                            MeterT.HoldEnable = Convert.ToByte(element.Element("property").Element("HoldEnable").Value);
                            MeterT.AutoTrace = Convert.ToByte(element.Element("property").Element("AutoTrace").Value);
                            MeterT.HoldTime = Convert.ToInt32(element.Element("property").Element("HoldTime").Value);
                            MeterT.MeterType = Convert.ToByte(element.Element("property").Element("MeterType").Value);
                            // Threshold is read from an element named ThresHold with that exact
                            // casing; LINQ to XML names are case-sensitive, so any other casing is
                            // not found.
                            MeterT.Threshold = Convert.ToInt16(element.Element("property").Element("ThresHold").Value);
                            // HoldTime is read a second time from the same element, so the result
                            // is the same value.
                            MeterT.HoldTime = Convert.ToInt32(element.Element("property").Element("HoldTime").Value);
                            MeterT.DefaultChn = Convert.ToByte(element.Element("property").Element("DefaultChn").Value);
                            // i counts PtzCtrlInfo elements in document order. There must be no
                            // more of them than the PtzCtrlInfo array holds.
                            int i = 0;
                            foreach (XElement temp in element.Element("property").Elements("PtzCtrlInfo"))
                            {
                                // The file element is named Bind and fills the Band field.
                                MeterT.PtzCtrlInfo[i].Band = Convert.ToByte(temp.Element("Bind").Value);
                                MeterT.PtzCtrlInfo[i].MeterChn = Convert.ToUInt16(temp.Element("MeterChn").Value);
                                MeterT.PtzCtrlInfo[i].Priority = Convert.ToByte(temp.Element("Priority").Value);
                                MeterT.PtzCtrlInfo[i].PtzAddr = Convert.ToByte(temp.Element("PtzAddr").Value);
                                MeterT.PtzCtrlInfo[i].PtzPreset = Convert.ToByte(temp.Element("PtzPreset").Value);
                                MeterT.PtzCtrlInfo[i].PtzProtocol = Convert.ToByte(temp.Element("PtzProtocol").Value);
                                MeterT.PtzCtrlInfo[i].SerialNum = Convert.ToByte(temp.Element("SerialNum").Value);
                                i++;
                            }
                            topoSt.TopoFileData.VertexArray[nPindex].ProcrAttr = DataPack.ToBytes(MeterT);
                        }
                        break;
                    case tagProcerType.emExpand://扩充器
                        {
                            Expander_t Expand = new Expander_t(0);
                            // Expander elements are named Attack, Decay, Ratio and ThresHold,
                            // without the E prefix the fields carry.
                            Expand.ByPass = Convert.ToByte(element.Element("property").Element("ByPass").Value);
                            Expand.EAttack = Convert.ToUInt16(element.Element("property").Element("Attack").Value);
                            Expand.EDecay = Convert.ToUInt16(element.Element("property").Element("Decay").Value);
                            Expand.ERatio = Convert.ToInt32(element.Element("property").Element("Ratio").Value);
                            Expand.EThresHold = Convert.ToInt32(element.Element("property").Element("ThresHold").Value);
                            topoSt.TopoFileData.VertexArray[nPindex].ProcrAttr = DataPack.ToBytes(Expand);
                        }
                        break;
                    case tagProcerType.emLimiter://限幅器
                        {
                            Limiter_t Limiter = new Limiter_t(0);
                            Limiter.ByPass = Convert.ToByte(element.Element("property").Element("ByPass").Value);
                            // Limiter elements keep the L prefix of their fields, and the
                            // compressor case keeps the C prefix, so element names differ from
                            // case to case.
                            Limiter.LAttack = Convert.ToUInt16(element.Element("property").Element("LAttack").Value);
                            Limiter.LDecay = Convert.ToUInt16(element.Element("property").Element("LDecay").Value);
                            Limiter.LGain = Convert.ToInt32(element.Element("property").Element("LGain").Value);
                            Limiter.LThresHold = Convert.ToInt32(element.Element("property").Element("LThresHold").Value);
                            Limiter.LRatio = Convert.ToInt32(element.Element("property").Element("LRatio").Value);
                            topoSt.TopoFileData.VertexArray[nPindex].ProcrAttr = DataPack.ToBytes(Limiter);
                        }
                        break;
                    case tagProcerType.emCompressor://压缩器
                        {
                            Compressor_t Compressor = new Compressor_t(0);
                            Compressor.ByPass = Convert.ToByte(element.Element("property").Element("ByPass").Value);
                            // Attack and decay times are UInt16, while gain, threshold and ratio
                            // are Int32, the same split the limiter uses.
                            Compressor.CAttack = Convert.ToUInt16(element.Element("property").Element("CAttack").Value);
                            Compressor.CDecay = Convert.ToUInt16(element.Element("property").Element("CDecay").Value);
                            Compressor.CGain = Convert.ToInt32(element.Element("property").Element("CGain").Value);
                            Compressor.CThresHold = Convert.ToInt32(element.Element("property").Element("CThresHold").Value);
                            Compressor.CRatio = Convert.ToInt32(element.Element("property").Element("CRatio").Value);
                            topoSt.TopoFileData.VertexArray[nPindex].ProcrAttr = DataPack.ToBytes(Compressor);
                        }
                        break;
                    case tagProcerType.emAGC://AGC
                        {
                            AGC_t AGC = new AGC_t(0);
                            // AGC fills its ThreshHold field from an element named Threshold.
                            AGC.ByPass = Convert.ToByte(element.Element("property").Element("ByPass").Value);
                            AGC.AttackTime = Convert.ToUInt16(element.Element("property").Element("AttackTime").Value);
                            AGC.DecayTime = Convert.ToUInt16(element.Element("property").Element("DecayTime").Value);
                            AGC.TargetLevel = Convert.ToInt32(element.Element("property").Element("TargetLevel").Value);
                            AGC.MaxGain = Convert.ToInt32(element.Element("property").Element("MaxGain").Value);
                            AGC.ThreshHold = Convert.ToInt32(element.Element("property").Element("Threshold").Value);
                            AGC.Ratio = Convert.ToInt32(element.Element("property").Element("Ratio").Value);
                            topoSt.TopoFileData.VertexArray[nPindex].ProcrAttr = DataPack.ToBytes(AGC);
                        }
                        break;
                    case tagProcerType.emAutoMixer://自动混音器
                        {
                            AutoMixer_t AutoMixer = new AutoMixer_t(0);
                            // This case uses lower-case element names such as bypass and gain_out,
                            // so the capitalised names used by other cases are not found here.
                            AutoMixer.ByPass = Convert.ToByte(element.Element("property").Element("bypass").Value);
                            AutoMixer.Slope = Convert.ToInt32(element.Element("property").Element("slope").Value);
                            AutoMixer.Response = Convert.ToInt32(element.Element("property").Element("response").Value);
                            // The channel element fills InputChnnNum as an Int16.
                            AutoMixer.InputChnnNum = Convert.ToInt16(element.Element("property").Element("channel").Value);
                            AutoMixer.GainOut = Convert.ToInt32(element.Element("property").Element("gain_out").Value);
                            // automix and mute are read as full unsigned 32-bit numbers.
                            AutoMixer.Automix = Convert.ToUInt32(element.Element("property").Element("automix").Value);
                            AutoMixer.Mute = Convert.ToUInt32(element.Element("property").Element("mute").Value);
                            string strPriindex = element.Element("property").Element("priority").Value.ToString();
                            string[] strArr = strPriindex.Split(',');
                            // Priority and gain lists are parsed the same way as the router
                            // inputs. Entry k goes to index k, and the number of entries is not
                            // checked against InputChnnNum.
                            for (int i = 0; i < strArr.Length; i++)
                                AutoMixer.Priority[i] = Convert.ToInt16(strArr[i]);
                            string strGainindex = element.Element("property").Element("gain").Value.ToString();
                            string[] strGainArr = strGainindex.Split(',');
                            for (int i = 0; i < strGainArr.Length; i++)
                                AutoMixer.Gain[i] = Convert.ToInt16(strGainArr[i]);
                            topoSt.TopoFileData.VertexArray[nPindex].ProcrAttr = DataPack.ToBytes(AutoMixer);
                        }
                        break;
                    case tagProcerType.emMixer://混音器
                        {
                            Mixer_t Mixer = new Mixer_t(0);
                            // InputNum and OutputNum here fill InputNums and OutputNums as UInt16.
                            Mixer.InputNums = Convert.ToUInt16(element.Element("property").Element("InputNum").Value);
                            Mixer.OutputNums = Convert.ToUInt16(element.Element("property").Element("OutputNum").Value);

                            // The count fields above are read independently of the list lengths
                            // that follow.
                            string strInput = element.Element("property").Element("InputMask").Value.ToString();
                            string[] strInputArr = strInput.Split(',');
                            // Entries of the InputMask element are stored in the OutputMask array
                            // from index 0, as UInt32 values.
                            for (int i = 0; i < strInputArr.Length; i++)
                                Mixer.OutputMask[i] = Convert.ToUInt32(strInputArr[i]);

                            string strInputGain = "";
                            // Only the direct input children of InputGain are joined, in document
                            // order.
                            foreach (XElement temp in element.Element("property").Element("InputGain").Elements("input"))
                            {
                                strInputGain+= temp.Value.ToString();
                            }

                            // The input elements are joined with no separator, so each one's text
                            // must end with a comma except the last. For example "0,-3," and
                            // "-6,0" join to "0,-3,-6,0", which gives four gains. Without that
                            // trailing comma, "0,-3" and "-6" would join to "0,-3-6", and
                            // Convert.ToInt16 rejects "-3-6". A comma after the last element
                            // leaves an empty final entry, which also fails to parse.
                            string[] strInputgainArr = strInputGain.Split(',');
                            for (int i = 0; i < strInputgainArr.Length; i++)
                                Mixer.InputGain[i] = Convert.ToInt16(strInputgainArr[i]);

                            string strOutputGain = element.Element("property").Element("OutputGain").Value.ToString();
                            string[] strOutputgainArr = strOutputGain.Split(',');
                            for (int i = 0; i < strOutputgainArr.Length; i++)
                                Mixer.InputGain[i + 32] = Convert.ToInt16(strOutputgainArr[i]);
                            topoSt.TopoFileData.VertexArray[nPindex].ProcrAttr = DataPack.ToBytes(Mixer);
                        }
                        break;
                    case tagProcerType.emDucker:
                        {
                            Ducker_t Ducker = new Ducker_t(0);
                            // Here ByPass is parsed as an Int32, while most other cases parse it
                            // as a byte.
                            Ducker.ByPass = Convert.ToInt32(element.Element("property").Element("bypass").Value);
                            // gain and threshold are Int16 values.
                            Ducker.Gain = Convert.ToInt16(element.Element("property").Element("gain").Value);
                            Ducker.ThresHold = Convert.ToInt16(element.Element("property").Element("threshold").Value);
                            // The three times are UInt16, so each must lie in 0 to 65535, and
                            // Depth is an Int32.
                            Ducker.AttackTime = Convert.ToUInt16(element.Element("property").Element("attack").Value);
                            Ducker.HoldTime = Convert.ToUInt16(element.Element("property").Element("hold").Value);
                            Ducker.ReleaseTime = Convert.ToUInt16(element.Element("property").Element("release").Value);
                            Ducker.Depth = Convert.ToInt32(element.Element("property").Element("depth").Value);
                            topoSt.TopoFileData.VertexArray[nPindex].ProcrAttr = DataPack.ToBytes(Ducker);
                        }
                        break;
                    case tagProcerType.emANC://ANC
                        {
                            ANC_t ANC = new ANC_t(0);
                            // Every ANC field after bypass is an Int16, so each value must lie in
                            // -32768 to 32767.
                            ANC.ByPass = Convert.ToInt32(element.Element("property").Element("bypass").Value);
                            ANC.Threshold = Convert.ToInt16(element.Element("property").Element("threshold").Value);
                            ANC.Gain_Max = Convert.ToInt16(element.Element("property").Element("gain_max").Value);
                            ANC.Gain_Min = Convert.ToInt16(element.Element("property").Element("gain_min").Value);
                            ANC.Gain_Ratio = Convert.ToInt16(element.Element("property").Element("gain_ratio").Value);
                            ANC.Speed = Convert.ToInt16(element.Element("property").Element("speed").Value);
                            ANC.Gap_Threshold = Convert.ToInt16(element.Element("property").Element("gap_threshold").Value);
                            ANC.Gap_Time = Convert.ToInt16(element.Element("property").Element("gap_time").Value);
                            ANC.Gap_Interval = Convert.ToInt16(element.Element("property").Element("gap_interval").Value);
                            ANC.Update_Interval = Convert.ToInt16(element.Element("property").Element("update_interval").Value);
                            topoSt.TopoFileData.VertexArray[nPindex].ProcrAttr = DataPack.ToBytes(ANC);
                        }
                        break;
                    case tagProcerType.emAFC://AFC
                        {
                            AFC_t AFC = new AFC_t(0);
                            // Only ByPass is read for this type, and every other field keeps its
                            // initial value.
                            AFC.ByPass = Convert.ToByte(element.Element("property").Element("ByPass").Value);
                            topoSt.TopoFileData.VertexArray[nPindex].ProcrAttr = DataPack.ToBytes(AFC);
                        }
                        break;
                    case tagProcerType.emANS://ANS
                        {
                            ANS_t ANS = new ANS_t(0);
                            // ANS uses the lower-case bypass and level elements.
                            ANS.ByPass = Convert.ToByte(element.Element("property").Element("bypass").Value);
                            ANS.Level = Convert.ToInt16(element.Element("property").Element("level").Value);
                            topoSt.TopoFileData.VertexArray[nPindex].ProcrAttr = DataPack.ToBytes(ANS);
                        }
                        break;
                    case tagProcerType.emAEC://AEC
                        {
                            AEC_t AEC = new AEC_t(0);
                            AEC.ByPass = Convert.ToByte(element.Element("property").Element("bypass").Value);
                            // sample_rate is parsed as an Int16, so any value above 32767 throws
                            // OverflowException; the AEC values after it follow the same Int16
                            // rule.
                            AEC.SampleRate = Convert.ToInt16(element.Element("property").Element("sample_rate").Value);
                            AEC.AecParam = Convert.ToInt16(element.Element("property").Element("aec_param").Value);
                            AEC.DtParam = Convert.ToInt16(element.Element("property").Element("dt_param").Value);
                            AEC.NlpParam = Convert.ToInt16(element.Element("property").Element("nlp_param").Value);
                            AEC.NsParam = Convert.ToInt16(element.Element("property").Element("ns_param").Value);
                            AEC.AgcParam = Convert.ToInt16(element.Element("property").Element("agc_param").Value);
                            AEC.RefParam = Convert.ToInt16(element.Element("property").Element("ref_param").Value);
                            topoSt.TopoFileData.VertexArray[nPindex].ProcrAttr = DataPack.ToBytes(AEC);
                        }
                        break;
                    case tagProcerType.emDelay://Delay
                        {
                            Delay_t Delay = new Delay_t(0);
                            Delay.ByPass = Convert.ToByte(element.Element("property").Element("ByPass").Value);
                            // MSec and USec are separate unsigned 16-bit fields, each 0 to 65535,
                            // and a negative value throws.
                            Delay.MSec = Convert.ToUInt16(element.Element("property").Element("MSec").Value);
                            Delay.USec = Convert.ToUInt16(element.Element("property").Element("USec").Value);
                            topoSt.TopoFileData.VertexArray[nPindex].ProcrAttr = DataPack.ToBytes(Delay);
                        }
                        break;
                    case tagProcerType.emCrossor://分频器
                        {
                            CrossoverF_t Crosso = new CrossoverF_t(0);
                            // Bypass here is capitalised differently from the ByPass used
                            // elsewhere, and HLevel and LLevel feed HighGain and LowGain as Int16.
                            Crosso.Bypass = Convert.ToByte(element.Element("property").Element("Bypass").Value);
                            Crosso.HighGain = Convert.ToInt16(element.Element("property").Element("HLevel").Value);
                            Crosso.LowGain = Convert.ToInt16(element.Element("property").Element("LLevel").Value);
                            Crosso.LCorner.Bypass = Convert.ToByte(element.Element("property").Element("LCorner").Element("Bypass").Value);
                            // The filter type integer is cast without range checking, so any value
                            // is accepted as FilterType_e.
                            Crosso.LCorner.Type = (FilterType_e)Convert.ToInt32(element.Element("property").Element("LCorner").Element("Type").Value);
                            // Each corner is read from its own LCorner or HCorner child, using the
                            // same three elements for both.
                            Crosso.LCorner.Freq = Convert.ToUInt16(element.Element("property").Element("LCorner").Element("Freq").Value);
                            Crosso.HCorner.Bypass = Convert.ToByte(element.Element("property").Element("HCorner").Element("Bypass").Value);
                            Crosso.HCorner.Type = (FilterType_e)Convert.ToInt32(element.Element("property").Element("HCorner").Element("Type").Value);
                            Crosso.HCorner.Freq = Convert.ToUInt16(element.Element("property").Element("HCorner").Element("Freq").Value);
                            topoSt.TopoFileData.VertexArray[nPindex].ProcrAttr = DataPack.ToBytes(Crosso);
                        }
                        break;
                    case tagProcerType.emGraphicEQ://图示EQ
                        {
                            GraphicEqualizer_t GEQ = new GraphicEqualizer_t(0);

                            // Bandwidth is a UInt16, and ByPassAll and GEQSectionNum must fit a
                            // byte.
                            GEQ.Bandwidth = Convert.ToUInt16(element.Element("property").Element("Bandwidth").Value);
                            GEQ.ByPassAll = Convert.ToByte(element.Element("property").Element("ByPassAll").Value);
                            GEQ.GEQSectionNum = Convert.ToByte(element.Element("property").Element("GEQSectionNum").Value);
                            string strGEQGain = element.Element("property").Element("GEQGain").Value.ToString();
                            string[] strGEQGainArr = strGEQGain.Split(',');
                            // The GEQ gain entries fill GEQGain from index 0 and must parse as
                            // Int32. GEQSectionNum is not checked against the number of entries.
                            for (int i = 0; i < strGEQGainArr.Length; i++)
                                GEQ.GEQGain[i] = Convert.ToInt32(strGEQGainArr[i]);
                            topoSt.TopoFileData.VertexArray[nPindex].ProcrAttr = DataPack.ToBytes(GEQ);
                        }
                        break;
                    case tagProcerType.emParamEQ://参数EQ
                        {
                            ParamEqualizer_t PEQ = new ParamEqualizer_t(0);

                            int i = 0;
                            // Filters fill PEQFilter in document order, so the element order in
                            // the file sets the band order.
                            foreach (XElement temp in element.Element("property").Elements("PEQFilter"))
                            {
                                // More PEQFilter elements than the PEQFilter array holds throws
                                // IndexOutOfRangeException; fewer leave the later filters as
                                // constructed.
                                PEQ.PEQFilter[i].ByPass = Convert.ToByte(temp.Element("ByPass").Value);
                                PEQ.PEQFilter[i].FType = (FilterType_e)Convert.ToInt32(temp.Element("FType").Value);
                                // Freq is a UInt16, while Level and QValue are Int32 and may be
                                // negative.
                                PEQ.PEQFilter[i].FilterAttr.Freq = Convert.ToUInt16(temp.Element("FilterAttr").Element("Freq").Value);
                                PEQ.PEQFilter[i].FilterAttr.Level = Convert.ToInt32(temp.Element("FilterAttr").Element("Level").Value);
                                PEQ.PEQFilter[i].FilterAttr.QValue = Convert.ToInt32(temp.Element("FilterAttr").Element("QValue").Value);
                                i++;
                            }
                            // ByPassAll is read only after all the filters, so a malformed filter
                            // throws before it is reached.
                            PEQ.ByPassAll = Convert.ToByte(element.Element("property").Element("ByPassAll").Value);
                            // The section count comes from the peq_t element, not from the number
                            // of PEQFilter elements read above.
                            PEQ.PEQSectionNum = Convert.ToByte(element.Element("property").Element("peq_t").Value);
                            topoSt.TopoFileData.VertexArray[nPindex].ProcrAttr = DataPack.ToBytes(PEQ);
                        }
                        break;
                    case tagProcerType.emInverted://反向器
                        {
                            Inverted_t Inverted = new Inverted_t(0);
                            // The only field of this type comes from the Inverted element.
                            Inverted.Inverted = Convert.ToByte(element.Element("property").Element("Inverted").Value);
                            topoSt.TopoFileData.VertexArray[nPindex].ProcrAttr = DataPack.ToBytes(Inverted);
                        }
                        break;
                    case tagProcerType.emGain://增益
                        {
                            Gain_t Gain = new Gain_t(0);
                            // ChanGain and MasterGain are Int32 values and Mute is a byte.
                            Gain.ChanGain = Convert.ToInt32(element.Element("property").Element("ChanGain").Value);
                            Gain.Mute = Convert.ToByte(element.Element("property").Element("Mute").Value);
                            Gain.MasterGain = Convert.ToInt32(element.Element("property").Element("MasterGain").Value);
                            topoSt.TopoFileData.VertexArray[nPindex].ProcrAttr = DataPack.ToBytes(Gain);
                        }
                        break;
                    case tagProcerType.emOutputCtrl://输出
                        {
                            OutputCtrl_t OutputCtrl = new OutputCtrl_t(0);
                            // OutputIndex, Mute and Inverted are bytes.
                            OutputCtrl.OutputIndex = Convert.ToByte(element.Element("property").Element("OutputIndex").Value);
                            OutputCtrl.Mute = Convert.ToByte(element.Element("property").Element("Mute").Value);
                            OutputCtrl.Inverted = Convert.ToByte(element.Element("property").Element("Inverted").Value);
                            OutputCtrl.ChanGain = Convert.ToInt32(element.Element("property").Element("ChanGain").Value);

                            // The output name is cut to 16 bytes in the same way as the input
                            // alias.
                            byte[] btAttr = Encoding.Default.GetBytes(element.Element("property").Element("name").Value);
                            int nLength = (btAttr.Length > 16) ? 16 : btAttr.Length;
                            Array.Copy(btAttr, OutputCtrl.OutputAlias, nLength);

                            // The output sensitivity comes from an element named sens and is an
                            // Int32, unlike the signed byte used for the input's line sensitivity.
                            OutputCtrl.Sensitivity = Convert.ToInt32(element.Element("property").Element("sens").Value);
                            OutputCtrl.MeterPin = Convert.ToInt32(element.Element("property").Element("MeterPin").Value);
                            topoSt.TopoFileData.VertexArray[nPindex].ProcrAttr = DataPack.ToBytes(OutputCtrl);
                        }
                        break;
                    case tagProcerType.emDCA://DCA
                        {
                            DCACtrl_t DCA = new DCACtrl_t(0);
                            // Mute is a byte flag, while index, type and gainPercent are Int32
                            // values stored as read.
                            DCA.Mute = Convert.ToByte(element.Element("property").Element("Mute").Value);
                            DCA.index = Convert.ToInt32(element.Element("property").Element("index").Value);
                            DCA.type = Convert.ToInt32(element.Element("property").Element("type").Value);
                            DCA.gainPercent = Convert.ToInt32(element.Element("property").Element("gainPercent").Value);

                            // The procID text goes through the same default-code-page encoding as
                            // the names, so it is stored as bytes and not parsed as a number.
                            byte[] btIdAttr = Encoding.Default.GetBytes(element.Element("property").Element("procID").Value);
                            // procID and name are each capped at 16 bytes in the same way as the
                            // input alias.
                            int nIdLength = (btIdAttr.Length > 16) ? 16 : btIdAttr.Length;           
                            Array.Copy(btIdAttr, DCA.procID, nIdLength);

                            byte[] btNameAttr = Encoding.Default.GetBytes(element.Element("property").Element("name").Value);
                            int nNameLength = (btNameAttr.Length > 16) ? 16 : btNameAttr.Length;
                            Array.Copy(btNameAttr, DCA.name, nNameLength);

                            topoSt.TopoFileData.VertexArray[nPindex].ProcrAttr = DataPack.ToBytes(DCA);
                        }
                        break;
                    case tagProcerType.emGroup://Group
                        {
                            GroupCtrl_t GroupCtrl = new GroupCtrl_t(0);
                            GroupCtrl.Mute = Convert.ToByte(element.Element("property").Element("Mute").Value);
                            // This case follows the DCA case except that it reads gainValue
                            // instead of gainPercent.
                            GroupCtrl.index = Convert.ToInt32(element.Element("property").Element("index").Value);
                            GroupCtrl.type = Convert.ToInt32(element.Element("property").Element("type").Value);
                            GroupCtrl.gainValue = Convert.ToInt32(element.Element("property").Element("gainValue").Value);

                            // The same 16-byte capping as the DCA case applies to procID and name
                            // here.
                            byte[] btIdAttr = Encoding.Default.GetBytes(element.Element("property").Element("procID").Value);
                            int nIdLength = (btIdAttr.Length > 16) ? 16 : btIdAttr.Length;
                            Array.Copy(btIdAttr, GroupCtrl.procID, nIdLength);

                            byte[] btNameAttr = Encoding.Default.GetBytes(element.Element("property").Element("name").Value);
                            int nNameLength = (btNameAttr.Length > 16) ? 16 : btNameAttr.Length;
                            Array.Copy(btNameAttr, GroupCtrl.name, nNameLength);

                            topoSt.TopoFileData.VertexArray[nPindex].ProcrAttr = DataPack.ToBytes(GroupCtrl);
                        }
                        break;
                    case tagProcerType.emMixerAux://MixerAux
                        {
                            MixerAux_t MixerAux = new MixerAux_t(0);
                            // TargetId, InNum, OutOff and OutEnd are Int16, so each must lie in
                            // -32768 to 32767.
                            MixerAux.TargetId = Convert.ToInt16(element.Element("property").Element("TargetId").Value);
                            MixerAux.InNum = Convert.ToInt16(element.Element("property").Element("InNum").Value);
                            MixerAux.OutOff = Convert.ToInt16(element.Element("property").Element("OutOff").Value);
                            MixerAux.OutEnd = Convert.ToInt16(element.Element("property").Element("OutEnd").Value);

                            // Gain is a single comma-separated list of Int16 values.
                            string strMixerAuxGain = element.Element("property").Element("Gain").Value.ToString();
                            string[] strMixerAuxGainArr = strMixerAuxGain.Split(',');
                            // Gain entries fill from index 0. InNum, OutOff and OutEnd are not
                            // used to bound or place them.
                            for (int i = 0; i < strMixerAuxGainArr.Length; i++)
                                MixerAux.Gain[i] = Convert.ToInt16(strMixerAuxGainArr[i]);
                            topoSt.TopoFileData.VertexArray[nPindex].ProcrAttr = DataPack.ToBytes(MixerAux);
                        }
                        break;
                    case tagProcerType.emHugeMixerAux://HugeMixerAux
                        {

                        }
                        break;
                    // Unknown type values still receive the common vertex fields above, but not
                    // ProcrAttr.
                    default:
                        break;
                }

            }

        }
    }
}
