/*
 * Holds the bypass flag and level of an ANS block and moves them to and from an ANS_t struct. Copy
 * construction and cloning both go through SetParamValue.
 */
using System;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.NetData;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Topo_S;
namespace Ixdenex.bas.DspParams
{
    [RelaType(typeof(ANS_t))]
    public class ANS : BaseParam
    {

        /// <summary>
        /// StructFieldIndex places ANSLevel after ByPass in the struct layout. These match the
        /// ByPass and Level members filled below.
        /// </summary>
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<short> ANSLevel = new NotifyValue<short>();
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();

        /// <summary>
        /// Has no Compile attribute, and SetParamValue, FillAudioStruct and FillParams never touch
        /// it, so it is not part of the copied or exchanged state.
        /// </summary>
        public NotifyValue<uint> InMixerIndex = new NotifyValue<uint>();



        public ANS()
        {

        }

        #region 构造方法
        public override void InitParam()
        {
            ByPass.Value = true;
            ANSLevel.Value = 0;
        }
        #endregion

        #region  复制构造,克隆
        public ANS(ANS param)
            : base(param)
        {
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            // param must be an ANS; any other type gives null here, and the next line then throws.
            var p = param as ANS;
            ByPass.Value = p.ByPass.Value;
            ANSLevel.Value = p.ANSLevel.Value;
        }
        #endregion

        #region Clone方法实现及相关方法
        public override object Clone()
        {
            return new ANS(this);
        }
        #endregion
        #region 参数填充

        public override object FillAudioStruct()
        {
            var _val = new ANS_t(1)
            {
                ByPass = Convert.ToByte(ByPass.Value),
                Level = ANSLevel.Value
            };
            return _val;
        }

        public override void FillParams(object Aud_struct)
        {
            var val = (ANS_t)Aud_struct;
            // Any nonzero byte reads back as true; FillAudioStruct writes only 1 or 0.
            ByPass.Value = Convert.ToBoolean(val.ByPass);
            ANSLevel.Value = val.Level;
        }
        #endregion
    }

}
