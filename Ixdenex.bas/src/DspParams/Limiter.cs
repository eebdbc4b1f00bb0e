/*
 * Limiter keeps limiter settings and meter readings as observable values and exchanges the
 * settings with Limiter_t. InitParam sets limits and defaults, starts the limiter bypassed, and
 * hooks LDecay and LThresHold so that a change to either clears Bypass. The copy constructor runs
 * InitParam, copies the meter values GR, OutputMeter and EffectsDis, then copies the settings with
 * SetParamValue. FillParams reads the settings back and resets the two meters.
 */
using System;
using System.ComponentModel;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Topo_S;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.Extensions;
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    [RelaType(typeof(Limiter_t))]
    public class Limiter : BaseParam
    {
        // Define mutable properities
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Bypass = new NotifyValue<bool>();

        [Compile(StructFieldIndex = 102)]
        public NotifyValue<int> EffectsDis = new NotifyValue<int>();

        public NotifyValue<int> GR = new NotifyValue<int>();

        public NotifyValue<ushort> LAttack = new NotifyValue<ushort>();

        [Compile(StructFieldIndex = 3)]
        public NotifyValue<ushort> LDecay = new NotifyValue<ushort>();

        public NotifyValue<int> LGain = new NotifyValue<int>();

        public NotifyValue<int> LRatio = new NotifyValue<int>();

        [Compile(StructFieldIndex = 5)]
        public NotifyValue<int> LThresHold = new NotifyValue<int>();

        /// <summary>
        /// None of GR, OutputMeter and EffectsDis is written to Limiter_t.
        /// </summary>
        public NotifyValue<int> OutputMeter = new NotifyValue<int>();

        public Limiter()
            : base()
        {

        }

        public override void InitParam()
        {
            LThresHold.Max = 0;
            LThresHold.min = -4800;
            LDecay.Max = 1000;
            LDecay.Min = 1;
            GR.Max = 0;
            GR.Min = -30;
            OutputMeter.Max = 2400;
            OutputMeter.Min = -6000;
            OutputMeter.Value = -6000;
            EffectsDis.Max = 0;
            EffectsDis.Min = -3000;
            EffectsDis.Value = 0;

            LAttack.Value = 0;
            LDecay.Value = 1000;
            LThresHold.Value = -2000;
            LGain.Value = 0;
            LRatio.Value = 0;
            GR.Value = -30;


            // Bypass is set true after the defaults and before the handlers are attached, so
            // setting the defaults does not clear it.
            Bypass.Value = true;
            LDecay.PropertyChanged += Bypass_PropertyChanging;
            LThresHold.PropertyChanged += Bypass_PropertyChanging;
        }

        /// <summary>
        /// Editing decay or threshold takes the limiter out of bypass.
        /// </summary>
        private void Bypass_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
            Bypass.Value = false;
        }

        public Limiter(Limiter param)
            : base(param)
        {
            InitParam();
            GR.Value = param.GR.Value;
            OutputMeter.Value = param.OutputMeter.Value;
            EffectsDis.Value = param.EffectsDis.Value;
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            var lmt = param as Limiter;
            LAttack.Value = lmt.LAttack.Value;
            LDecay.Value = lmt.LDecay.Value;
            LThresHold.Value = lmt.LThresHold.Value;
            LGain.Value = lmt.LGain.Value;
            LRatio.Value = lmt.LRatio.Value;
            // Bypass is copied last: the LDecay and LThresHold copies above may clear it through
            // the handler, and this line restores the source's flag.
            Bypass.Value = lmt.Bypass.Value;

        }

        public override object Clone()
        {
            return new Limiter(this);
        }

        public override object FillAudioStruct()
        {
            var lmt = new Limiter_t(0)
            {
                LAttack = LAttack.Value,
                LDecay = LDecay.Value,
                LGain = LGain.Value,
                LThresHold = LThresHold.Value,
                LRatio = LRatio.Value,
                ByPass = Convert.ToByte(Bypass.Value)
            };

            return lmt;
        }

        public override void FillParams(object Aud_struct)
        {
            var lmt = (Limiter_t)Aud_struct;
            LAttack.Value = lmt.LAttack;
            LDecay.Value = lmt.LDecay;
            LGain.Value = lmt.LGain;
            LThresHold.Value = lmt.LThresHold;
            LRatio.Value = lmt.LRatio;
            // The meters are not in the structure, so OutputMeter drops to its minimum of -6000
            // and EffectsDis to its maximum of 0.
            OutputMeter.Value = OutputMeter.min;
            EffectsDis.Value = EffectsDis.max;
            // Read last for the same reason as in SetParamValue, after the handler may have
            // cleared it.
            Bypass.Value = Convert.ToBoolean(lmt.ByPass);
        }
    }
}
