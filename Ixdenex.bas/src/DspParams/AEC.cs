/*
 * Holds the echo canceller's settings as observable values and converts them to and from the AEC_t
 * structure. InitParam sets the defaults, the copy constructor and Clone go through SetParamValue,
 * FillAudioStruct packs bypass and the two levels into a new AEC_t, and FillParams unpacks the
 * same three fields. The meters and InMixerIndex are never written to the structure.
 */
using System;
using static Ixdenex.bas.Core.Topo_S;
using Ixdenex.bas.NetData;
using Ixdenex.bas.DesignTime;
namespace Ixdenex.bas.DspParams
{
    [RelaType(typeof(AEC_t))]
    public class AEC:BaseParam
    {
        public AEC()
        {
        }

        public override void InitParam()
        {
            // Bypassed by default, with both levels at 0 and the meters at rest on a 0 to 1 scale.
            ByPass.Value = true;
            AECLevel.Value = 0;
            AECLevel.Max = 4000;
            AECNsLevel.Value = 0;
            LocalMeter.max = 1;
            LocalMeter.min = 0;
            LocalMeter.Value = 0;
            RemoteMeter.max = 1;
            RemoteMeter.min = 0;
            RemoteMeter.Value = 0;
        }

        public AEC(AEC param)
            : base(param)
        {
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            // A non-AEC argument makes parm null, so the first access throws
            // NullReferenceException.
            AEC parm = param as AEC;
            ByPass.Value = parm.ByPass.Value;
            AECLevel.Value = parm.AECLevel.Value;
            AECNsLevel.Value = parm.AECNsLevel.Value;
            RemoteMeter.Value = parm.RemoteMeter.Value;
            LocalMeter.Value = parm.LocalMeter.Value;
        }

        public override object Clone()
        {
            return new AEC(this);
        }

        public override object FillAudioStruct()
        {
            AEC_t param = new AEC_t(1);
            // True becomes 1 and false 0; FillParams turns any nonzero byte back into true.
            param.ByPass = Convert.ToByte(ByPass.Value);
            param.AecParam = AECLevel.Value;
            param.NsParam = AECNsLevel.Value;

            return param;
        }

        public override void FillParams(object Aud_struct)
        {
            AEC_t param = (AEC_t)Aud_struct;
            ByPass.Value = Convert.ToBoolean(param.ByPass);
            AECLevel.Value = param.AecParam;
            AECNsLevel.Value = param.NsParam;
        }

        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<short> AECLevel = new NotifyValue<short>();
        [Compile(StructFieldIndex = 5)]
        public NotifyValue<short> AECNsLevel = new NotifyValue<short>();
        public NotifyValue<uint> InMixerIndex = new NotifyValue<uint>();
        public NotifyValue<int> RemoteMeter = new NotifyValue<int>();
        public NotifyValue<int> LocalMeter = new NotifyValue<int>();

    }
}
