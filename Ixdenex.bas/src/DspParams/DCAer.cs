/*
 * Holds a DCA's name, gain, mute, channel type and 32 per-channel flags, and converts them to and
 * from the DCACtrl_t structure. InitParam builds the flag list, and the copy constructor calls it
 * first so SetParamValue has 32 entries to fill. FillAudioStruct and FillParams walk the flag list
 * against the structure's procID array by index, and FillParams picks the gain range from the
 * channel type.
 */
using System;
using System.Collections.Generic;
using System.Text;
using static Ixdenex.bas.Core.Topo_S;
using Ixdenex.bas.NetData;
using Ixdenex.bas.DesignTime;

namespace Ixdenex.bas.DspParams
{
    [RelaType(typeof(DCACtrl_t))]
    public class DCAer:BaseParam
    {
        public DCAer()
        {
        }

        public override void InitParam()
        {
            Gain.Max = 100;
            Gain.Min = 0;
            // Gain starts at 100 on a 0 to 100 scale, the same range FillParams uses for types 0
            // and 1.
            Gain.Value = 100;
            DCAName.Value = "";
            ChanType.Min = 0;
            ChanType.Max = 3;
            ChanType.Value = 0;
            Mute.Value = false;
            ChanValueList = new List<NotifyValue<bool>>();
            for (int i = 0; i < 32; i++)
            {
                ChanValueList.Add(new NotifyValue<bool>());
                ChanValueList[i].Min = false;
                ChanValueList[i].max = false;
                ChanValueList[i].Value = false;
            }
        }

        public DCAer(DCAer param)
            : base(param)
        {
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            DCAer parm = param as DCAer;
            DCAName.Value = parm.DCAName.Value;
            Gain.Value = parm.Gain.Value;
            Mute.Value = parm.Mute.Value;
            // Loops over this instance's 32 flags, so the source list must have at least 32.
            for (int i = 0; i < ChanValueList.Count; i++)
                ChanValueList[i].Value = parm.ChanValueList[i].Value;

            ChanType.Value = parm.ChanType.Value;
        }

        public override object Clone()
        {
            return new DCAer(this);
        }

        public override object FillAudioStruct()
        {
			DCACtrl_t param = new DCACtrl_t(1);
            param.gainPercent = Gain.Value;

            byte[] b_name = Encoding.UTF8.GetBytes(DCAName.Value);
            // The name is copied as UTF-8 bytes; bytes beyond the length of param.name are
            // dropped.
            Array.Copy(b_name, param.name, Math.Min(b_name.Length, param.name.Length));

            param.type = ChanType.Value;
            param.Mute = Convert.ToByte(Mute.Value);
            // param.procID needs at least as many slots as the 32 flags, and each flag is written
            // as 1 or 0.
            for (int i = 0; i < ChanValueList.Count; i++)
                param.procID[i] = Convert.ToByte(ChanValueList[i].Value);
            return param;
        }

        public override void FillParams(object Aud_struct)
        {
            DCACtrl_t param = (DCACtrl_t)Aud_struct;
                // Types 0 and 1 get a 0 to 100 range, and higher types get -8400 to 0; the range
                // is set before Gain is assigned below.
                if (param.type < 2)
                {
                    Gain.Max = 100;
                    Gain.Min = 0;
                }
                else
                {
                    Gain.Max = 0;
                    Gain.Min = -8400;
                }
                Gain.Value = param.gainPercent;
                // Trim('\0') strips NUL bytes at both ends, so a name followed by zero padding
                // comes back without the padding.
                DCAName.Value = Encoding.UTF8.GetString(param.name).Trim('\0');
                ChanType.Value = param.type;
                for (int i = 0; i < ChanValueList.Count; i++)
                {
                    ChanValueList[i].Value = Convert.ToBoolean(param.procID[i]);
                }
                Mute.Value = Convert.ToBoolean(param.Mute);
                // Gain is assigned a second time, after the other fields, with the same structure
                // value.
                Gain.Value = param.gainPercent;
        }
        [Compile(StructFieldIndex=3)]
        public NotifyValue<string> DCAName = new NotifyValue<string>();
        [Compile(StructFieldIndex = 1)]
        public List<NotifyValue<bool>> ChanValueList = new List<NotifyValue<bool>>();
        [Compile(StructFieldIndex = 128)]
        public NotifyValue<int> ChanType = new NotifyValue<int>();
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<int> Gain = new NotifyValue<int>();
        [Compile(StructFieldIndex = 4)]
        public NotifyValue<bool> Mute = new NotifyValue<bool>();
    }
}
