/*
 * Describes a routing block as one index per output and exchanges those indices with a Router_t
 * struct. InitParam picks a fixed input and output count from Type and sizes the array from it, so
 * Type must be set before InitParam runs. The copy constructor sets Type first and then copies the
 * source's indices. Entries start at 255 within a 0 to 255 range and are narrowed to bytes when
 * the struct is filled.
 */
using System;
using System.Linq;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.NetData;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Topo_S;
namespace Ixdenex.bas.DspParams
{
    public enum eRouterType : byte { InRouter, InAGCRouter, InDuckerRouter, InAllMixerRouter, OutGainRouter, OutputRouter, Dante1616InRouter, InputType }
    [RelaType(typeof(Router_t))]
    public class Router : BaseParam
    {
        public NotifyValue<bool>[] RouterMatrix;

        public NotifyValue<uint> InputNum = new NotifyValue<uint>();

        public NotifyValue<uint> OutputNum = new NotifyValue<uint>();
        /// <summary>
        /// StructFieldIndex 3 applies to RouterOuterArray below, the per-output index array.
        /// </summary>
        [Compile(StructFieldIndex = 3)]

        public NotifyValue<int>[] RouterOuterArray = new NotifyValue<int>[] { };

        public NotifyValue<eRouterType> Type = new NotifyValue<eRouterType>();


        public Router()
        { }
        #region 构造方法
        public override void InitParam()
        {

            // A type with no case, such as InputType, leaves InputNum and OutputNum unchanged, so
            // the array size then comes from whatever counts were set beforehand.
            switch (Type.Value)
            {
                case eRouterType.InRouter:
                    InputNum.Value = 32;
                    OutputNum.Value = 32;
                    break;
                case eRouterType.InAGCRouter:
                    InputNum.Value = 16;
                    OutputNum.Value = 66;
                    break;
                case eRouterType.InDuckerRouter:
                    InputNum.Value = 4;
                    OutputNum.Value = 4;
                    break;
                case eRouterType.InAllMixerRouter:
                    InputNum.Value = 17;
                    OutputNum.Value = 56;
                    break;
                case eRouterType.OutGainRouter:
                    InputNum.Value = 32;
                    OutputNum.Value = 32;
                    break;
                case eRouterType.OutputRouter:
                    InputNum.Value = 24;
                    OutputNum.Value = 32;
                    break;
                case eRouterType.Dante1616InRouter:
                    InputNum.Value = 48;
                    OutputNum.Value = 32;
                    break;
            }
          
            // The array is rebuilt with OutputNum entries, so any earlier entries and their values
            // are discarded. For example, OutGainRouter gives 32 entries.
            RouterOuterArray = new NotifyValue<int>[OutputNum.Value];
            for (var i = 0; i < RouterOuterArray.Length; i++)
            {
                RouterOuterArray[i] = new NotifyValue<int>
                {
                    Min = 0,
                    Value = byte.MaxValue,
                    Max=byte.MaxValue
                };
            }
        }
        #endregion

        #region  复制构造,克隆
        public Router(Router param)
            : base(param)
        {
            // InputNum and OutputNum are copied first so that, for a Type with no case in
            // InitParam, the new array still matches the source's length.
            Type.Value = param.Type.Value;
            InputNum.Value = param.InputNum.Value;
            OutputNum.Value = param.OutputNum.Value;
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            var p = param as Router;

            // The loop runs over this array's length, so the source's array must be at least as
            // long.
            for (var i = 0; i < RouterOuterArray.Length; i++)
                RouterOuterArray[i].Value = p.RouterOuterArray[i].Value;
        }
        #endregion

        #region Clone方法实现及相关方法
        public override object Clone()
        {
            return new Router(this);
        }
        #endregion
        #region 参数填充

        public override object FillAudioStruct()
        {
            Router_t _val = new Router_t(1)
            {
                InputNum = Convert.ToUInt16(InputNum.Value),
                OutputNum = Convert.ToUInt16(OutputNum.Value),
            };

            // Each value is cast to byte, so 255 stays 255. Array.Copy needs InputIndex to hold at
            // least OutputNum bytes, or it throws.
            var indexbytes = RouterOuterArray.Select(p => (byte)p.Value).ToArray();
            Array.Copy(indexbytes, _val.InputIndex, indexbytes.Length);
            return _val;
        }

        public override void FillParams(object Aud_struct)
        {
            Router_t val = (Router_t)Aud_struct;
            // Copies only the overlap: a struct array of 64 against 32 outputs fills 32 entries,
            // and a shorter array leaves the remaining entries unchanged.
            var len = Math.Min(RouterOuterArray.Length, val.InputIndex.Length);
            for (int i = 0; i < len; i++)
                RouterOuterArray[i].Value = val.InputIndex[i];
        }
        #endregion

    }
}
