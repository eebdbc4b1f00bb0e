/*
 * Models a crossover built from a high and a low MonoFilter corner, and maps both corners plus an
 * overall bypass onto a CrossoverF_t struct. The overall ByPass follows the corners: it is true
 * only when both corners are bypassed, and it is cleared whenever a corner's Freq, Gain or SubType
 * changes. GetAllCompileFiledInfo assigns struct positions to the corner fields, because the
 * corners' own Compile attributes give none.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.NetData;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Topo_S;
namespace Ixdenex.bas.DspParams
{
    [RelaType(typeof(CrossoverF_t))]
    [Serializable]
    public class XOVER : BaseParam
    {
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();

        [Compile]
        public MonoFilter HighCorner = new MonoFilter();

        [Compile]
        public MonoFilter LowCorner = new MonoFilter();

        public XOVER()
        {  }
        public override void InitParam()
        {
            // Both corners share the 20 to 20000 range, so this puts the high corner at 20 and the
            // low corner at 20000.
            HighCorner.Freq.Value = HighCorner.Freq.min;
            LowCorner.Freq.Value = HighCorner.Freq.max;
            ByPass.Value = false;
            HighCorner.ByPass.PropertyChanged += new PropertyChangedEventHandler(Corner_BypassChanged);
            LowCorner.ByPass.PropertyChanged += new PropertyChangedEventHandler(Corner_BypassChanged);
            HighCorner.AllBypassChanging += new PropertyChangedEventHandler(Corner_AllBypassChanging);
            LowCorner.AllBypassChanging += new PropertyChangedEventHandler(Corner_AllBypassChanging);
        }
        #region  复制构造,克隆
        protected XOVER(XOVER param)
            : base(param)
        {
            InitParam();
            SetParamValue(param);
        }
        private void Corner_BypassChanged(object sender, PropertyChangedEventArgs e)
        {
            // Recomputed on each corner ByPass change and true only when both corners are
            // bypassed. For example, a bypassed high corner with an active low corner gives false.
            ByPass.Value = HighCorner.ByPass.Value & LowCorner.ByPass.Value;
        }
        private void Corner_AllBypassChanging(object sender, PropertyChangedEventArgs e)
        {
            // A corner edit that re-enables the corner also turns the whole crossover on.
            ByPass.Value = false;
        }
        public override void SetParamValue(BaseParam param)
        {
            var p = param as XOVER;
            // Each corner's ByPass is copied after its Gain, Freq and SubType, because those
            // writes clear it through the corner's handlers. The overall ByPass is copied last so
            // that the recomputed AND does not replace the source value.
            HighCorner.Gain.Value = p.HighCorner.Gain.Value;
            HighCorner.Freq.Value = p.HighCorner.Freq.Value;
            HighCorner.SubType.Value = p.HighCorner.SubType.Value;
            HighCorner.ByPass.Value = p.HighCorner.ByPass.Value;
            LowCorner.Gain.Value = p.LowCorner.Gain.Value;
            LowCorner.Freq.Value = p.LowCorner.Freq.Value;
            LowCorner.SubType.Value = p.LowCorner.SubType.Value;
            LowCorner.ByPass.Value = p.LowCorner.ByPass.Value;
            ByPass.Value = p.ByPass.Value;
        }
        #endregion

        #region Clone方法实现及相关方法
        public override object Clone()
        {
            return new XOVER(this);
        }
        #endregion


        #region 参数填充
        protected override List<NotifyValueInfo> GetAllCompileFiledInfo()
        {
            var infos = base.GetAllCompileFiledInfo();
            // Keys are the NotifyValue instances themselves. ToDictionary throws if an instance
            // repeats, and each lookup below throws if a corner field is missing from the base
            // list.
            var dic = infos.ToDictionary(info => info.Value);
            // The indices are written into the shared FieldInfo objects, so the returned list
            // carries them: overall ByPass 1, low Gain 2, low SubType 3, low Freq 4, high SubType
            // 5, high Freq 6, high Gain 7, high ByPass 8, low ByPass 9.
            dic[HighCorner.Freq].FieldInfo.FieldIndex = 6;
            dic[HighCorner.Gain].FieldInfo.FieldIndex = 7;
            dic[HighCorner.SubType].FieldInfo.FieldIndex = 5;
            dic[HighCorner.ByPass].FieldInfo.FieldIndex = 8;
            dic[LowCorner.Freq].FieldInfo.FieldIndex = 4;
            dic[LowCorner.Gain].FieldInfo.FieldIndex = 2;
            dic[LowCorner.SubType].FieldInfo.FieldIndex = 3;
            dic[LowCorner.ByPass].FieldInfo.FieldIndex = 9;
            return infos;
        }
        public override object FillAudioStruct()
        {
            var _val = new CrossoverF_t(1)
            {
                HighGain = HighCorner.Gain.Value,
                LowGain = LowCorner.Gain.Value
            };

            _val.HCorner.Freq = HighCorner.Freq.Value;
            _val.HCorner.Type = HighCorner.SubType.Value;
            _val.HCorner.Bypass = Convert.ToByte(HighCorner.ByPass.Value);
            _val.LCorner.Freq = LowCorner.Freq.Value;
            _val.LCorner.Type = LowCorner.SubType.Value;
            _val.LCorner.Bypass = Convert.ToByte(LowCorner.ByPass.Value);
            _val.Bypass = Convert.ToByte(ByPass.Value);
            return _val;
        }

        public override void FillParams(object Aud_struct)
        {
            // Writes follow the same order as SetParamValue, so the bypass flags read from the
            // struct are not overwritten by the clearing handlers.
            var val = (CrossoverF_t)Aud_struct;
            HighCorner.Gain.Value = val.HighGain;
            HighCorner.Freq.Value = val.HCorner.Freq;
            HighCorner.SubType.Value = val.HCorner.Type;
            HighCorner.ByPass.Value = Convert.ToBoolean(val.HCorner.Bypass);
            LowCorner.Gain.Value = val.LowGain;
            LowCorner.Freq.Value = val.LCorner.Freq;
            LowCorner.SubType.Value = val.LCorner.Type;
            LowCorner.ByPass.Value = Convert.ToBoolean(val.LCorner.Bypass);
            ByPass.Value = Convert.ToBoolean(val.Bypass);
        }
        #endregion
    }

}
