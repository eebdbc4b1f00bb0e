/*
 * Models an automatic mixer block, with per-channel settings in ChanAutoMixer_t and mixer-wide
 * settings in AutoMixer, and translates them to and from the AutoMixer_t structure. InitParam
 * builds one channel entry per ChanCount, sets value ranges and wires change handlers that keep
 * ByPass true exactly when no channel has AutoMix on. FillAudioStruct packs the model into the
 * structure and FillParams reads one back. The copy constructor, SetParamValue and Clone duplicate
 * a block. ChanCount must be set before InitParam, since the channel list is sized from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixdenex.bas.NetData;
using System.ComponentModel;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.Extensions;
using static Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.bas.DspParams {
    [RelaType(typeof(AutoMixer_t))]
    public class ChanAutoMixer_t : NotifyData {
        [Compile(StructFieldIndex = 6)]
        public NotifyValue<bool> AutoMix = new NotifyValue<bool>();
        [Compile(StructFieldIndex = 9)]
        public NotifyValue<short> Gain = new NotifyValue<short>();
        public NotifyValue<int> MixGainMeter = new NotifyValue<int>();
        public NotifyValue<int> MixInMeter = new NotifyValue<int>();
        [Compile(StructFieldIndex = 7)]
        public NotifyValue<bool> Mute = new NotifyValue<bool>();
        [Compile(StructFieldIndex = 8)]
        public NotifyValue<short> Priority = new NotifyValue<short>();

        public ChanAutoMixer_t() {
        }

        /// <summary>
        /// Copies all six channel values, including both meter readings, onto this instance's
        /// existing NotifyValue objects, so handlers subscribed to them stay attached.
        /// </summary>
        public void SetParamValue(ChanAutoMixer_t param) {
            this.Priority.Value = param.Priority.Value;
            this.Gain.Value = param.Gain.Value;
            this.AutoMix.Value = param.AutoMix.Value;
            this.Mute.Value = param.Mute.Value;
            this.MixInMeter.Value = param.MixInMeter.Value;
            this.MixGainMeter.Value = param.MixGainMeter.Value;
        }
    }

    [RelaType(typeof(AutoMixer_t))]
    public class AutoMixer : BaseParam {
        public int AutoChnnNum;
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();
        public NotifyValue<uint> ChanCount = new NotifyValue<uint>();
        [Compile]
        public List<ChanAutoMixer_t> ChanList = new List<ChanAutoMixer_t>();
        [Compile(StructFieldIndex = 5)]
        public NotifyValue<int> GainOut = new NotifyValue<int>();
        public NotifyValue<uint> InMixerIndex = new NotifyValue<uint>();
        public NotifyValue<bool> Mute = new NotifyValue<bool>();
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<int> Response = new NotifyValue<int>();
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<int> Slope = new NotifyValue<int>();
        [Compile(StructFieldIndex = 10)]
        public NotifyValue<short> Nom = new NotifyValue<short>(0, 16);

        public AutoMixer() {
        }

        protected override List<NotifyValueInfo> GetAllCompileFiledInfo() {
            return base.GetAllCompileFiledInfo();
        }

        /// <summary>
        /// Called by the BaseParam default constructor, when ChanCount is still 0 and the list
        /// comes out empty. It is called again by the copy constructor after ChanCount is copied.
        /// The GainOut range is -7200 to 1200, written as -72 and 12 times 100.
        /// </summary>
        public override void InitParam() {
            InitChanList();
            this.ByPass.Value = false;
            this.Mute.Value = false;
            this.Slope.Max = 300;
            this.Slope.Min = 100;
            this.Response.Max = 5000;
            this.Response.Min = 5;
            this.GainOut.Max = 12 * 100;
            this.GainOut.Min = -72 * 100;
            // Any change to these mixer values, or to the channel values wired in InitChanList,
            // reruns the ByPass recomputation.
            this.Mute.PropertyChanged += new PropertyChangedEventHandler(this.Bypass_PropertyChanging);
            this.Slope.PropertyChanged += new PropertyChangedEventHandler(this.Bypass_PropertyChanging);
            this.Response.PropertyChanged += new PropertyChangedEventHandler(this.Bypass_PropertyChanging);
            this.GainOut.PropertyChanged += new PropertyChangedEventHandler(this.Bypass_PropertyChanging);
        }

        /// <summary>
        /// Sets ByPass to true only when no channel has AutoMix on; for example channels with
        /// AutoMix false, true, false give ByPass false, and an empty ChanList gives ByPass true.
        /// </summary>
        private void Bypass_PropertyChanging(object sender, PropertyChangedEventArgs e) {
            bool automix = false;
            foreach(var item in this.ChanList) {
                if(item.AutoMix.Value) automix = true;
            }
            this.ByPass.Value = !automix;
        }

        private void InitChanList() {
            this.ChanList = new List<ChanAutoMixer_t>();

            for(int i = 0; i < this.ChanCount.Value; i++) {
                ChanAutoMixer_t model = new ChanAutoMixer_t();
                model.Priority.Max = 10;
                model.Priority.Min = 0;
                model.Gain.Max = 12 * 100;
                model.Gain.Min = -72 * 100;
                model.MixInMeter.Max = 2400;
                model.MixInMeter.Min = -6000;
                // Meters start at the bottom of their ranges, -6000 for input and -4800 for gain,
                // the same floors FillParams resets them to.
                model.MixInMeter.Value = -6000;
                model.MixGainMeter.Max = 0;
                model.MixGainMeter.Min = -48 * 100;
                model.MixGainMeter.Value = -48 * 100;
                model.Priority.PropertyChanged += new PropertyChangedEventHandler(this.Bypass_PropertyChanging);
                model.Gain.PropertyChanged += new PropertyChangedEventHandler(this.Bypass_PropertyChanging);
                model.AutoMix.PropertyChanged += new PropertyChangedEventHandler(this.Bypass_PropertyChanging);
                model.Mute.PropertyChanged += new PropertyChangedEventHandler(this.Bypass_PropertyChanging);

                this.ChanList.Add(model);
            }
        }

        /// <summary>
        /// ChanCount is copied first because InitParam sizes ChanList from it and SetParamValue
        /// walks that list; the protected base copy constructor does not call InitParam, so it is
        /// called here.
        /// </summary>
        public AutoMixer(AutoMixer param)
            : base(param) {
            this.ChanCount.Value = param.ChanCount.Value;
            this.AutoChnnNum = param.AutoChnnNum;
            this.InitParam();
            this.SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param) {
            AutoMixer tmp = param as AutoMixer;
            this.Mute.Value = tmp.Mute.Value;
            this.Slope.Value = tmp.Slope.Value;
            this.Response.Value = tmp.Response.Value;
            this.GainOut.Value = tmp.GainOut.Value;
            // tmp.ChanList is indexed up to this list's count, so the source needs at least as
            // many channels.
            for(int i = 0; i < this.ChanList.Count; i++) {
                this.ChanList[i].SetParamValue(tmp.ChanList[i]);
            }
            // Assigned after the channels, so the copied ByPass stands even if handlers recomputed
            // it during the channel copies.
            this.ByPass.Value = tmp.ByPass.Value;
            this.Nom.Value = tmp.Nom.Value;
        }

        public override object Clone() {
            return new AutoMixer(this);
        }

        public override object FillAudioStruct() {
            AutoMixer_t dspStruct = new AutoMixer_t(0) {
                Slope = this.Slope.Value,
                Response = this.Response.Value,
                GainOut = this.GainOut.Value,
            };
            // Copying stops at the shorter of ChanList and the structure's Gain array; channels
            // beyond it are not sent.
            for(int i = 0; i < this.ChanList.Count && i < dspStruct.Gain.Length; i++) {
                dspStruct.Gain[i] = this.ChanList[i].Gain.Value;
                dspStruct.Priority[i] = this.ChanList[i].Priority.Value;
            }
            dspStruct.Nom = this.Nom.Value;
            // Mute and AutoMix flags are packed with one entry per channel in list order;
            // FillParams reads them back per index with UintGetBitValue.
            dspStruct.Mute = MyConvert.BoolArrayToUInt(this.ChanList.Select(c => c.Mute.Value).ToArray());
            dspStruct.Automix = MyConvert.BoolArrayToUInt(this.ChanList.Select(c => c.AutoMix.Value).ToArray());
            // true becomes 1 and false becomes 0.
            dspStruct.ByPass = Convert.ToByte(this.ByPass.Value);
            return dspStruct;
        }

        public override void FillParams(object Aud_struct) {
            AutoMixer_t dspStruct = (AutoMixer_t)Aud_struct;
            this.Slope.Value = dspStruct.Slope;
            this.Response.Value = dspStruct.Response;
            this.GainOut.Value = dspStruct.GainOut;
            for(int i = 0; i < this.ChanList.Count && i < dspStruct.Gain.Length; i++) {
                this.ChanList[i].Gain.Value = dspStruct.Gain[i];
                this.ChanList[i].Priority.Value = dspStruct.Priority[i];
                this.ChanList[i].AutoMix.Value = dspStruct.Automix.UintGetBitValue(i);
                this.ChanList[i].Mute.Value = dspStruct.Mute.UintGetBitValue(i);
                // Meter readings are not in the structure, so both meters are reset to their range
                // floors.
                this.ChanList[i].MixGainMeter.Value = this.ChanList[i].MixGainMeter.min;
                this.ChanList[i].MixInMeter.Value = this.ChanList[i].MixInMeter.min;
            }
            // Read after the channel flags, so the structure's ByPass replaces any value
            // recomputed from AutoMix changes.
            this.ByPass.Value = Convert.ToBoolean(dspStruct.ByPass);
            this.Nom.Value = dspStruct.Nom;
        }
    }
}
