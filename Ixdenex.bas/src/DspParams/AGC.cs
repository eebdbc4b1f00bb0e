/*
 * Holds the automatic gain control's settings and converts them to and from the AGC_t structure.
 * InitParam sets ranges and defaults and then attaches change handlers. Any edit of attack, decay,
 * target, threshold or ratio clears Bypass, and two handlers keep Threshold at or below
 * TargetLevel. Because those handlers stay attached, SetParamValue and FillParams set Bypass last,
 * so the stored bypass state wins.
 */
using System;
using System.Linq;
using Ixdenex.bas.NetData;
using Ixdenex.bas.DesignTime;
using static Ixdenex.bas.Core.Topo_S;
namespace Ixdenex.bas.DspParams
{
    [RelaType(typeof(AGC_t))]
    public class AGC:BaseParam
    {

        public AGC()
        {
        }

        public override void InitParam()
        {
            AttackTime.Max = 1000;
            AttackTime.Min = 1;
            DecayTime.Max = 1000;
            DecayTime.Min = 1;
            TargetLevel.Max = 0;
            TargetLevel.Min = -4800;
            Threshold.Max = -2000;
            Threshold.min = -6000;
            Ratio.Max = 2000;
            Ratio.min = 100;
            InputMeter.Max = 2400;
            InputMeter.Min = -6000;
            InputMeter.Value = -6000;
            OuputMeter.Max = 2400;
            OuputMeter.Min = -6000;
            OuputMeter.Value = -6000;
            // Defaults are assigned before any handler is attached, so they neither clear Bypass
            // nor pass through the Threshold and TargetLevel clamps.
            Bypass.Value = true;
            AttackTime.Value = 10;
            DecayTime.Value = 100;
            TargetLevel.Value = -2000;
            Threshold.Value = -400;
            Ratio.Value = 100;
            TargetLevel.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(TargetLevel_PropertyChanged);
            Threshold.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Threshold_PropertyChanged);
            // The five bypass-clearing subscriptions share one handler; on TargetLevel and
            // Threshold it runs after the clamp handler attached above, since delegates fire in
            // subscription order.
            AttackTime.PropertyChanged+=new System.ComponentModel.PropertyChangedEventHandler(Bypass_PropertyChanging);
            DecayTime.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Bypass_PropertyChanging);
            TargetLevel.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Bypass_PropertyChanging);
            Threshold.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Bypass_PropertyChanging);
            Ratio.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Bypass_PropertyChanging);
        }

        private void Bypass_PropertyChanging(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            Bypass.Value = false;
        }

        private void Threshold_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Lowers Threshold to TargetLevel when it is higher: with TargetLevel -2000, setting
            // Threshold to -1000 leaves it at -2000.
            Threshold.Value = Math.Min(TargetLevel.Value, Threshold.Value);
        }

        private void TargetLevel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Raises TargetLevel to Threshold when it is lower: with Threshold -3000, setting
            // TargetLevel to -3500 leaves it at -3000.
            TargetLevel.Value = Math.Max(TargetLevel.Value, Threshold.Value);
        }

        public AGC(AGC param)
            : base(param)
        {
            InputMeter.Value = param.InputMeter.Value;
            OuputMeter.Value = param.OuputMeter.Value;
            // InitParam attaches the handlers before SetParamValue runs, so the copied values pass
            // through the clamps.
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            AGC parm = param as AGC;
            // Threshold is set before TargetLevel, so its clamp compares against the TargetLevel
            // this instance already holds rather than the source's.
            AttackTime.Value = parm.AttackTime.Value;
            DecayTime.Value = parm.DecayTime.Value;
            Threshold.Value = parm.Threshold.Value;
            TargetLevel.Value = parm.TargetLevel.Value;
            Ratio.Value = parm.Ratio.Value;
            MaxGain.Value = parm.MaxGain.Value;
            // Bypass is copied last because each assignment above fires the handler that clears
            // it.
            Bypass.Value = parm.Bypass.Value;
        }

        public override object Clone()
        {
            return new AGC(this);
        }

        public override object FillAudioStruct()
        {
			AGC_t param = new AGC_t()
			{
                AttackTime = AttackTime.Value,
                DecayTime = DecayTime.Value,
                TargetLevel = TargetLevel.Value,
                MaxGain = MaxGain.Value,
                ThreshHold = Threshold.Value,
                Ratio = Ratio.Value,
                ByPass = Convert.ToByte(Bypass.Value),
			};
            return param;
        }

        public override void FillParams(object Aud_struct)
        {
            AGC_t param = (AGC_t)Aud_struct;
            AttackTime.Value = param.AttackTime;
            DecayTime.Value = param.DecayTime;
            Threshold.Value = param.ThreshHold;
            TargetLevel.Value = param.TargetLevel;
            MaxGain.Value = param.MaxGain;
            // Threshold is assigned again after TargetLevel, so its clamp is rechecked against the
            // TargetLevel taken from the structure.
            Threshold.Value = param.ThreshHold;
            Ratio.Value = param.Ratio;
            // The meters are not in the structure and reset to their minimum, which is -6000 after
            // InitParam.
            InputMeter.Value = InputMeter.min;
            OuputMeter.Value = OuputMeter.min;
            // Bypass is read last, so the handlers fired by the assignments above do not leave it
            // false.
            Bypass.Value = Convert.ToBoolean(param.ByPass);
        }

        [Compile(StructFieldIndex = 2)]
        public NotifyValue<ushort> AttackTime=new NotifyValue<ushort>();
        [Compile(StructFieldIndex=3)]
        public NotifyValue<ushort> DecayTime=new NotifyValue<ushort>();
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Bypass=new NotifyValue<bool>();
        [Compile(StructFieldIndex = 6)]
        public NotifyValue<int> Threshold=new NotifyValue<int>();
        [Compile(StructFieldIndex = 4)]
        public NotifyValue<int> TargetLevel=new NotifyValue<int>();
        [Compile(StructFieldIndex = 7)]
        public NotifyValue<int> Ratio=new NotifyValue<int>();

        public NotifyValue<int> MaxGain=new NotifyValue<int>();
        public NotifyValue<int> InputMeter=new NotifyValue<int>();
        public NotifyValue<int> OuputMeter=new NotifyValue<int>();
    }

}
