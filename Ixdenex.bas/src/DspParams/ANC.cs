/*
 * Holds the settings of one ANC block as NotifyValue fields and maps part of them to an ANC_t
 * record. InitParam first sets each field's range and some defaults, then hooks eight device-bound
 * settings so that editing any of them turns bypass off. SetParamValue copies every field from
 * another ANC, and Clone builds a fresh instance through the copy constructor. FillAudioStruct and
 * FillParams carry only the settings with a struct index, plus bypass, to and from an ANC_t. The
 * order is fixed: ranges and handlers come first, then values, with ByPass written last.
 */
using System;
using System.ComponentModel;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.Extensions;
using Ixdenex.bas.NetData;
using static Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.bas.DspParams {
    [RelaType(typeof(ANC_t))]
    public class ANC : BaseParam {
        /// <summary>
        /// Indexes 1 to 9 are exactly the values that FillAudioStruct writes: ByPass at 1,
        /// Threshold at 2, the gains at 3 to 5, Speed at 6 and the gap settings at 7 to 9. Fields
        /// with no Compile attribute, such as Gain, Gain_Out and GapStatus, carry no index.
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();
        [Compile(StructFieldIndex = 129)]
        public NotifyValue<bool> Calibrate = new NotifyValue<bool>();
        [Compile(StructFieldIndex = 130)]
        public NotifyValue<bool> FlattenAll = new NotifyValue<bool>();
        [Compile(StructFieldIndex = 128)]
        public NotifyValue<bool> ForeceGap = new NotifyValue<bool>();
        public NotifyValue<uint> InMixerIndex = new NotifyValue<uint>();
        public NotifyValue<short> Gain = new NotifyValue<short>();
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<short> Gain_Max = new NotifyValue<short>();
        [Compile(StructFieldIndex = 4)]
        public NotifyValue<short> Gain_Min = new NotifyValue<short>();
        public NotifyValue<short> Gain_Out = new NotifyValue<short>();
        [Compile(StructFieldIndex = 5)]
        public NotifyValue<short> Gain_Ratio = new NotifyValue<short>();
        [Compile(StructFieldIndex = 9)]
        public NotifyValue<short> Gap_Interval = new NotifyValue<short>();
        [Compile(StructFieldIndex = 7)]
        public NotifyValue<short> Gap_Threshold = new NotifyValue<short>();
        [Compile(StructFieldIndex = 8)]
        public NotifyValue<short> Gap_Time = new NotifyValue<short>();
        public NotifyValue<bool> GapStatus = new NotifyValue<bool>();
        public NotifyValue<short> HighGain = new NotifyValue<short>();
        public NotifyValue<short> LevelSense = new NotifyValue<short>();
        public NotifyValue<short> LowGain = new NotifyValue<short>();
        [Compile(StructFieldIndex = 6)]
        public NotifyValue<short> Speed = new NotifyValue<short>();
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<short> Threshold = new NotifyValue<short>();
        public NotifyValue<short> Update_Interval = new NotifyValue<short>();

        /// <summary>
        /// The parameterless constructor relies on BaseParam() calling InitParam, so ranges,
        /// defaults and handlers are already set when it returns.
        /// </summary>
        public ANC() {
        }

        public override void InitParam() {
            // Threshold accepts -6000 to 1200.
            this.Threshold.Max = 1200;
            this.Threshold.min = -6000;

            this.Gain_Out.Max = 2000;
            this.Gain_Out.Min = -3000;

            this.Gain_Max.Max = 2000;
            this.Gain_Max.Min = -3000;

            this.Gain_Min.Max = 2000;
            this.Gain_Min.Min = -3000;

            this.Gain_Ratio.Max = 200;
            this.Gain_Ratio.Min = 50;
            // The default sits at the Max of 200 set just before it.
            this.Gain_Ratio.Value = this.Gain_Ratio.max;

            this.Speed.Max = 60;
            this.Speed.Min = 1;

            // The Gap_Threshold range lies wholly below zero, from -6000 to -2000. Gap_Time (1 to
            // 2000) and Gap_Interval (1 to 60) both exclude zero.
            this.Gap_Threshold.Max = -2000;
            this.Gap_Threshold.Min = -6000;

            this.Gap_Time.Max = 2000;
            this.Gap_Time.Min = 1;

            this.Gap_Interval.Max = 60;
            this.Gap_Interval.Min = 1;

            this.LevelSense.Max = 2400;
            this.LevelSense.Min = -6000;
            this.LevelSense.Value = -6000;

            // Gain spans -4800 to 3600 and starts at its floor of -4800, the same value FillParams
            // resets it to.
            this.Gain.Max = 36 * 100;
            this.Gain.Min = -48 * 100;
            this.Gain.Value = -48 * 100;

            // HighGain and LowGain span the whole short range, so their bounds never restrict a
            // value.
            this.HighGain.Max = short.MaxValue;
            this.HighGain.Min = short.MinValue;

            this.LowGain.Max = short.MaxValue;
            this.LowGain.Min = short.MinValue;

            // Only the settings that go to the device drop bypass when edited; meters, gains and
            // the status flags do not.
            this.Threshold.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.BypassChanging);
            this.Gain_Max.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.BypassChanging);
            this.Gain_Min.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.BypassChanging);
            this.Gain_Ratio.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.BypassChanging);
            this.Speed.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.BypassChanging);
            this.Gap_Threshold.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.BypassChanging);
            this.Gap_Time.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.BypassChanging);
            this.Gap_Interval.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.BypassChanging);
        }

        /// <summary>
        /// Ignores both the sender and the argument, so a change to any hooked setting clears
        /// bypass in the same way.
        /// </summary>
        private void BypassChanging(object sender, PropertyChangedEventArgs e) {
            this.ByPass.Value = false;
        }

        /// <summary>
        /// InitParam runs again here after the base constructor, so the ranges are set before the
        /// values are copied and the change handlers are attached before SetParamValue runs.
        /// </summary>
        public ANC(ANC param)
            : base(param) {
            this.InitParam();
            this.SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param) {
            // A param that is not an ANC makes tmp null, and the next line then throws
            // NullReferenceException.
            ANC tmp = param as ANC;
            this.Threshold.Value = tmp.Threshold.Value;
            this.Gain_Out.Value = tmp.Gain_Out.Value;
            this.Gain_Max.Value = tmp.Gain_Max.Value;
            this.Gain_Min.Value = tmp.Gain_Min.Value;
            this.Gain_Ratio.Value = tmp.Gain_Ratio.Value;
            this.Speed.Value = tmp.Speed.Value;
            this.Gap_Threshold.Value = tmp.Gap_Threshold.Value;
            this.Gap_Time.Value = tmp.Gap_Time.Value;
            this.Gap_Interval.Value = tmp.Gap_Interval.Value;
            this.Update_Interval.Value = tmp.Update_Interval.Value;
            this.LevelSense.Value = tmp.LevelSense.Value;
            this.LowGain.Value = tmp.LowGain.Value;
            this.HighGain.Value = tmp.HighGain.Value;
            this.Gain.Value = tmp.Gain.Value;
            this.GapStatus.Value = tmp.GapStatus.Value;
            this.FlattenAll.Value = tmp.FlattenAll.Value;
            this.ForeceGap.Value = tmp.ForeceGap.Value;
            this.Calibrate.Value = tmp.Calibrate.Value;
            // ByPass is copied last because the tracked assignments above run BypassChanging and
            // may clear it. Copying it last keeps the source's bypass state.
            this.ByPass.Value = tmp.ByPass.Value;
        }

        /// <summary>
        /// The copy gets its own NotifyValue instances, and its handlers are bound to the copy, so
        /// later edits to either object do not reach the other.
        /// </summary>
        public override object Clone() {
            return new ANC(this);
        }

        /// <summary>
        /// Only the fields with a device counterpart are written; Gain, Gain_Out, LevelSense, the
        /// flags at indexes 128 to 130 and the other view-only values stay on this side.
        /// </summary>
        public override object FillAudioStruct() {
            ANC_t dspStruct = new ANC_t(0);
            dspStruct.Threshold = this.Threshold.Value;
            dspStruct.Gain_Max = this.Gain_Max.Value;
            dspStruct.Gain_Min = this.Gain_Min.Value;
            dspStruct.Gain_Ratio = this.Gain_Ratio.Value;
            dspStruct.Speed = this.Speed.Value;
            dspStruct.Gap_Threshold = this.Gap_Threshold.Value;
            dspStruct.Gap_Time = this.Gap_Time.Value;
            dspStruct.Gap_Interval = this.Gap_Interval.Value;
            // Convert.ToByte writes 1 for true and 0 for false.
            dspStruct.ByPass = Convert.ToByte(this.ByPass.Value);
            return dspStruct;
        }

        public override void FillParams(object Aud_struct) {
            // The unboxing cast throws InvalidCastException if Aud_struct is not an ANC_t.
            ANC_t dspStruct = (ANC_t)Aud_struct;
            this.Threshold.Value = dspStruct.Threshold;
            this.Gain_Max.Value = dspStruct.Gain_Max;
            this.Gain_Min.Value = dspStruct.Gain_Min;
            this.Gain_Ratio.Value = dspStruct.Gain_Ratio;
            // Gain is not part of the device record, so a read from the device resets it to its
            // floor of -4800 rather than keeping a stale level.
            this.Gain.Value = -48 * 100;
            this.Speed.Value = dspStruct.Speed;
            this.Gap_Threshold.Value = dspStruct.Gap_Threshold;
            this.Gap_Time.Value = dspStruct.Gap_Time;
            this.Gap_Interval.Value = dspStruct.Gap_Interval;
            // Bypass is read after the tracked settings for the same reason as in SetParamValue:
            // those assignments clear it.
            this.ByPass.Value = Convert.ToBoolean(dspStruct.ByPass);
        }

    }
}
