/*
 * Holds a group's name, gain, mute, channel type and 16 per-channel flags, and converts them to
 * and from the GroupCtrl_t structure. InitParam builds the flags, and the copy constructor runs it
 * before SetParamValue so there are 16 entries to copy into. FillAudioStruct and FillParams map
 * the flags onto the structure's procID array by index.
 */
using System;
using System.Collections.Generic;
using System.Text;
using static Ixdenex.bas.Core.Topo_S;
using Ixdenex.bas.NetData;
using Ixdenex.bas.DesignTime;
namespace Ixdenex.bas.DspParams
{
    [RelaType(typeof(GroupCtrl_t))]
    public class Grouper:BaseParam
    {

        public Grouper()
        {
        }

        public override void InitParam()
        {
            // Gain is fixed at -8400 to 0 with a default of 0, and ChanType allows only 0 or 1.
            Gain.Max = 0;
            Gain.Min = -8400;
            Gain.Value = 0;

            ChanType.Min = 0;
            ChanType.Max = 1;
            ChanType.Value = 0;

            Mute.Value = false;
            GroupName.Value = "";
            ChanValueList = new List<NotifyValue<bool>>();
            for (int i = 0; i < 16; i++)
            {
                ChanValueList.Add(new NotifyValue<bool>());
                ChanValueList[i].Min = false;
                ChanValueList[i].max = true;
                ChanValueList[i].Value = false;
            }
        }

        public Grouper(Grouper param)
            : base(param)
        {
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            Grouper parm = param as Grouper;
            GroupName.Value = parm.GroupName.Value;
            Gain.Value = parm.Gain.Value;
            Mute.Value = parm.Mute.Value;
            // Copies this instance's 16 flags by index, so a source with fewer entries throws
            // ArgumentOutOfRangeException.
            for (int i = 0; i < ChanValueList.Count; i++)
                ChanValueList[i].Value = parm.ChanValueList[i].Value;

            ChanType.Value = parm.ChanType.Value;
        }

        public override object Clone()
        {
            return new Grouper(this);
        }

        /// <summary>
        /// Gain and type are copied directly; unlike DCAer, there is no range switch on the type.
        /// </summary>
        public override object FillAudioStruct()
        {
            GroupCtrl_t param = new GroupCtrl_t(1);
            param.gainValue = Gain.Value;
            param.type = ChanType.Value;

            param.Mute = System.Convert.ToByte(Mute.Value);
            // The name is copied as UTF-8 bytes; bytes beyond the length of param.name are
            // dropped.
            byte[] b_name = Encoding.UTF8.GetBytes(GroupName.Value);
            Array.Copy(b_name, param.name, Math.Min(b_name.Length, param.name.Length));

            // param.procID must have at least 16 slots, and each flag becomes 1 or 0.
            for (int i = 0; i < ChanValueList.Count; i++)
                param.procID[i] = Convert.ToByte(ChanValueList[i].Value);

            return param;
        }

        public override void FillParams(object Aud_struct)
        {
            // An argument that is not a GroupCtrl_t throws InvalidCastException from the unboxing
            // cast.
            GroupCtrl_t param = (GroupCtrl_t)Aud_struct;
            Gain.Value = param.gainValue;
            // Leading and trailing NUL bytes are removed, so a zero-padded name returns to its
            // text.
            GroupName.Value = Encoding.UTF8.GetString(param.name).Trim('\0');
            // Any nonzero byte in procID reads back as true.
            for (int i = 0; i < ChanValueList.Count; i++)
                ChanValueList[i].Value = Convert.ToBoolean(param.procID[i]);
            ChanType.Value = param.type;

            Mute.Value = Convert.ToBoolean(param.Mute);
        }
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<int> Gain = new NotifyValue<int>();
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<string> GroupName = new NotifyValue<string>();
        [Compile(StructFieldIndex = 1)]
        public List<NotifyValue<bool>> ChanValueList = new List<NotifyValue<bool>>();
        [Compile(StructFieldIndex = 128)]
        public NotifyValue<int> ChanType = new NotifyValue<int>();
        [Compile(StructFieldIndex = 4)]
        public NotifyValue<bool> Mute = new NotifyValue<bool>();
    }
}
