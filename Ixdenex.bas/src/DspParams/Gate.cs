/*
 * Gate keeps gate settings as observable values and moves them to and from Gate_t. InitParam sets
 * limits and defaults. The copy constructor runs InitParam, copies GR, then calls SetParamValue.
 * FillAudioStruct and FillParams exchange five fields with the structure: bypass, attack, decay,
 * hold and threshold.
 */
using System;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Topo_S;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.Extensions;
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    [RelaType(typeof(Gate_t))]
    public class Gate : BaseParam
    {
        // Define mutable properities
        [Compile]
        public NotifyValue<bool> Bypass = new NotifyValue<bool>();
        [Compile]
        public NotifyValue<ushort> GAttack = new NotifyValue<ushort>();
        [Compile]
        public NotifyValue<ushort> GDecay = new NotifyValue<ushort>();
        [Compile]
        public NotifyValue<int> GDepth = new NotifyValue<int>();
        [Compile]
        public NotifyValue<ushort> GHold = new NotifyValue<ushort>();
        /// <summary>
        /// GR is not compiled and is not in Gate_t; only the copy constructor copies it, not
        /// SetParamValue.
        /// </summary>
        public NotifyValue<int> GR = new NotifyValue<int>();
        [Compile]
        public NotifyValue<int> GThresHold = new NotifyValue<int>();

        public Gate()
            : base()
        {

        }

        public override void InitParam()
        {
            // Limits come first so the defaults below are set against them: attack 1..1000, decay
            // 5..5000, hold 1..5000, threshold -4800..0.
            GAttack.Max = 1000;
            GAttack.Min = 1;
            GDecay.Max = 5000;
            GDecay.Min = 5;
            GHold.Max = 5000;
            GHold.Min = 1;
            GThresHold.Max = 0;
            GThresHold.Min = -4800;
            GDepth.Max = 9600;
            GDepth.Min = 0;
            GR.Max = 0;
            GR.Min = -30;
            GR.Value = -30;
            // Bypass starts true, so a new gate begins bypassed until the flag is cleared or read
            // from a structure.
            Bypass.Value = true;
            GDecay.Value = 100;
            GHold.Value = 100;
            GAttack.Value = 100;
            GThresHold.Value = -30;
            GDepth.Value = -10;
        }

        public Gate(Gate param) : base(param)
        {
            // InitParam runs before any copying, so the limits are in place when the source values
            // arrive.
            InitParam();

            GR.Value = param.GR.Value;

            SetParamValue(param);
        }

        /// <summary>
        /// GDepth is copied here along with the other compiled settings.
        /// </summary>
        public override void SetParamValue(BaseParam param)
        {
            var gate = param as Gate;
            Bypass.Value = gate.Bypass.Value;
            GDecay.Value = gate.GDecay.Value;
            GHold.Value = gate.GHold.Value;
            GAttack.Value = gate.GAttack.Value;
            GThresHold.Value = gate.GThresHold.Value;
            GDepth.Value = gate.GDepth.Value;
        }

        public override object Clone()
        {
            return new Gate(this);
        }

        public override object FillAudioStruct()
        {
            // GDepth and GR are not written here, so the structure carries only the five fields
            // that FillParams reads back.
            var gate = new Gate_t(0) 
            { 
                ByPass = Convert.ToByte(Bypass.Value),
                GAttack = GAttack.Value,
                GDecay = GDecay.Value,
                GHold = GHold.Value,
                GThresHold = GThresHold.Value,
            };
            return gate;
        }

        public override void FillParams(object Aud_struct)
        {
            var gate = (Gate_t) Aud_struct;

            // Convert.ToBoolean maps any nonzero byte to true, so a ByPass value of 2 still reads
            // as bypassed.
            Bypass.Value = Convert.ToBoolean(gate.ByPass);
            GAttack.Value = gate.GAttack;
            GDecay.Value = gate.GDecay;
            GHold.Value = gate.GHold;
            GThresHold.Value = gate.GThresHold;
        }
    }
}
