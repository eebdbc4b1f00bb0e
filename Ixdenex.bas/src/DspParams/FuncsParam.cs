/*
 * Models the settings of six audio processing blocks: a delay, a ducker, a graphic equaliser, a
 * parametric equaliser, an expander and a single filter band. Each model holds bounded NotifyValue
 * fields and converts to and from a fixed struct through FillAudioStruct and FillParams. Cloning
 * always runs the copy constructor, which calls InitParam to set limits, defaults and change
 * handlers before SetParamValue copies the source. Change handlers clear a bypass flag whenever a
 * setting is edited, so every copy routine writes the bypass flag last. Delay also keeps three
 * linked representations of its delay time in step through guarded handlers.
 */
using static Ixdenex.bas.Core.Topo_S;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.NetData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// Holds the delay as MSec plus USec, as the combined TotalUSec count and as TotalMeter; only
    /// the three fields with a StructFieldIndex reach Delay_t.
    /// </summary>
    [RelaType(typeof(Delay_t))]
    public class Delay : BaseParam
    {
        /// <summary>
        /// Set to false by the handler attached to MSec and Meter, so editing either of those
        /// re-enables the block.
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();
        public NotifyValue<bool> Invert = new NotifyValue<bool>();
        public NotifyValue<Int16> Meter = new NotifyValue<Int16>();
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<UInt16> MSec = new NotifyValue<UInt16>();
        public NotifyValue<Int16> Temperature = new NotifyValue<Int16>();
        public NotifyValue<Single> TotalMeter = new NotifyValue<Single>();
        /// <summary>
        /// Combined count built as MSec * 100 + USec / 10; for example, MSec 12 and USec 340 give
        /// 1200 + 34 = 1234.
        /// </summary>
        public NotifyValue<UInt32> TotalUSec = new NotifyValue<UInt32>();
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<UInt16> USec = new NotifyValue<UInt16>();
        /// <summary>
        /// Starts at 2000000; the limits of MSec, TotalUSec and TotalMeter are derived from it. A
        /// zero read from a source is replaced by this default.
        /// </summary>
        public NotifyValue<UInt32> MaxMSec = new NotifyValue<uint>(2000000);

        public Delay() { }

        public override void InitParam()
        {
            MSec.Min = 0;
            MaxMSec.Max = 2000000;
            // 2000000 / 1000 gives an MSec limit of 2000.
            MSec.Max = (ushort)(MaxMSec.Value / 1000);
            MSec.Value = 0;
            USec.Min = 0;
            USec.Max = 999;
            USec.Value = 0;
            Meter.Max = 680;
            Meter.Min = 0;
            Meter.Value = 0;
            Temperature.Max = 1000;
            Temperature.Min = -200;
            Temperature.Value = 20;
            TotalUSec.Min = 0;
            TotalUSec.Max = 200000;
            TotalUSec.Value = (uint)(MSec.Value * 100u + USec.Value / 10u);
            TotalMeter.Min = 0;
            TotalMeter.Max = 6800000;
            // TotalMeter is always TotalUSec times 34, so 1234 becomes 41956.
            TotalMeter.Value = TotalUSec.Value * 34f;

            // Each MSec, Meter, USec and TotalUSec handler is removed before it is added, so
            // calling InitParam again does not subscribe those handlers twice.
            MSec.PropertyChanged -= MSec_PropertyChanged;
            Meter.PropertyChanged -= Meter_PropertyChanged;
            MSec.PropertyChanged -= Bypass_PropertyChanging;
            Meter.PropertyChanged -= Bypass_PropertyChanging;
            USec.PropertyChanged -= USec_Changed;
            MSec.PropertyChanged -= MSec_Changed;
            TotalUSec.PropertyChanged -= TotalUSec_Changed;
            MSec.PropertyChanged += MSec_PropertyChanged;
            Meter.PropertyChanged += Meter_PropertyChanged;
            // MSec and Meter each have a second handler that clears ByPass.
            MSec.PropertyChanged += Bypass_PropertyChanging;
            Meter.PropertyChanged += Bypass_PropertyChanging;
            USec.PropertyChanged += USec_Changed;
            MSec.PropertyChanged += MSec_Changed;
            TotalUSec.PropertyChanged += TotalUSec_Changed;
            // Closes the loop: TotalMeter edits feed back into TotalUSec, which then feeds MSec
            // and USec.
            TotalMeter.PropertyChanged += TotalMeter_Changed;
        }

        /// <summary>
        /// Rebuilds TotalUSec from the split fields unless TotalUSec_Changed is the one writing
        /// them.
        /// </summary>
        private void USec_Changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (!isChange)
            {
                TotalUSec.Value = (uint)(MSec.Value * 100u + USec.Value / 10u);
            }
        }

        private void MSec_Changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (!isChange)
            {
                TotalUSec.Value = (uint)(MSec.Value * 100u + USec.Value / 10u);
            }
        }

        private void TotalUSec_Changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Guards the next two writes. Without it, MSec_Changed would rebuild TotalUSec from
            // the new MSec and the old USec before USec is updated.
            isChange = true;
            MSec.Value = (UInt16)(TotalUSec.Value / 100);
            // Splits the count back apart: 1234 gives MSec 12 and USec 34 * 10 = 340. A USec of
            // 345 entered earlier therefore comes back as 340.
            USec.Value = (UInt16)(TotalUSec.Value % 100 * 10);
            isChange = false;
            // When the change came from TotalMeter, the distance the user typed is left as is and
            // is not recomputed from the truncated count.
            if (this.isMeterChange)
            {
            }
            else
            {
                TotalMeter.Value = TotalUSec.Value * 34f;

            }
        }

        /// <summary>
        /// isChange blocks the split-to-total handlers, and isMeterChange blocks the total-to-meter
        /// write while the opposite direction is running.
        /// </summary>
        private bool isChange = false, isMeterChange = false;

        /// <summary>
        /// Converts the distance back to a count by integer truncation; 100 / 34 is 2.94, which
        /// becomes 2. With isMeterChange set, TotalMeter then stays 100 instead of being rewritten
        /// to 68.
        /// </summary>
        private void TotalMeter_Changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            isMeterChange = true;
            TotalUSec.Value = (uint)(TotalMeter.Value / 34f);
            isMeterChange = false;
        }

        /// <summary>
        /// Any edit to MSec or Meter switches bypass off.
        /// </summary>
        void Bypass_PropertyChanging(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.ByPass.Value = false;
        }

        private void Meter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {

        }

        private void MSec_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {

        }

        /// <summary>
        /// InitParam runs first, so limits and handlers exist before the source values are copied
        /// in.
        /// </summary>
        public Delay(Delay param)
            : base(param)
        {
            InitParam();
            this.SetParamValue(param);
        }
        /// <summary>
        /// The `as` cast leaves p null for anything that is not a Delay, so the first member access
        /// throws NullReferenceException.
        /// </summary>
        public override void SetParamValue(BaseParam param)
        {
            Delay p = param as Delay;
            this.Invert.Value = p.Invert.Value;
            // Limits are set before values. For example, MaxMSec 1000000 gives a TotalUSec limit
            // of 100000, a TotalMeter limit of 3400000 and an MSec limit of 1000.
            MaxMSec.Value = p.MaxMSec.Value == 0 ? 2000000 : p.MaxMSec.Value;
            TotalUSec.Max = (MaxMSec.Value / 10);
            TotalMeter.Max = (uint)TotalUSec.Max * 34u;
            MSec.Max = (UInt16)(MaxMSec.Value / 1000);
            // Each of these two writes fires its handler, which rebuilds TotalUSec and, through
            // it, TotalMeter.
            MSec.Value = p.MSec.Value;
            USec.Value = p.USec.Value;
            this.Temperature.Value = p.Temperature.Value;
            this.Meter.Value = p.Meter.Value;
            // Copied last because the MSec and Meter writes above clear ByPass through their
            // handlers.
            this.ByPass.Value = p.ByPass.Value;
        }
        public override object Clone()
        {
            return new Delay(this);
        }
        /// <summary>
        /// Writes only MSec, USec and ByPass; the other fields have no place in Delay_t.
        /// </summary>
        public override object FillAudioStruct()
        {
            Delay_t pp = new Delay_t()
            {
                MSec = (UInt16)MSec.Value,
                USec = (UInt16)USec.Value,
                ByPass = System.Convert.ToByte(ByPass.Value)
            };
            return pp;
        }
        public override void FillParams(object Aud_struct)
        {
            Ixdenex.bas.Core.Topo_S.Delay_t st = (Ixdenex.bas.Core.Topo_S.Delay_t)Aud_struct;
            // Uses the same zero-means-default rule and the same limit derivation as
            // SetParamValue.
            MaxMSec.Value = st.MaxMSec == 0 ? 2000000 : st.MaxMSec;
            TotalUSec.Max = (MaxMSec.Value / 10);
            TotalMeter.Max = (uint)TotalUSec.Max * 34u;
            MSec.Max = (UInt16)(MaxMSec.Value / 1000);
            MSec.Value = st.MSec;
            USec.Value = st.USec;
            // Any nonzero byte becomes true. ByPass is assigned after MSec so that it is not
            // cleared again by the MSec handler.
            ByPass.Value = System.Convert.ToBoolean(st.ByPass);
        }
    }

    /// <summary>
    /// Holds the ducker settings; the StructFieldIndex values give the order of the fields that
    /// reach Ducker_t.
    /// </summary>
    [RelaType(typeof(Ducker_t))]
    public class Ducker : BaseParam
    {
        [Compile(StructFieldIndex = 4)]
        public NotifyValue<UInt16> AttackTime = new NotifyValue<UInt16>();
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<Boolean> Bypass = new NotifyValue<Boolean>();
        [Compile(StructFieldIndex = 7)]
        public NotifyValue<Int32> Depth = new NotifyValue<Int32>();
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<Int16> Gain = new NotifyValue<Int16>();
        [Compile(StructFieldIndex = 5)]
        public NotifyValue<UInt16> HoldTime = new NotifyValue<UInt16>();
        public NotifyValue<UInt32> InMixerIndex = new NotifyValue<UInt32>();
        public NotifyValue<Int32> Reduction = new NotifyValue<Int32>();
        [Compile(StructFieldIndex = 6)]
        public NotifyValue<UInt16> ReleaseTime = new NotifyValue<UInt16>();
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<Int16> ThresHold = new NotifyValue<Int16>();

        public Ducker() { }

        /// <summary>
        /// Bypass starts true. The handlers are attached only after the defaults are set, so
        /// setting the defaults does not switch bypass off.
        /// </summary>
        public override void InitParam()
        {
            Bypass.Value = true;
            Gain.Max = 1200;
            Gain.Min = -7200;
            Gain.Value = 0;
            AttackTime.Value = 20;
            HoldTime.Value = 1000;
            ReleaseTime.Value = 1000;
            Depth.Value = 20;
            ThresHold.Value = -4500;
            ThresHold.Min = -6000;
            ThresHold.Max = 0;
            Depth.Min = 0;
            Depth.Max = 9600;
            AttackTime.Min = (ushort)10;
            AttackTime.Max = (ushort)500;
            HoldTime.Min = (ushort)10;
            HoldTime.Max = (ushort)10000;
            ReleaseTime.Min = (ushort)10;
            // 60 * 1000 = 60000, which still fits in a UInt16.
            ReleaseTime.Max = (ushort)60 * 1000;
            Reduction.Min = -6000;
            Reduction.Max = 0;
            Reduction.Value = 0;

            // Gain, Reduction and InMixerIndex have no such handler, so changing them leaves
            // Bypass unchanged.
            AttackTime.PropertyChanged += BypassChanging;
            HoldTime.PropertyChanged += BypassChanging;
            ReleaseTime.PropertyChanged += BypassChanging;
            Depth.PropertyChanged += BypassChanging;
            ThresHold.PropertyChanged += BypassChanging;
        }
        private void BypassChanging(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            Bypass.Value = false;
        }

        /// <summary>
        /// Same order as the other copy constructors: limits and handlers first, then the copy.
        /// </summary>
        public Ducker(Ducker param)
            : base(param)
        {
            InitParam();
            this.SetParamValue(param);
        }
        /// <summary>
        /// Bypass is copied last because the timing, threshold and depth writes above each clear
        /// it.
        /// </summary>
        public override void SetParamValue(BaseParam param)
        {
            Ducker p = param as Ducker;
            this.Gain.Value = p.Gain.Value;
            AttackTime.Value = p.AttackTime.Value;
            HoldTime.Value = p.HoldTime.Value;
            ReleaseTime.Value = p.ReleaseTime.Value;
            ThresHold.Value = p.ThresHold.Value;
            Depth.Value = p.Depth.Value;
            Reduction.Value = p.Reduction.Value;
            Bypass.Value = p.Bypass.Value;
        }
        public override object Clone()
        {
            return new Ducker(this);
        }
        /// <summary>
        /// Reduction and InMixerIndex are not written; they stay on the model only.
        /// </summary>
        public override object FillAudioStruct()
        {
            Ducker_t pp = new Ducker_t()
            {
                Gain = (Int16)this.Gain.Value,
                ThresHold = (Int16)ThresHold.Value,
                AttackTime = (UInt16)AttackTime.Value,
                HoldTime = (UInt16)HoldTime.Value,
                ReleaseTime = (UInt16)ReleaseTime.Value,
                Depth = (Int32)Depth.Value,
                ByPass = System.Convert.ToByte(Bypass.Value)
            };
            return pp;
        }
        /// <summary>
        /// As in SetParamValue, Bypass is restored last so the handler writes before it cannot
        /// override the stored flag.
        /// </summary>
        public override void FillParams(object Aud_struct)
        {
            Ducker_t st = (Ducker_t)Aud_struct;
            this.Gain.Value = st.Gain;
            ThresHold.Value = st.ThresHold;
            AttackTime.Value = st.AttackTime;
            HoldTime.Value = st.HoldTime;
            ReleaseTime.Value = st.ReleaseTime;
            Depth.Value = st.Depth;
            Bypass.Value = System.Convert.ToBoolean(st.ByPass);
        }
    }

    /// <summary>
    /// Graphic equaliser with one gain per band; the number of bands comes from SectionNum.
    /// </summary>
    [RelaType(typeof(GraphicEqualizer_t))]
    public class Equalizer_G : BaseParam
    {
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<Int32> Bandwidth = new NotifyValue<Int32>();
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<Boolean> ByPassAll = new NotifyValue<Boolean>();
        public NotifyValue<bool> FlattenAll = new NotifyValue<bool>();
        [Compile(StructFieldIndex = 2)]
        public List<NotifyValue<Int32>> GEQGain = new List<NotifyValue<Int32>>();
        [NonSerialized]
        public NotifyValue<Int32> SectionNum = new NotifyValue<Int32>();

        public Equalizer_G() { }

        /// <summary>
        /// Builds SectionNum.Value bands, so SectionNum must be set before this call. A SectionNum
        /// of 0 gives an empty list.
        /// </summary>
        public override void InitParam()
        {
            Bandwidth.Max = 400;
            Bandwidth.Min = 0;
            Bandwidth.Value = 1;

            // Replaces the whole list, so the previous band objects and their handlers are dropped
            // from this model.
            GEQGain = new List<NotifyValue<Int32>>();
            ByPassAll.Value = false;

            for (int i = 0; i < SectionNum.Value; i++)
            {
                GEQGain.Add(new NotifyValue<Int32>());
                GEQGain[i].Max = 1500;
                GEQGain[i].Min = -1500;
                // Any band gain edit clears ByPassAll; Bandwidth and FlattenAll do not.
                GEQGain[i].PropertyChanged += Bypass_PropertyChanging;
            }
        }

        void Bypass_PropertyChanging(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.ByPassAll.Value = false;
        }

        /// <summary>
        /// SectionNum is copied before InitParam so the new list has as many bands as the source.
        /// </summary>
        public Equalizer_G(Equalizer_G param)
            : base(param)
        {
            SectionNum.Value = param.SectionNum.Value;
            InitParam();
            this.SetParamValue(param);
        }
        /// <summary>
        /// Loops over this model's band count and indexes the source with it, so the source must
        /// have at least as many bands or ArgumentOutOfRangeException is thrown.
        /// </summary>
        public override void SetParamValue(BaseParam param)
        {
            Equalizer_G p = param as Equalizer_G;
            this.Bandwidth.Value = p.Bandwidth.Value;
            this.FlattenAll.Value = p.FlattenAll.Value;
            for (int i = 0; i < GEQGain.Count; i++)
                GEQGain[i].Value = p.GEQGain[i].Value;
            // ByPassAll is copied last because the band gain writes clear it.
            this.ByPassAll.Value = p.ByPassAll.Value;
        }
        public override object Clone()
        {
            return new Equalizer_G(this);
        }
        /// <summary>
        /// Convert.ToByte throws OverflowException if SectionNum lies outside 0 to 255.
        /// </summary>
        public override object FillAudioStruct()
        {
            GraphicEqualizer_t st = new GraphicEqualizer_t(0)
            {
                GEQSectionNum = System.Convert.ToByte(SectionNum.Value)
            };

            st.Bandwidth = (ushort)Bandwidth.Value;
            int[] pGeqGain = this.GEQGain.ConvertAll(p => p.Value).ToArray();
            // Array.Copy throws ArgumentException if st.GEQGain holds fewer elements than there
            // are bands.
            Array.Copy(pGeqGain, st.GEQGain, pGeqGain.Length);
            st.ByPassAll = System.Convert.ToByte(this.ByPassAll.Value);
            return st;

        }
        /// <summary>
        /// SectionNum is updated here, but the band list is not rebuilt, so the loop uses the
        /// current number of bands.
        /// </summary>
        public override void FillParams(object Aud_struct)
        {
            GraphicEqualizer_t st = (GraphicEqualizer_t)Aud_struct;
            this.SectionNum.Value = System.Convert.ToInt32(st.GEQSectionNum);
            for (int i = 0; i < GEQGain.Count; i++)
                GEQGain[i].Value = st.GEQGain[i];
            this.ByPassAll.Value = System.Convert.ToBoolean(st.ByPassAll);
            this.Bandwidth.Value = st.Bandwidth;
        }
    }

    /// <summary>
    /// Parametric equaliser made of Filter bands; SectionNum is limited to 1 through 10.
    /// </summary>
    [RelaType(typeof(ParamEqualizer_t))]
    public class Equalizer_P : BaseParam
    {
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> ByPassAll = new NotifyValue<bool>();
        [Compile]
        public List<Filter> EQFilter = new List<Filter>();
        public NotifyValue<bool> FlattenAll = new NotifyValue<bool>();
        public NotifyValue<int> SectionNum = new NotifyValue<int>();

        public Equalizer_P() { }

        /// <summary>
        /// Creates SectionNum.Value bands and subscribes to each band's AllBypassChanging, so
        /// enabling or editing any band clears ByPassAll.
        /// </summary>
        public override void InitParam()
        {
            ByPassAll.Value = false;
            SectionNum.Max = 10;
            SectionNum.Min = 1;
            EQFilter = new List<Filter>();

            for (int i = 0; i < SectionNum.Value; i++)
            {
                var fp = new Filter();
                fp.AllBypassChanging += FP_AllBypassChanging;
                EQFilter.Add(fp);
            }
        }

        private void FP_AllBypassChanging(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.ByPassAll.Value = false;
        }




        /// <summary>
        /// SectionNum is copied first so that InitParam creates as many bands as the source has.
        /// </summary>
        public Equalizer_P(Equalizer_P param)
            : base(param)
        {
            SectionNum.Value = param.SectionNum.Value;
            InitParam();
            this.SetParamValue(param);
        }
        /// <summary>
        /// Each band copy can raise AllBypassChanging, so ByPassAll is restored only after all
        /// bands are copied.
        /// </summary>
        public override void SetParamValue(BaseParam param)
        {
            Equalizer_P p = param as Equalizer_P;
            this.FlattenAll.Value = p.FlattenAll.Value;
            for (int i = 0; i < EQFilter.Count; i++)
                EQFilter[i].SetParamValue(p.EQFilter[i]);
            this.ByPassAll.Value = p.ByPassAll.Value;
        }
        public override object Clone()
        {
            return new Equalizer_P(this);
        }

        /// <summary>
        /// Keys the base list by each entry's NotifyValue instance. ToDictionary throws
        /// ArgumentException on a duplicate key, and the indexer throws KeyNotFoundException if a
        /// band's value is not in the base list.
        /// </summary>
        protected override List<NotifyValueInfo> GetAllCompileFiledInfo()
        {
            var infos = base.GetAllCompileFiledInfo();
            //设置编译器编码字段编号,这样编译器编译的时候就知道如何获取他所存储的值
            var infoDict = infos.ToDictionary(info => info.Value);
            // Every band receives the same five indexes. Bands are told apart only by the
            // NotifyValue instances used as keys.
            foreach (var item in EQFilter)
            {
                //先设置每段滤波器的参数
                infoDict[item.Freq].FieldInfo.FieldIndex = 10;  //freq
                infoDict[item.Gain].FieldInfo.FieldIndex = 11;  //level
                infoDict[item.QValue].FieldInfo.FieldIndex = 12;  //Qfactor
                infoDict[item.ByPass].FieldInfo.FieldIndex = 8;  //bypass
                infoDict[item.SubType].FieldInfo.FieldIndex = 9;  //subType

            }
            var newinfos = infoDict.Values.ToList();
            return newinfos;
        }

        /// <summary>
        /// Each band's Filter_Info_t goes into the slot with the same position, so st.PEQFilter
        /// needs at least EQFilter.Count slots.
        /// </summary>
        public override object FillAudioStruct()
        {
            ParamEqualizer_t st = new ParamEqualizer_t(1)
            {
                PEQSectionNum = System.Convert.ToByte(SectionNum.Value)
            };
            for (int i = 0; i < EQFilter.Count; i++)
                st.PEQFilter[i] = (Filter_Info_t)EQFilter[i].FillAudioStruct();//转为音频结构体
            st.ByPassAll = System.Convert.ToByte(this.ByPassAll.Value);
            return st;

        }
        /// <summary>
        /// The loop bound comes from the struct's section count, not from EQFilter.Count. EQFilter
        /// must already hold that many bands, or ArgumentOutOfRangeException is thrown.
        /// </summary>
        public override void FillParams(object Aud_struct)
        {
            ParamEqualizer_t st = (ParamEqualizer_t)Aud_struct;
            SectionNum.Value = System.Convert.ToInt32(st.PEQSectionNum);

            for (int i = 0; i < SectionNum.Value; i++)
            {
                EQFilter[i].FillParams(st.PEQFilter[i]);
            }

            this.ByPassAll.Value = System.Convert.ToBoolean(st.ByPassAll);
        }

    }

    /// <summary>
    /// Expander settings; GR is kept on the model and is never written to Expander_t.
    /// </summary>
    [Serializable]
    [RelaType(typeof(Expander_t))]
    public class Expander : BaseParam
    {
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<Boolean> Bypass = new NotifyValue<Boolean>();
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<UInt16> EAttack = new NotifyValue<UInt16>();
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<UInt16> EDecay = new NotifyValue<UInt16>();
        public NotifyValue<UInt16> EHold = new NotifyValue<UInt16>();
        [Compile(StructFieldIndex = 4)]
        public NotifyValue<Int32> ERatio = new NotifyValue<Int32>();
        [Compile(StructFieldIndex = 6)]
        public NotifyValue<Int32> EThresHold = new NotifyValue<Int32>();
        public NotifyValue<Int32> GR = new NotifyValue<Int32>();

        public Expander() { }

        /// <summary>
        /// Limits are set before the defaults. Bypass is set to true before the handlers are
        /// attached, so the defaults leave it on.
        /// </summary>
        public override void InitParam()
        {
            EAttack.Max = 1000;
            EAttack.Min = 1;
            EDecay.Max = 1000;
            EDecay.Min = 1;
            EHold.Max = 1000;
            EHold.Min = 1;
            EThresHold.Max = 0;
            EThresHold.Min = -7200;
            ERatio.Max = 2000;
            ERatio.Min = 100;
            GR.Max = 0;
            GR.Min = -3000;
            GR.Value = 0;
            EDecay.Value = 100;
            EHold.Value = 100;
            EAttack.Value = 100;
            EThresHold.Value = -30;
            ERatio.Value = 100;
            Bypass.Value = true;
            EAttack.PropertyChanged += Bypass_PropertyChanging;
            EDecay.PropertyChanged += Bypass_PropertyChanging;
            EHold.PropertyChanged += Bypass_PropertyChanging;
            EThresHold.PropertyChanged += Bypass_PropertyChanging;
            // Editing attack, decay, hold, threshold or ratio switches bypass off; GR has no
            // handler.
            ERatio.PropertyChanged += Bypass_PropertyChanging;
        }

        void Bypass_PropertyChanging(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.Bypass.Value = false;
        }

        /// <summary>
        /// GR is copied here because SetParamValue does not copy it.
        /// </summary>
        public Expander(Expander param)
            : base(param)
        {
            InitParam();
            GR.Value = param.GR.Value;
            this.SetParamValue(param);
        }
        public override void SetParamValue(BaseParam param)
        {
            Expander p = param as Expander;
            this.EDecay.Value = p.EDecay.Value;
            EHold.Value = p.EHold.Value;
            EAttack.Value = p.EAttack.Value;
            EThresHold.Value = p.EThresHold.Value;
            ERatio.Value = p.ERatio.Value;
            // Copied last so the handler writes above cannot change it.
            Bypass.Value = p.Bypass.Value;
        }
        public override object Clone()
        {
            return new Expander(this);
        }
        public override object FillAudioStruct()
        {
            // EHold is written to the struct even though it has no StructFieldIndex.
            Expander_t pp = new Expander_t(0)
            {
                EAttack = (UInt16)EAttack.Value,
                EDecay = (UInt16)EDecay.Value,
                EHold = (UInt16)EHold.Value,
                ERatio = (Int32)ERatio.Value,
                EThresHold = (Int32)EThresHold.Value,
                ByPass = System.Convert.ToByte(Bypass.Value)
            };
            return pp;
        }
        public override void FillParams(object Aud_struct)
        {
            Expander_t st = (Expander_t)Aud_struct;
            EAttack.Value = st.EAttack;
            EDecay.Value = st.EDecay;
            EHold.Value = st.EHold;
            ERatio.Value = st.ERatio;
            EThresHold.Value = st.EThresHold;
            // GR is not read from the struct; it is reset from GR.max.
            GR.Value = GR.max;
            Bypass.Value = System.Convert.ToBoolean(st.ByPass);
        }
    }

    /// <summary>
    /// One filter band, used as an element of Equalizer_P; it reports bypass changes to its owner
    /// through AllBypassChanging.
    /// </summary>
    [Serializable]
    public class Filter : BaseParam
    {
        [Compile]
        public NotifyValue<Boolean> ByPass = new NotifyValue<Boolean>();
        [Compile]
        public NotifyValue<UInt16> Freq = new NotifyValue<UInt16>();
        [Compile]
        public NotifyValue<Int32> Gain = new NotifyValue<Int32>();
        [Compile]
        public NotifyValue<Int32> QValue = new NotifyValue<Int32>();
        [Compile]
        public NotifyValue<Int16> FType = new NotifyValue<Int16>();
        [Compile]
        public NotifyValue<Core.TBQ_Type> SubType { get; set; } = new NotifyValue<Core.TBQ_Type>();
        public Filter() { }

        /// <summary>
        /// Defaults give a band at Freq 2000, Gain 0 and QValue 200 with bypass on. The handlers
        /// are attached after the defaults so that these writes do not fire them.
        /// </summary>
        public override void InitParam()
        {
            Freq.Max = 20000;
            Freq.Min = 20;
            Gain.Max = 1500;
            Gain.Min = -1500;
            QValue.Max = 400;
            QValue.Min = 2;

            FType.Max = 300;
            FType.Min = 0;

            // SubType is bounded from bqEQ to bqAllpass2nd and has no handler, so changing it
            // leaves ByPass unchanged.
            SubType.Max = Core.TBQ_Type.bqAllpass2nd;
            SubType.Min = Core.TBQ_Type.bqEQ;
            SubType.Value = Core.TBQ_Type.bqEQ;
            Freq.Value = 2000;
            Gain.Value = 0;
            QValue.Value = 200;
            FType.Value = 100;
            ByPass.Value = true;
            Freq.PropertyChanged += BypassChanging;
            Gain.PropertyChanged += BypassChanging;
            QValue.PropertyChanged += BypassChanging;
            FType.PropertyChanged += BypassChanging;
            ByPass.PropertyChanged += ByPass_Changing;
        }

        /// <summary>
        /// Forwards only changes that leave ByPass false. Turning bypass on does not notify the
        /// owner.
        /// </summary>
        private void ByPass_Changing(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (!ByPass.Value)
                AllBypassChanging?.Invoke(sender, e);
        }

        /// <summary>
        /// Editing Freq, Gain, QValue or FType switches this band on and tells the owner, which
        /// then clears its own ByPassAll.
        /// </summary>
        private void BypassChanging(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            ByPass.Value = false;
            AllBypassChanging?.Invoke(sender, e);
        }

        /// <summary>
        /// Raised when this band is edited or ends up not bypassed; Equalizer_P subscribes to it.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler AllBypassChanging;

        public Filter(Filter param)
            : base(param)
        {
            InitParam();
            this.SetParamValue(param);
        }
        /// <summary>
        /// ByPass is copied after the four edited fields because each of their writes sets it to
        /// false.
        /// </summary>
        public override void SetParamValue(BaseParam param)
        {
            Filter p = param as Filter;
            Freq.Value = p.Freq.Value;
            this.Gain.Value = p.Gain.Value;
            QValue.Value = p.QValue.Value;
            FType.Value = p.FType.Value;
            ByPass.Value = p.ByPass.Value;
            SubType.Value = p.SubType.Value;
        }
        public override object Clone()
        {
            return new Filter(this);
        }
        /// <summary>
        /// Freq, Gain and QValue go into FilterAttr; Gain is stored as Level.
        /// </summary>
        public override object FillAudioStruct()
        {
            Filter_Info_t pp = new Filter_Info_t()
            {
                FilterAttr = new FilterAtrr_t
                {
                    Freq = (UInt16)Freq.Value,
                    Level = (int)Gain.Value,
                    QValue = QValue.Value,
                },
                ByPass = System.Convert.ToByte(ByPass.Value)
            };
            // The struct's filter type comes from SubType, not from the FType field.
            pp.FType = (FilterType_e)SubType.Value;
            return pp;
        }
        public override void FillParams(object Aud_struct)
        {
            Filter_Info_t st = (Filter_Info_t)Aud_struct;
            Freq.Value = st.FilterAttr.Freq;
            this.Gain.Value = st.FilterAttr.Level;
            QValue.Value = st.FilterAttr.QValue;
            ByPass.Value = System.Convert.ToBoolean(st.ByPass);

            // The struct's FType goes through a byte into TBQ_Type. The FType field is left
            // unchanged by this method.
            SubType.Value = (Core.TBQ_Type)(byte)st.FType;
        }

    }
}
