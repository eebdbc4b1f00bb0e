/*
 * Carries a single mute flag and converts it to and from the OutputCtrl_t structure; InitParam
 * sets nothing, so Mute keeps its initial state until it is assigned.
 */
using System;
using static Ixdenex.bas.Core.Topo_S;
using Ixdenex.bas.NetData;
using Ixdenex.bas.DesignTime;
namespace Ixdenex.bas.DspParams
{
    [RelaType(typeof(OutputCtrl_t))]
    public class SystemMute:BaseParam
    {
        public SystemMute()
        {
        }

        public override void InitParam()
        {
        }

        public SystemMute(SystemMute param)
            : base(param)
        {
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            SystemMute parm = param as SystemMute;
            Mute.Value = parm.Mute.Value;
        }

        public override object Clone()
        {
            return new SystemMute(this);
        }

        public override object FillAudioStruct()
        {
            // Only the Mute byte is set; the other OutputCtrl_t fields keep what the constructor
            // gives them with argument 0.
            OutputCtrl_t param = new OutputCtrl_t(0);
            param.Mute = Convert.ToByte(Mute.Value);
            return param;
        }

        public override void FillParams(object Aud_struct)
        {
            OutputCtrl_t param = (OutputCtrl_t)Aud_struct;
            // Any nonzero Mute byte reads back as true.
            Mute.Value = Convert.ToBoolean(param.Mute);
        }

        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Mute = new NotifyValue<bool>();
    }
}
