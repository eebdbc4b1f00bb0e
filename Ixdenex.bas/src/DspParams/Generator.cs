/*
 * SiGenAttr carries a signal generator's frequency and level and converts them to and from
 * SiGenAttr_t. GEN wraps it with an on/off flag and a generator type to fill SignalGen_t, and
 * hands the nested attributes to SiGenAttr in both directions. GEN.InitParam creates a fresh
 * SiGenAttr, sets its limits and defaults, and hooks Avail so that switching the generator off
 * resets the type to None. The copy constructor runs InitParam before SetParamValue, so the copy
 * gets its own SiGenAttr instead of sharing the source's.
 */
using System;
using System.ComponentModel;

using Ixdenex.bas.DesignTime;
using Ixdenex.bas.NetData;
using static Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.bas.DspParams
{
    [Serializable]
    public class SiGenAttr:NotifyData
    {
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<ushort> Freq = new NotifyValue<ushort>();

        [Compile(StructFieldIndex = 4)]
        public NotifyValue<int> Level = new NotifyValue<int>();

        public SiGenAttr() : base() { }
        /// <summary>
        /// Copies only the two values; the limits on Freq and Level stay as the target already has
        /// them.
        /// </summary>
        public void SetParamValue(SiGenAttr param)
        {
            Freq.Value = param.Freq.Value;
            Level.Value = param.Level.Value;
        }

        public override object FillAudioStruct()
        {
            var gen = new SiGenAttr_t() 
            { 
                Freq = Freq.Value,
                Level = Level.Value,
            };

            return gen;
        }

        public override void FillParams(object Aud_struct)
        {
            var gen = (SiGenAttr_t)Aud_struct;

            Freq.Value = gen.Freq;
            Level.Value = gen.Level;
        }
    }
    [RelaType(typeof(SignalGen_t))]
    public class GEN : BaseParam
    {
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Avail = new NotifyValue<bool>();


        [Compile]
        public SiGenAttr SignalGenAttr = new SiGenAttr();

        [Compile(StructFieldIndex = 2)]
        public NotifyValue<GenType> SignalGenType = new NotifyValue<GenType>();


        public GEN()
            : base()
        {

        }

        public override void InitParam()
        {
            Avail.Value = false;
            // A new instance replaces any earlier one, so code still holding the old SiGenAttr no
            // longer sees this generator's values.
            SignalGenAttr = new SiGenAttr();
            SignalGenAttr.Freq.Max = 20000;
            SignalGenAttr.Freq.Min = 20;
            SignalGenAttr.Level.Max = 0;
            SignalGenAttr.Level.Min = -8000;

            SignalGenType.Value = GenType.None;
            SignalGenAttr.Freq.Value = 1000;
            // Level starts at its minimum of -8000, and frequency at 1000 inside the 20..20000
            // range.
            SignalGenAttr.Level.Value = -8000;
            Avail.PropertyChanged += Avail_PropertyChanged;
        }

        private void Avail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Runs on each PropertyChanged raised by Avail; only a false value touches the type,
            // forcing GenType.None.
            if (!Avail.Value)
                SignalGenType.Value = GenType.None;
        }
        public GEN(GEN param)
            : base(param)
        {
            InitParam();
            // Make a deep clone of the source param;
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            var gen = param as GEN;
            // Avail is copied before the type, so a reset to None raised by the Avail handler is
            // overwritten by the source's type right after.
            this.Avail.Value = gen.Avail.Value;
            this.SignalGenType.Value = gen.SignalGenType.Value;
            this.SignalGenAttr.SetParamValue(gen.SignalGenAttr);
        }

        public override object Clone()
        {
            return new GEN(this);
        }

        public override object FillAudioStruct()
        {
            var sigGen = new SignalGen_t(0)
            {
                Avail = Convert.ToByte(Avail.Value),
                SignalGenType = (byte)SignalGenType.Value,
                SignalGenAttr = (SiGenAttr_t)SignalGenAttr.FillAudioStruct()
            };

            return sigGen;
        }

        public override void FillParams(object Aud_struct)
        {
            var sigGen = (SignalGen_t)Aud_struct;

            Avail.Value = Convert.ToBoolean(sigGen.Avail);
            // The byte is cast directly to GenType, in the same Avail-then-type order as
            // SetParamValue.
            SignalGenType.Value = (GenType)sigGen.SignalGenType;

            SignalGenAttr.FillParams(sigGen.SignalGenAttr);
        }
    }
}
