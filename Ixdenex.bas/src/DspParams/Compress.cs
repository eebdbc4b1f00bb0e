/*
 * Holds one compressor's settings and two meter readings, and maps the settings to a Compressor_t
 * record. InitParam sets ranges and defaults with bypass on, then hooks five settings so that
 * editing any of them clears bypass. The copy constructor runs InitParam, copies the meters and
 * then calls SetParamValue. FillAudioStruct writes the five settings and a bypass byte, and
 * FillParams reads them back and resets both meters.
 */
using System;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.NetData;
using static Ixdenex.bas.Core.Topo_S;
using System.ComponentModel;

namespace Ixdenex.bas.DspParams {
    [RelaType(typeof(Compressor_t))]
    public class Compress : BaseParam {
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Bypass = new NotifyValue<bool>();
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<ushort> CAttack = new NotifyValue<ushort>();
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<ushort> CDecay = new NotifyValue<ushort>();
        [Compile(StructFieldIndex = 4)]
        public NotifyValue<int> CGain = new NotifyValue<int>();
        [Compile(StructFieldIndex = 6)]
        public NotifyValue<int> CRatio = new NotifyValue<int>();
        [Compile(StructFieldIndex = 5)]
        public NotifyValue<int> CThresHold = new NotifyValue<int>();
        /// <summary>
        /// GR (-3000 to 0) and OutputMeter (-6000 to 2400) have no Compile attribute, and neither
        /// is written to Compressor_t.
        /// </summary>
        public NotifyValue<int> GR = new NotifyValue<int>();
        public NotifyValue<int> OutputMeter = new NotifyValue<int>();

        /// <summary>
        /// BaseParam() runs InitParam, so a new Compress starts with ranges, defaults and handlers
        /// already in place.
        /// </summary>
        public Compress() {
        }

        public override void InitParam() {
            // CAttack and CDecay are ushort values limited to 1 to 1000, and both default to 100.
            CAttack.Max = 1000;
            CAttack.Min = 1;

            CDecay.Max = 1000;
            CDecay.Min = 1;

            // The threshold range is -4800 to 0, so the default of -300 sits inside it.
            CThresHold.Max = 0;
            CThresHold.Min = -48 * 100;

            // CRatio runs from 100 to 2000 and CGain from -2400 to 3000, and CGain defaults to
            // 100.
            CRatio.Max = 20 * 100;
            CRatio.Min = 1 * 100;

            CGain.Max = 30 * 100;
            CGain.Min = -24 * 100;

            GR.Max = 0;
            GR.Min = -30 * 100;
            GR.Value = 0;

            OutputMeter.Max = 24 * 100;
            OutputMeter.Min = -60 * 100;
            OutputMeter.Value = -60 * 100;

            // Bypass is set before the handlers are attached below, so these defaults leave it on.
            // After that, editing any tracked setting turns it off.
            this.Bypass.Value = true;
            this.CAttack.Value = 100;
            this.CDecay.Value = 100;
            this.CThresHold.Value = -3 * 100;
            // A ratio of 100 is the floor, 1:1 in hundredths, so the default gives no compression.
            this.CRatio.Value = 1 * 100;
            this.CGain.Value = 1 * 100;

            this.CAttack.PropertyChanged += new PropertyChangedEventHandler(this.Bypass_PropertyChanging);
            this.CDecay.PropertyChanged += new PropertyChangedEventHandler(this.Bypass_PropertyChanging);
            this.CThresHold.PropertyChanged += new PropertyChangedEventHandler(this.Bypass_PropertyChanging);
            this.CRatio.PropertyChanged += new PropertyChangedEventHandler(this.Bypass_PropertyChanging);
            this.CGain.PropertyChanged += new PropertyChangedEventHandler(this.Bypass_PropertyChanging);
        }

        /// <summary>
        /// Ignores which value changed, so any hooked edit sets Bypass to false.
        /// </summary>
        private void Bypass_PropertyChanging(object sender, PropertyChangedEventArgs e) {
            this.Bypass.Value = false;
        }

        /// <summary>
        /// base(param) copies only the shared BaseParam data and does not run InitParam, so the
        /// copy calls it here to get its own ranges and handlers.
        /// </summary>
        public Compress(Compress param)
            : base(param) {
            this.InitParam();
            // The meter values are copied here because SetParamValue copies only the settings.
            this.GR.Value = param.GR.Value;
            this.OutputMeter.Value = param.OutputMeter.Value;
            this.SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param) {
            // A param that is not a Compress makes tmp null, and the next line then throws
            // NullReferenceException.
            Compress tmp = param as Compress;
            this.CAttack.Value = tmp.CAttack.Value;
            this.CDecay.Value = tmp.CDecay.Value;
            this.CThresHold.Value = tmp.CThresHold.Value;
            this.CRatio.Value = tmp.CRatio.Value;
            this.CGain.Value = tmp.CGain.Value;
            // Bypass is copied last because each earlier tracked assignment clears it.
            this.Bypass.Value = tmp.Bypass.Value;
        }

        public override object Clone() {
            return new Compress(this);
        }

        public override object FillAudioStruct() {
            Compressor_t dspStruct = new Compressor_t(0);
            dspStruct.CAttack = this.CAttack.Value;
            dspStruct.CDecay = this.CDecay.Value;
            dspStruct.CGain = this.CGain.Value;
            dspStruct.CThresHold = this.CThresHold.Value;
            dspStruct.CRatio = this.CRatio.Value;
            // Convert.ToByte writes 1 when bypassed and 0 otherwise.
            dspStruct.ByPass = Convert.ToByte(this.Bypass.Value);
            return dspStruct;
        }

        public override void FillParams(object Aud_struct) {
            // The unboxing cast throws InvalidCastException for any other record type.
            Compressor_t dspStruct = (Compressor_t)Aud_struct;
            this.CAttack.Value = dspStruct.CAttack;
            this.CDecay.Value = dspStruct.CDecay;
            this.CGain.Value = dspStruct.CGain;
            this.CThresHold.Value = dspStruct.CThresHold;
            this.CRatio.Value = dspStruct.CRatio;
            this.OutputMeter.Value = OutputMeter.min;
            // Gain reduction resets to its Max of 0 and the output meter to its floor of -6000,
            // since neither value comes from the device.
            this.GR.Value = GR.max;
            this.Bypass.Value = Convert.ToBoolean(dspStruct.ByPass);
        }
    }
}
