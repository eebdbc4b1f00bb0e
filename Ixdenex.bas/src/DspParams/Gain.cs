/*
 * Gain holds a channel mute plus master and channel gain levels as observable values, and converts
 * them to and from the Gain_t structure. InitParam sets the limits and defaults. Clone runs the
 * copy constructor, which calls InitParam first, then copies Type and the three compiled values.
 * FillAudioStruct and FillParams map those same three fields in both directions.
 */
using System;
using System.Net.Sockets;

using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Topo_S;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    [RelaType(typeof(Gain_t))]
    public class Gain : BaseParam
    {
        // Define mutable properities
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Mute = new NotifyValue<bool>();

        [Compile(StructFieldIndex = 2)]
        public NotifyValue<int> MasterGain = new NotifyValue<int>();

        [Compile(StructFieldIndex = 3)]
        public NotifyValue<int> CHanGain = new NotifyValue<int>();

        /// <summary>
        /// Type is not part of Gain_t, and SetParamValue leaves it alone; only the copy constructor
        /// carries it over.
        /// </summary>
        public NotifyValue<GainType> Type = new NotifyValue<GainType>();

        public Gain()
            : base()
        {

        }

        public override void InitParam()
        {
            Mute.Value = false;
            // MasterGain allows -1500..1200 and CHanGain -1500..1500; the limits are set before
            // MasterGain gets its default of 100.
            MasterGain.Max = 1200;
            MasterGain.Min = -1500;
            CHanGain.Max = 1500;
            CHanGain.Min = -1500;
            MasterGain.Value = 100;
        }

        protected Gain(Gain param)
            : base(param)
        {
            InitParam();
            Type.Value = param.Type.Value;
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            var gain = param as Gain;
            this.Mute.Value = gain.Mute.Value;
            this.MasterGain.Value = gain.MasterGain.Value;
            this.CHanGain.Value = gain.CHanGain.Value;
        }

        public override object Clone()
        {
            return new Gain(this);
        }

        public override object FillAudioStruct()
        {
            var gain = new Gain_t()
            {
                Mute = Convert.ToByte(Mute.Value),
                MasterGain = MasterGain.Value,
                ChanGain = CHanGain.Value,
            };
            return gain;
        }

        public override void FillParams(object Aud_struct)
        {
            var gain = (Gain_t)Aud_struct;

            Mute.Value = Convert.ToBoolean(gain.Mute);
            MasterGain.Value = gain.MasterGain;
            CHanGain.Value = gain.ChanGain;
        }
    }
}
