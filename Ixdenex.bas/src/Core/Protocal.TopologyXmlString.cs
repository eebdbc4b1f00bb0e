/*
 * Builds the in-memory topology graph in topomatStruct_t from a topology XML document. The root
 * topo element's attributes size a new topoGraph_t. Then every proc element under a control
 * element fills the VertexArray slot named by its id attribute with routing fields and a parameter
 * block. The proc's type attribute picks one switch branch, which builds the matching parameter
 * struct from the proc's property children and stores DataPack.ToBytes of it in ProcrAttr. A
 * missing element or attribute, bad number text or out-of-range index throws and stops the parse
 * midway, so topoSt can be left holding a partly filled graph.
 */
using System;
using System.Collections.Generic;
using System.Text;
using static Ixdenex.bas.Core.Topo_S;
using System.Xml.Linq;
using static Ixdenex.bas.Core.ParmControl;

namespace Ixdenex.bas.Core
{
    public partial class Protocal
    {
        /// <summary>
        /// topoSt is passed by ref, so the caller's variable receives the new TopoFileData and its
        /// previous graph is replaced, not merged. Nothing is returned; failure shows up only as an
        /// exception thrown from the XML or Convert calls.
        /// </summary>
        public static void AnalysisXmlString(ref topomatStruct_t topoSt, string xmlstring)
        {
            // Whitespace before an XML declaration makes XDocument.Parse throw, so trimming lets
            // padded input through. Malformed XML still throws XmlException before topoSt is
            // touched.
            XDocument doc = XDocument.Parse(xmlstring.Trim());
            // parse topo info
            uint key = Convert.ToUInt32(doc.Element("topo").Attribute("key").Value);            
            int dspnum = Convert.ToInt32(doc.Element("topo").Attribute("dsp").Value);
            int devnum = Convert.ToInt32(doc.Element("topo").Attribute("dev").Value);
            int elemnum = Convert.ToInt32(doc.Element("topo").Attribute("elem").Value);
            int logicprocnum = Convert.ToInt32(doc.Element("topo").Attribute("proc").Value);

            // The arguments go in the order key, dev, dsp, proc, elem, which is not the order they
            // were read in. Keep them matched to topoGraph_t's parameter order when editing. The
            // graph is stored before the loop, so every vertex below is filled in place inside
            // topoSt.
            topoSt.TopoFileData = new topoGraph_t(key, devnum, dspnum, logicprocnum, elemnum);
            // all procers
            System.Collections.Generic.IEnumerable<XElement> elements = doc.Elements("topo").Elements("control").Elements("proc");

            // Procs are handled in document order. If two procs share an id, the later one
            // overwrites the fields of the same slot.
            foreach (XElement element in elements)
            {
                int ParmType = Convert.ToInt32(element.Attribute("type").Value);
                // The id serves both as the VertexArray index and as the stored PIndex. A negative
                // id or one past the array's length throws IndexOutOfRangeException.
                int posIndex = Convert.ToInt32(element.Attribute("id").Value);

                topoSt.TopoFileData.VertexArray[posIndex].PIndex = (ushort) posIndex;
                // Casting to the enum does not check the value. A type number with no matching
                // case reaches the default branch, and ProcrAttr is not set for that vertex.
                topoSt.TopoFileData.VertexArray[posIndex].PType = (tagProcerType)ParmType;
                topoSt.TopoFileData.VertexArray[posIndex].PNum = Convert.ToUInt32(element.Attribute("pos").Value);
                // Position is always reset to 0 here; the XML has no field for it.
                topoSt.TopoFileData.VertexArray[posIndex].Position = 0;
                // CIndex comes from the enclosing control element's id, so every proc under one
                // control gets the same CIndex.
                topoSt.TopoFileData.VertexArray[posIndex].CIndex = Convert.ToUInt32( element.Parent.Attribute("id").Value);
                // A fresh 256-byte buffer is made for each vertex. The text bytes are copied to
                // its start and the remaining bytes stay zero, so the channel string ends up
                // zero-padded.
                topoSt.TopoFileData.VertexArray[posIndex].InputChannel = new byte[256];
                if (element.Attribute("input").Value != null)
                {
                    // Encoding.Default is the runtime's default encoding (the system ANSI code
                    // page on .NET Framework, UTF-8 on .NET Core and later). Non-ASCII channel
                    // text can therefore give different bytes on different runtimes.
                    byte[] bytetemp = Encoding.Default.GetBytes(element.Attribute("input").Value);
                    // An empty attribute copies nothing. Encoded text longer than 256 bytes makes
                    // Array.Copy throw ArgumentException, because this copy is not capped.
                    if (bytetemp.Length != 0) Array.Copy(bytetemp, topoSt.TopoFileData.VertexArray[posIndex].InputChannel, bytetemp.Length);
                }
                topoSt.TopoFileData.VertexArray[posIndex].OutChannel = new byte[256];
                if (element.Attribute("output").Value != null)
                {
                    byte[] bytetemp = Encoding.Default.GetBytes(element.Attribute("output").Value);
                    if (bytetemp.Length != 0) Array.Copy(bytetemp, topoSt.TopoFileData.VertexArray[posIndex].OutChannel, bytetemp.Length);
                }
                // channel must be 0 to 255; anything outside that range makes Convert.ToByte throw
                // OverflowException.
                topoSt.TopoFileData.VertexArray[posIndex].PhyChann = Convert.ToByte(element.Attribute("channel").Value);
                topoSt.TopoFileData.VertexArray[posIndex].DspIndex = Convert.ToUInt32(element.Attribute("dsp").Value);

                // Every branch follows one pattern: construct the parameter struct with (0), read
                // fields from the proc's property child, then serialize the struct into ProcrAttr.
                // Fields a branch does not read keep the values the (0) constructor gave them.
                switch ((tagProcerType)ParmType)
                {
                    case tagProcerType.emInputCtrl:
                        InputCtrl_t inputCtrlt = new InputCtrl_t(0);

                        // A property element or any named child that is missing gives null, and
                        // the following .Value throws NullReferenceException. XML element names
                        // are case-sensitive, so the spellings used here must match exactly.
                        inputCtrlt.InputIndex = Convert.ToByte(element.Element("property").Element("InputIndex").Value);
                        inputCtrlt.Mute = Convert.ToByte(element.Element("property").Element("Mute").Value);
                        inputCtrlt.IType = Convert.ToByte(element.Element("property").Element("IType").Value);
                        inputCtrlt.Inverted = Convert.ToByte(element.Element("property").Element("Inverted").Value);
                        inputCtrlt.ChanGain = Convert.ToInt32(element.Element("property").Element("ChanGain").Value);

                        byte[] bytetemp = Encoding.Default.GetBytes(element.Element("property").Element("name").Value);
                        // The alias is capped at 16 bytes. A 20-byte name copies only its first 16
                        // bytes, and a multi-byte character at the cut can be split. Shorter names
                        // leave the rest of InputAlias as the constructor left it.
                        int bytelen = bytetemp.Length > 16 ? 16:bytetemp.Length ;
                        Array.Copy(bytetemp, inputCtrlt.InputAlias, bytelen);

                        inputCtrlt.MeterProc = Convert.ToInt32(element.Element("property").Element("MeterProc").Value);
                        inputCtrlt.MeterPin = Convert.ToInt32(element.Element("property").Element("MeterPin").Value);
                        inputCtrlt.IHWAttr.MicAttr.Gain = Convert.ToInt32(element.Element("property").Element("IHWAttr").Element("MicAttr").Element("Gain").Value);

                        inputCtrlt.IHWAttr.MicAttr.Phant = Convert.ToByte(element.Element("property").Element("IHWAttr").Element("MicAttr").Element("Phant").Value);
                        // Sensitivity is parsed as a signed byte, so only -128 to 127 is accepted.
                        inputCtrlt.IHWAttr.LineAttr.Sensitivity = Convert.ToSByte(element.Element("property").Element("IHWAttr").Element("LineAttr").Element("Sensitivity").Value);
                        inputCtrlt.IHWAttr.LineAttr.Trim = Convert.ToInt32(element.Element("property").Element("IHWAttr").Element("LineAttr").Element("Trim").Value);
                        // The serialized bytes are what the rest of the program sees for this
                        // vertex. The struct built above is not kept.
                        topoSt.TopoFileData.VertexArray[posIndex].ProcrAttr = DataPack.ToBytes(inputCtrlt);
                        break;
                    case tagProcerType.emSingalGen:
                        SignalGen_t signalGent = new SignalGen_t(0);

                        signalGent.Avail = Convert.ToByte(element.Element("property").Element("Avail").Value);
                        signalGent.SignalGenType = Convert.ToByte(element.Element("property").Element("SignalGenType").Value);
                        // The XML child is spelled SingalGenAttr while the struct field is
                        // SignalGenAttr; the XML must use the spelling in the string.
                        signalGent.SignalGenAttr.Freq = Convert.ToUInt16(element.Element("property").Element("SingalGenAttr").Element("Freq").Value);
                        signalGent.SignalGenAttr.Level = Convert.ToInt32(element.Element("property").Element("SingalGenAttr").Element("Level").Value);
                        topoSt.TopoFileData.VertexArray[posIndex].ProcrAttr = DataPack.ToBytes(signalGent);
                        break;
                    case tagProcerType.emRouter:
                        Router_t routert = new Router_t(0);

                        String strInput = element.Element("property").Element("Input").Value;
                        // A comma list fills consecutive slots from index 0. For example, "3,1,2"
                        // sets InputIndex[0]=3, [1]=1 and [2]=2. Empty text splits to one empty
                        // entry, which throws FormatException. More entries than InputIndex holds
                        // throw IndexOutOfRangeException.
                        string[] input = strInput.Split(',');

                        for (int i = 0; i < input.Length; i++) routert.InputIndex[i] = Convert.ToByte(input[i]);

                        // InputNum and OutputNum are taken from their own elements, not from how
                        // many entries the Input list held.
                        routert.InputNum = Convert.ToUInt16(element.Element("property").Element("InputNum").Value);
                        routert.OutputNum = Convert.ToUInt16(element.Element("property").Element("OutputNum").Value);
                        topoSt.TopoFileData.VertexArray[posIndex].ProcrAttr = DataPack.ToBytes(routert);
                        break;
                    case tagProcerType.emMeter:
                        Meter_t metert = new Meter_t(0);

                        metert.InputNum = Convert.ToByte(element.Element("property").Element("InputNum").Value);
                        metert.InfiniteHold = Convert.ToByte(element.Element("property").Element("InfiniteHold").Value);
                        metert.HoldEnable = Convert.ToByte(element.Element("property").Element("HoldEnable").Value);
                        metert.AutoTrace = Convert.ToByte(element.Element("property").Element("AutoTrace").Value);
                        metert.HoldTime = Convert.ToInt32(element.Element("property").Element("HoldTime").Value);
                        metert.MeterType = Convert.ToByte(element.Element("property").Element("MeterType").Value);
                        // The XML element is ThresHold, with a capital H.
                        metert.Threshold = Convert.ToInt16(element.Element("property").Element("ThresHold").Value);

                        metert.HoldTime = Convert.ToInt32(element.Element("property").Element("HoldTime").Value);
                        metert.DefaultChn = Convert.ToByte(element.Element("property").Element("DefaultChn").Value);

                        int i_Meter = 0;

                        // Each PtzCtrlInfo child fills the next slot from 0, in document order.
                        // With no children the array is left as constructed, and more children
                        // than the array holds throw IndexOutOfRangeException.
                        foreach (XElement u_element in element.Element("property").Elements("PtzCtrlInfo"))
                        {
                            // The Band field is read from the XML element named Bind.
                            metert.PtzCtrlInfo[i_Meter].Band = Convert.ToByte(u_element.Element("Bind").Value);
                            metert.PtzCtrlInfo[i_Meter].MeterChn = Convert.ToUInt16(u_element.Element("MeterChn").Value);
                            metert.PtzCtrlInfo[i_Meter].Priority = Convert.ToByte(u_element.Element("Priority").Value);
                            metert.PtzCtrlInfo[i_Meter].PtzAddr = Convert.ToByte(u_element.Element("PtzAddr").Value);
                            metert.PtzCtrlInfo[i_Meter].PtzPreset = Convert.ToByte(u_element.Element("PtzPreset").Value);
                            metert.PtzCtrlInfo[i_Meter].PtzProtocol = Convert.ToByte(u_element.Element("PtzProtocol").Value);
                            metert.PtzCtrlInfo[i_Meter].SerialNum = Convert.ToByte(u_element.Element("SerialNum").Value);

                            i_Meter++;

                        }

                        topoSt.TopoFileData.VertexArray[posIndex].ProcrAttr = DataPack.ToBytes(metert);
                        break;
                    case tagProcerType.emExpand:
                        Expander_t expandt = new Expander_t(0);

                        expandt.ByPass = Convert.ToByte(element.Element("property").Element("ByPass").Value);
                        // The XML names here are Attack and Decay, without the E prefix the struct
                        // fields carry.
                        expandt.EAttack = Convert.ToUInt16(element.Element("property").Element("Attack").Value);
                        expandt.EDecay = Convert.ToUInt16(element.Element("property").Element("Decay").Value);
                        expandt.ERatio = Convert.ToInt32(element.Element("property").Element("Ratio").Value);
                        expandt.EThresHold = Convert.ToInt32(element.Element("property").Element("ThresHold").Value);
                        topoSt.TopoFileData.VertexArray[posIndex].ProcrAttr = DataPack.ToBytes(expandt);
                        break;
                    case tagProcerType.emLimiter:
                        Limiter_t limitert = new Limiter_t(0);
                        limitert.ByPass = Convert.ToByte(element.Element("property").Element("ByPass").Value);
                        limitert.LAttack = Convert.ToUInt16(element.Element("property").Element("LAttack").Value);
                        limitert.LDecay = Convert.ToUInt16(element.Element("property").Element("LDecay").Value);
                        limitert.LGain = Convert.ToInt32(element.Element("property").Element("LGain").Value);
                        limitert.LThresHold = Convert.ToInt32(element.Element("property").Element("LThresHold").Value);
                        limitert.LRatio = Convert.ToInt32(element.Element("property").Element("LRatio").Value);
                        topoSt.TopoFileData.VertexArray[posIndex].ProcrAttr = DataPack.ToBytes(limitert);
                        break;
                    case tagProcerType.emCompressor:
                        Compressor_t compressort = new Compressor_t(0);
                        compressort.ByPass = Convert.ToByte(element.Element("property").Element("ByPass").Value);
                        compressort.CAttack = Convert.ToUInt16(element.Element("property").Element("CAttack").Value);
                        compressort.CDecay = Convert.ToUInt16(element.Element("property").Element("CDecay").Value);
                        compressort.CGain = Convert.ToInt32(element.Element("property").Element("CGain").Value);
                        compressort.CThresHold = Convert.ToInt32(element.Element("property").Element("CThresHold").Value);
                        compressort.CRatio = Convert.ToInt32(element.Element("property").Element("CRatio").Value);
                        topoSt.TopoFileData.VertexArray[posIndex].ProcrAttr = DataPack.ToBytes(compressort);
                        break;
                    case tagProcerType.emAGC:
                        AGC_t agcct = new AGC_t(0);

                        // This branch reads its threshold from an element spelled Threshold and
                        // stores it in the ThreshHold field.
                        agcct.ByPass = Convert.ToByte(element.Element("property").Element("ByPass").Value);
                        agcct.AttackTime = Convert.ToUInt16(element.Element("property").Element("AttackTime").Value);
                        agcct.DecayTime = Convert.ToUInt16(element.Element("property").Element("DecayTime").Value);
                        agcct.TargetLevel = Convert.ToInt32(element.Element("property").Element("TargetLevel").Value);
                        agcct.MaxGain = Convert.ToInt32(element.Element("property").Element("MaxGain").Value);
                        agcct.ThreshHold = Convert.ToInt32(element.Element("property").Element("Threshold").Value);
                        agcct.Ratio = Convert.ToInt32(element.Element("property").Element("Ratio").Value);

                        topoSt.TopoFileData.VertexArray[posIndex].ProcrAttr = DataPack.ToBytes(agcct);
                        break;
                    case tagProcerType.emAutoMixer:
                        AutoMixer_t AutoMixert = new AutoMixer_t(0);

                        // This branch uses lowercase element names (bypass, slope, gain_out and so
                        // on), unlike most other procs.
                        AutoMixert.ByPass = Convert.ToByte(element.Element("property").Element("bypass").Value);
                        AutoMixert.Slope = Convert.ToInt32(element.Element("property").Element("slope").Value);
                        AutoMixert.Response = Convert.ToInt32(element.Element("property").Element("response").Value);
                        AutoMixert.InputChnnNum = Convert.ToInt16(element.Element("property").Element("channel").Value);
                        AutoMixert.GainOut = Convert.ToInt32(element.Element("property").Element("gain_out").Value);
                        AutoMixert.Automix = Convert.ToUInt32(element.Element("property").Element("automix").Value);
                        AutoMixert.Mute = Convert.ToUInt32(element.Element("property").Element("mute").Value);

                        string strPriority = element.Element("property").Element("priority").Value;
                        string[] priority = strPriority.Split(',');

                        // The priority list and the gain list below each fill their arrays from
                        // index 0. An empty element throws FormatException on its single empty
                        // entry.
                        for (int i = 0; i < priority.Length; i++) AutoMixert.Priority[i] = Convert.ToInt16(priority[i]);

                        string strGain = element.Element("property").Element("gain").Value;
                        string[] gain = strGain.Split(',');

                        for (int i = 0; i < gain.Length; i++) AutoMixert.Gain[i] = Convert.ToInt16(gain[i]);

                        topoSt.TopoFileData.VertexArray[posIndex].ProcrAttr = DataPack.ToBytes(AutoMixert);
                        break;
                    case tagProcerType.emMixer:
                        Mixer_t mixert = new Mixer_t(0);

                        mixert.InputNums = Convert.ToUInt16(element.Element("property").Element("InputNum").Value);
                        mixert.OutputNums = Convert.ToUInt16(element.Element("property").Element("OutputNum").Value);

                        string strInputMask = element.Element("property").Element("InputMask").Value;
                        string[] m_InputMask = strInputMask.Split(',');

                        // The values of the InputMask element are stored, in order, into
                        // OutputMask slots starting at 0.
                        for (int i = 0; i < m_InputMask.Length; i++) mixert.OutputMask[i] = Convert.ToUInt32(m_InputMask[i]);

                        string strInputGain = "";
                        // The text of each input child is joined with a trailing comma. Two
                        // children "-3" and "0" give "-3,0,".
                        foreach (XElement sub_property in element.Element("property").Element("InputGain").Elements("input"))
                        {
                            strInputGain += sub_property.Value + ",";
                        }

                        string[] m_InputGain = strInputGain.Split(',');

                        // The trailing comma leaves an empty last entry, which the Length - 1
                        // bound skips. "-3,0," splits into three entries and writes only
                        // InputGain[0]=-3 and InputGain[1]=0. With no input children the text is
                        // "", Length - 1 is 0, and nothing is written.
                        for (int i = 0; i < m_InputGain.Length - 1; i++) mixert.InputGain[i] = Convert.ToInt16(m_InputGain[i]);

                        string strOutputGain = element.Element("property").Element("OutputGain").Value;
                        string[] OutputGain = strOutputGain.Split(',');

                        // Output gains go into the same InputGain array, starting at index 32.
                        // "0,-6" writes InputGain[32]=0 and InputGain[33]=-6. This loop runs after
                        // the input loop, so where the two ranges overlap the output values are
                        // the ones kept.
                        for (int i = 0; i < OutputGain.Length; i++) mixert.InputGain[i + 32] = Convert.ToInt16(OutputGain[i]);

                        topoSt.TopoFileData.VertexArray[posIndex].ProcrAttr = DataPack.ToBytes(mixert);
                        break;
                    case tagProcerType.emDucker:
                        Ducker_t duckert = new Ducker_t(0);

                        // ByPass is parsed as a 32-bit integer here, while most other procs read
                        // it as a byte.
                        duckert.ByPass = Convert.ToInt32(element.Element("property").Element("bypass").Value);
                        duckert.Gain = Convert.ToInt16(element.Element("property").Element("gain").Value);
                        duckert.ThresHold = Convert.ToInt16(element.Element("property").Element("threshold").Value);
                        duckert.AttackTime = Convert.ToUInt16(element.Element("property").Element("attack").Value);
                        duckert.HoldTime = Convert.ToUInt16(element.Element("property").Element("hold").Value);
                        duckert.ReleaseTime = Convert.ToUInt16(element.Element("property").Element("release").Value);
                        duckert.Depth = Convert.ToInt32(element.Element("property").Element("depth").Value);

                        topoSt.TopoFileData.VertexArray[posIndex].ProcrAttr = DataPack.ToBytes(duckert);
                        break;
                    case tagProcerType.emANC:
                        ANC_t anct = new ANC_t(0);

                        anct.ByPass = Convert.ToInt32(element.Element("property").Element("bypass").Value);
                        anct.Threshold = Convert.ToInt16(element.Element("property").Element("threshold").Value);
                        anct.Gain_Max = Convert.ToInt16(element.Element("property").Element("gain_max").Value);
                        anct.Gain_Min = Convert.ToInt16(element.Element("property").Element("gain_min").Value);
                        anct.Gain_Ratio = Convert.ToInt16(element.Element("property").Element("gain_ratio").Value);
                        anct.Speed = Convert.ToInt16(element.Element("property").Element("speed").Value);
                        anct.Gap_Threshold = Convert.ToInt16(element.Element("property").Element("gap_threshold").Value);
                        anct.Gap_Time = Convert.ToInt16(element.Element("property").Element("gap_time").Value);
                        anct.Gap_Interval = Convert.ToInt16(element.Element("property").Element("gap_interval").Value);
                        anct.Update_Interval = Convert.ToInt16(element.Element("property").Element("update_interval").Value);

                        topoSt.TopoFileData.VertexArray[posIndex].ProcrAttr = DataPack.ToBytes(anct);
                        break;
                    case tagProcerType.emAFC:
                        AFC_t afct = new AFC_t(0);

                        afct.ByPass = Convert.ToByte(element.Element("property").Element("ByPass").Value);

                        topoSt.TopoFileData.VertexArray[posIndex].ProcrAttr = DataPack.ToBytes(afct);
                        break;
                    case tagProcerType.emANS:
                        ANS_t anst = new ANS_t(0);
                        anst.ByPass = Convert.ToByte(element.Element("property").Element("bypass").Value);
                        anst.Level = Convert.ToInt16(element.Element("property").Element("level").Value);

                        topoSt.TopoFileData.VertexArray[posIndex].ProcrAttr = DataPack.ToBytes(anst);
                        break;
                    case tagProcerType.emAEC:
                        AEC_t aect = new AEC_t(0);

                        aect.ByPass = Convert.ToByte(element.Element("property").Element("bypass").Value);
                        aect.SampleRate = Convert.ToInt16(element.Element("property").Element("sample_rate").Value);
                        aect.AecParam = Convert.ToInt16(element.Element("property").Element("aec_param").Value);
                        aect.DtParam = Convert.ToInt16(element.Element("property").Element("dt_param").Value);
                        aect.NlpParam = Convert.ToInt16(element.Element("property").Element("nlp_param").Value);
                        aect.NsParam = Convert.ToInt16(element.Element("property").Element("ns_param").Value);
                        aect.AgcParam = Convert.ToInt16(element.Element("property").Element("agc_param").Value);
                        aect.RefParam = Convert.ToInt16(element.Element("property").Element("ref_param").Value);

                        topoSt.TopoFileData.VertexArray[posIndex].ProcrAttr = DataPack.ToBytes(aect);
                        break;
                    case tagProcerType.emDelay:
                        Delay_t delayt = new Delay_t(0);

                        delayt.ByPass = Convert.ToByte(element.Element("property").Element("ByPass").Value);
                        delayt.MSec = Convert.ToUInt16(element.Element("property").Element("MSec").Value);
                        delayt.USec = Convert.ToUInt16(element.Element("property").Element("USec").Value);
                        topoSt.TopoFileData.VertexArray[posIndex].ProcrAttr = DataPack.ToBytes(delayt);
                        break;
                    case tagProcerType.emCrossor:
                        CrossoverF_t crossoverft = new CrossoverF_t(0);

                        crossoverft.Bypass = Convert.ToByte(element.Element("property").Element("Bypass").Value);
                        crossoverft.HighGain = Convert.ToInt16(element.Element("property").Element("HLevel").Value);
                        crossoverft.LowGain = Convert.ToInt16(element.Element("property").Element("LLevel").Value);

                        crossoverft.LCorner.Bypass = Convert.ToByte(element.Element("property").Element("LCorner").Element("Bypass").Value);
                        // The filter type number is cast to FilterType_e without any check. The
                        // low and high corners read the same three children, each from its own
                        // LCorner or HCorner element.
                        crossoverft.LCorner.Type = (FilterType_e)Convert.ToInt32(element.Element("property").Element("LCorner").Element("Type").Value);
                        crossoverft.LCorner.Freq = Convert.ToUInt16(element.Element("property").Element("LCorner").Element("Freq").Value);

                        crossoverft.HCorner.Bypass = Convert.ToByte(element.Element("property").Element("HCorner").Element("Bypass").Value);
                        crossoverft.HCorner.Type = (FilterType_e)Convert.ToInt32(element.Element("property").Element("HCorner").Element("Type").Value);
                        crossoverft.HCorner.Freq = Convert.ToUInt16(element.Element("property").Element("HCorner").Element("Freq").Value);

                        topoSt.TopoFileData.VertexArray[posIndex].ProcrAttr = DataPack.ToBytes(crossoverft);
                        break;
                    case tagProcerType.emGraphicEQ:
                        GraphicEqualizer_t GeqT = new GraphicEqualizer_t(0);
                        GeqT.Bandwidth = Convert.ToUInt16(element.Element("property").Element("Bandwidth").Value);
                        GeqT.ByPassAll = Convert.ToByte(element.Element("property").Element("ByPassAll").Value);
                        GeqT.GEQSectionNum = Convert.ToByte(element.Element("property").Element("GEQSectionNum").Value);

                        string strGeqGain = element.Element("property").Element("GEQGain").Value;
                        string[] m_GeqGain = strGeqGain.Split(',');

                        // GEQSectionNum is read on its own and is not compared with the number of
                        // GEQGain entries.
                        for (int i = 0; i < m_GeqGain.Length; i++) GeqT.GEQGain[i] = Convert.ToInt32(m_GeqGain[i]);

                        topoSt.TopoFileData.VertexArray[posIndex].ProcrAttr = DataPack.ToBytes(GeqT);
                        break;
                    case tagProcerType.emParamEQ:
                        ParamEqualizer_t PeqFilter = new ParamEqualizer_t(0);
                        int filterIndex = 0;
                        // Each PEQFilter child fills the next filter slot from 0. More children
                        // than PEQFilter holds throw IndexOutOfRangeException.
                        foreach (XElement pelem in element.Element("property").Elements("PEQFilter"))
                        {
                            PeqFilter.PEQFilter[filterIndex].ByPass = Convert.ToByte(pelem.Element("ByPass").Value);
                            PeqFilter.PEQFilter[filterIndex].FType = (FilterType_e)Convert.ToInt32(pelem.Element("FType").Value);

                            PeqFilter.PEQFilter[filterIndex].FilterAttr.Freq = Convert.ToUInt16(pelem.Element("FilterAttr").Element("Freq").Value);
                            PeqFilter.PEQFilter[filterIndex].FilterAttr.Level = Convert.ToInt32(pelem.Element("FilterAttr").Element("Level").Value);
                            PeqFilter.PEQFilter[filterIndex].FilterAttr.QValue = Convert.ToInt32(pelem.Element("FilterAttr").Element("QValue").Value);

                            filterIndex++;
                        }
                        PeqFilter.ByPassAll = Convert.ToByte(element.Element("property").Element("ByPassAll").Value);
                        // The section count comes from the peq_t element, not from how many
                        // PEQFilter children were read.
                        PeqFilter.PEQSectionNum = Convert.ToByte(element.Element("property").Element("peq_t").Value);
                        topoSt.TopoFileData.VertexArray[posIndex].ProcrAttr = DataPack.ToBytes(PeqFilter);
                        break;
                    case tagProcerType.emInverted:
                        Inverted_t invertedt = new Inverted_t(0);

                        invertedt.Inverted = Convert.ToByte(element.Element("property").Element("Inverted").Value);
                        topoSt.TopoFileData.VertexArray[posIndex].ProcrAttr = DataPack.ToBytes(invertedt);
                        break;
                    case tagProcerType.emGain:
                        Gain_t gaint = new Gain_t(0);

                        gaint.ChanGain = Convert.ToInt32(element.Element("property").Element("ChanGain").Value);
                        gaint.Mute = Convert.ToByte(element.Element("property").Element("Mute").Value);
                        gaint.MasterGain = Convert.ToInt32(element.Element("property").Element("MasterGain").Value);

                        topoSt.TopoFileData.VertexArray[posIndex].ProcrAttr = DataPack.ToBytes(gaint);
                        break;
                    case tagProcerType.emOutputCtrl:
                        OutputCtrl_t outputCtrlt = new OutputCtrl_t(0);

                        outputCtrlt.OutputIndex = Convert.ToByte(element.Element("property").Element("OutputIndex").Value);
                        outputCtrlt.Mute = Convert.ToByte(element.Element("property").Element("Mute").Value);
                        outputCtrlt.Inverted = Convert.ToByte(element.Element("property").Element("Inverted").Value);
                        outputCtrlt.ChanGain = Convert.ToInt32(element.Element("property").Element("ChanGain").Value);

                        // The output alias follows the same 16-byte cap as the input alias above.
                        byte[] templist = Encoding.Default.GetBytes(element.Element("property").Element("name").Value);
                        int listLen = templist.Length > 16 ? 16 : templist.Length;
                        Array.Copy(templist, outputCtrlt.OutputAlias, listLen);

                        outputCtrlt.Sensitivity = Convert.ToInt32(element.Element("property").Element("sens").Value);
                        outputCtrlt.MeterPin = Convert.ToInt32(element.Element("property").Element("MeterPin").Value);
                        
                        topoSt.TopoFileData.VertexArray[posIndex].ProcrAttr = DataPack.ToBytes(outputCtrlt);
                        break;
                    case tagProcerType.emDCA:
                        DCACtrl_t DCACtrlt = new DCACtrl_t(0);

                        DCACtrlt.Mute = Convert.ToByte(element.Element("property").Element("Mute").Value);
                        DCACtrlt.index = Convert.ToInt32(element.Element("property").Element("index").Value);
                        DCACtrlt.type = Convert.ToInt32(element.Element("property").Element("type").Value);
                        DCACtrlt.gainPercent = Convert.ToInt32(element.Element("property").Element("gainPercent").Value);

                        // procID and name are each copied with their own 16-byte cap into separate
                        // fixed buffers.
                        byte[] templist1 = Encoding.Default.GetBytes(element.Element("property").Element("procID").Value);
                        int listLen1 = templist1.Length > 16 ? 16 : templist1.Length;
                        Array.Copy(templist1, DCACtrlt.procID, listLen1);

                        byte[] templist2 = Encoding.Default.GetBytes(element.Element("property").Element("name").Value);
                        int listLen2 = templist2.Length > 16 ? 16 : templist2.Length;
                        Array.Copy(templist2, DCACtrlt.name, listLen2);


                        topoSt.TopoFileData.VertexArray[posIndex].ProcrAttr = DataPack.ToBytes(DCACtrlt);
                        break;
                    case tagProcerType.emGroup:
                        GroupCtrl_t GroupCtrlt = new GroupCtrl_t(0);

                        GroupCtrlt.Mute = Convert.ToByte(element.Element("property").Element("Mute").Value);
                        GroupCtrlt.index = Convert.ToInt32(element.Element("property").Element("index").Value);
                        GroupCtrlt.type = Convert.ToInt32(element.Element("property").Element("type").Value);
                        GroupCtrlt.gainValue = Convert.ToInt32(element.Element("property").Element("gainValue").Value);

                        // Same procID and name handling as the DCA branch above, but into
                        // GroupCtrl_t.
                        byte[] templist11 = Encoding.Default.GetBytes(element.Element("property").Element("procID").Value);
                        int listLen11 = templist11.Length > 16 ? 16 : templist11.Length;
                        Array.Copy(templist11, GroupCtrlt.procID, listLen11);

                        byte[] templist22 = Encoding.Default.GetBytes(element.Element("property").Element("name").Value);
                        int listLen22 = templist22.Length > 16 ? 16 : templist22.Length;
                        Array.Copy(templist22, GroupCtrlt.name, listLen22);


                        topoSt.TopoFileData.VertexArray[posIndex].ProcrAttr = DataPack.ToBytes(GroupCtrlt);
                        break;
                    case tagProcerType.emMixerAux:
                        MixerAux_t MixerAuxt = new MixerAux_t(0);

                        MixerAuxt.TargetId = Convert.ToInt16(element.Element("property").Element("TargetId").Value);
                        MixerAuxt.InNum = Convert.ToInt16(element.Element("property").Element("InNum").Value);
                        MixerAuxt.OutOff = Convert.ToInt16(element.Element("property").Element("OutOff").Value);
                        MixerAuxt.OutEnd = Convert.ToInt16(element.Element("property").Element("OutEnd").Value);
                        // The Gain list fills MixerAuxt.Gain from index 0. InNum, OutOff and
                        // OutEnd are read separately and not checked against the list's length.
                        string strAuxGain = element.Element("property").Element("Gain").Value;
                        string[] gain1 = strAuxGain.Split(',');

                        for (int i = 0; i < gain1.Length; i++) MixerAuxt.Gain[i] = Convert.ToInt16(gain1[i]);

                        topoSt.TopoFileData.VertexArray[posIndex].ProcrAttr = DataPack.ToBytes(MixerAuxt);
                        break;
                    // emHugeMixerAux and any unmatched type set only the common vertex fields
                    // above, leaving ProcrAttr unassigned by this method.
                    case tagProcerType.emHugeMixerAux:
                        break;
                    default:
                        break;

                }
            }


        }
    }
}
