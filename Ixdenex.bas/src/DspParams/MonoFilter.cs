/*
 * Models one filter whose type is kept two ways: as a single combined SubType code and as separate
 * FOrder and FType indices. Change handlers keep the two sides in step. InitParam sets the
 * defaults and wires those handlers, so syncing and the automatic bypass clearing only work after
 * it has run. Changing Freq, Gain or SubType clears ByPass and raises AllBypassChanging so that an
 * owner can react.
 */
using System.ComponentModel;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;
using static Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.bas.DspParams
{
    public class MonoFilter : BaseParam
    {
        [Compile]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();

        /// <summary>
        /// Stored order index 0..7 as derived from SubType; the range matches that span.
        /// </summary>
        public NotifyValue<int> FOrder = new NotifyValue<int>(0, 7, 0);

        [Compile]
        public NotifyValue<ushort> Freq = new NotifyValue<ushort>(20, 20000, 200);

        public NotifyValue<int> FType = new NotifyValue<int>(0, 3, 0);

        [Compile]
        public NotifyValue<short> Gain = new NotifyValue<short>(-1500, 1500, 0);

        [Compile]
        public NotifyValue<bool> Invert = new NotifyValue<bool>();

        /// <summary>
        /// 单个滤波器类型,可以由Fiiles:[Order:[FType:FilterType_e;Order:0-7];]计算
        /// </summary>
        [Compile]
        public NotifyValue<FilterType_e> SubType = new NotifyValue<FilterType_e>();

        #region 构造方法
        public MonoFilter() { }

        #region  复制构造,克隆
        public MonoFilter(MonoFilter param)
            : base(param)
        {
            InitParam();
            SetParamValue(param);
        }
        #endregion


        public override void InitParam()
        {
            SubType.Value = FilterType_e.bqButterworth1;
            FOrder.Value = 0;
            FType.Value = 0;

            Freq.PropertyChanged += Bypass_PropertyChanging;
            Gain.PropertyChanged += Bypass_PropertyChanging;
            SubType.PropertyChanged += Bypass_PropertyChanging;

            FOrder.PropertyChanged += SubTypeEl_PropertyChanging;
            FType.PropertyChanged += SubTypeEl_PropertyChanging;

            SubType.PropertyChanged += SubType_PropertyChanging;
        }
        private bool subTypeLock = false;
        /// <summary>
        /// Recombines the indices as FOrder + FType * 8 + 1, so FOrder 3 with FType 2 gives SubType
        /// 20. It is skipped while subTypeLock is set: SubType_PropertyChanging changes FOrder
        /// before FType, and recombining at that point would mix the new order with the old type.
        /// </summary>
        private void SubTypeEl_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
            if (!subTypeLock)
                SubType.Value = (FilterType_e)(FOrder.Value + FType.Value * 8 + 1);
        }
        private void SubType_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
            subTypeLock = true;

            // Zero is skipped because (0 - 1) % 8 is -1 in C#. Otherwise SubType 20 splits back
            // into FOrder 19 % 8 = 3 and FType 19 / 8 = 2.
            if ((int)SubType.Value > 0)
            {
                FOrder.Value = ((int)SubType.Value - 1) % 8;
                FType.Value = ((int)SubType.Value - 1) / 8;
            }
            subTypeLock = false;
        }

        public event PropertyChangedEventHandler AllBypassChanging;
        private void Bypass_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
            // Any edit to Freq, Gain or SubType turns the filter back on, and then the owner is
            // notified.
            ByPass.Value = false;
            AllBypassChanging?.Invoke(sender, e);
        }

        public override void FillParams(object Aud_struct) { return; }

        public override void SetParamValue(BaseParam param)
        {
            var p = param as MonoFilter;
            this.Invert.Value = p.Invert.Value;
            this.Freq.Value = p.Freq.Value;
            this.Gain.Value = p.Gain.Value;
            this.SubType.Value = p.SubType.Value;
            // ByPass is copied last because the earlier Freq, Gain and SubType writes clear it
            // through Bypass_PropertyChanging once InitParam has wired the handlers.
            this.ByPass.Value = p.ByPass.Value;
        }
        #endregion

        #region Clone方法实现及相关方法
        public override object Clone()
        {
            return new MonoFilter(this);
        }
        #endregion
    }
}
