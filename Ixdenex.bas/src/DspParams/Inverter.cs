/*
 * Inverter wraps one polarity flag and converts it to and from Inverted_t as a 1 or 0 byte. The
 * copy constructor copies the flag directly without calling InitParam, so the copy is not first
 * reset to the default.
 */
using System;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.NetData;
using static Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.bas.DspParams
{
    [RelaType(typeof(Inverted_t))]
    public class Inverter : BaseParam
    {
        // Define mutable properities
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Inverted = new NotifyValue<bool>();

        public Inverter()
            : base()
        {

        }

        public override void InitParam()
        {
            // New inverters default to inverted, which goes to the device as byte 1.
            Inverted.Value = true;
        }

        public Inverter(Inverter param) : base(param)
        {
           SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            var inverter = param as Inverter;
            Inverted.Value = inverter.Inverted.Value;
        }

        public override object Clone()
        {
            return new Inverter(this);
        }

        public override object FillAudioStruct()
        {
            var inverter = new Inverted_t(1)
            {
                Inverted = Convert.ToByte(Inverted.Value)
            };

            return inverter;
        }

        public override void FillParams(object Aud_struct)
        {
            var inverter = (Inverted_t)Aud_struct;
            // Any nonzero byte reads back as inverted.
            Inverted.Value = Convert.ToBoolean(inverter.Inverted);
        }
    }
}
