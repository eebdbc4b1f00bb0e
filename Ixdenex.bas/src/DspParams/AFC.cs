/*
 * Holds the feedback canceller's settings, including a list of EQ filters, and converts them to
 * and from the AFC_t structure. InitParam creates EQNum filters with fixed ranges. SetParamValue,
 * FillAudioStruct and FillParams each walk that list by index, so the list, EQNum and the
 * structure's EQ array have to stay in step. GetAllCompileFiledInfo rewrites the field indices
 * that the base class reports for each filter's values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixdenex.bas.DesignTime;
using static Ixdenex.bas.Core.Topo_S;
using Ixdenex.bas.NetData;
namespace Ixdenex.bas.DspParams
{
    [RelaType(typeof(AFC_t))]
    public class AFC:BaseParam
    {
        /// <summary>
        /// 构造
        /// </summary>
        public AFC()
        {
        }

        /// <summary>
        /// 初始化默认值
        /// </summary>
        public override void InitParam()
        {
            // Defaults: bypassed, level and detection time 0, FftNum 32 and EQNum 16.
            ByPass.Value = true;
            AFCLevel.Value = 0;
            FftNum.Value = 32;
            EQNum.Value = 16;
            DetectionTime.Value = 0;
            // The list is rebuilt, not extended, so calling InitParam again discards existing
            // filters and their values.
            EQFilter = new List<Filter>();
            for (int i = 0; i < EQNum.Value; i++)
            {
                Filter f = new Filter();
                f.Gain.Min = -2400;
                f.Gain.Max = 600;
                f.Freq.Max = 20000;
                f.Freq.Min = 20;
                f.QValue.Max = 400;
                // 200/100 is integer division, so the Q minimum is 2 against a maximum of 400.
                f.QValue.Min = 200/100;
                EQFilter.Add(f);
            }
        }


        /// <summary>
        /// 复制构造
        /// </summary>
        /// <param name="param"></param>
        public AFC(AFC param)
           : base(param)
        {
            // InitParam builds the filter list when the source has filters. The loop in
            // SetParamValue then copies as many filters as this instance has.
            if (param.EQFilter.Count > 0)
                InitParam();
            SetParamValue(param);
        }

        /// <summary>
        /// 设置参数值
        /// </summary>
        /// <param name="param"></param>
        public override void SetParamValue(BaseParam param)
        {
            // A non-AFC argument leaves parm null, and the next line throws.
            AFC parm = param as AFC;
            ByPass.Value = parm.ByPass.Value;
            AFCLevel.Value = parm.AFCLevel.Value;
            FftNum.Value = parm.FftNum.Value;
            EQNum.Value = parm.EQNum.Value;
            Threshold.Value = parm.Threshold.Value;
            Limiter.Value = parm.Limiter.Value;
            AFCType.Value = parm.AFCType.Value;
            DetectionTime.Value = parm.DetectionTime.Value;
            
            // The loop runs over this instance's filters, so the source needs at least as many;
            // with the 16 built by InitParam, a source holding fewer throws
            // ArgumentOutOfRangeException.
            for (int i = 0; i < EQFilter.Count; i++)
            {
                EQFilter[i].SetParamValue(parm.EQFilter[i]);
            }
        }

        /// <summary>
        /// clone
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new AFC(this);
        }

        /// <summary>
        /// 保存数据用
        /// </summary>
        /// <returns></returns>
        public override object FillAudioStruct()
        {
            // The structure is built with argument 0, and bypass and AFCLevel go into its ByPass
            // and Ns fields.
            AFC_t param = new AFC_t(0)
            {
                ByPass = Convert.ToByte(ByPass.Value),
                Ns = AFCLevel.Value
            };
            param.limiter = Limiter.Value;
            param.threshold = Threshold.Value;
            param.EQNum = EQNum.Value;
            param.FftNum = FftNum.Value;
            param.Type = AFCType.Value;
            param.Frep = DetectionTime.Value;
            // The count comes from EQNum, so EQNum must not exceed EQFilter.Count or the length of
            // param.EQ; for example, EQNum 16 with 16 filters writes EQ[0] to EQ[15].
            for (int i = 0; i < param.EQNum; i++)
            {
                Filter f = EQFilter[i];
                param.EQ[i].Freq = f.Freq.Value;
                // Explicit casts convert gain to short, Q to ushort and type to byte to match the
                // structure's fields.
                param.EQ[i].Level = (short)f.Gain.Value;
                param.EQ[i].QValue = (ushort)f.QValue.Value;
                param.EQ[i].FType = (byte)f.FType.Value;
                param.EQ[i].ByPass = Convert.ToByte(f.ByPass.Value);
            }
            return param;
        }

        /// <summary>
        /// 读取时用
        /// </summary>
        /// <param name="Aud_struct"></param>
        public override void FillParams(object Aud_struct)
        {
            AFC_t param = (AFC_t)Aud_struct;
            ByPass.Value = Convert.ToBoolean(param.ByPass);
            // FftNum is not read back, so it keeps its value from InitParam or the last copy.
            AFCLevel.Value = param.Ns;
            EQNum.Value = param.EQNum;
            Threshold.Value = param.threshold;
            Limiter.Value = param.limiter;
            AFCType.Value = param.Type;
            DetectionTime.Value = param.Frep;
            for (int i = 0; i < param.EQNum; i++)
            {
                // Entries past the local filter list are skipped, so a structure reporting more
                // filters than exist only fills the first EQFilter.Count.
                if (i >= EQFilter.Count)
                    break;
                Filter f = EQFilter[i];
                f.Freq.Value = param.EQ[i].Freq;
                f.Gain.Value = param.EQ[i].Level;
                f.QValue.Value = param.EQ[i].QValue;
                f.FType.Value = param.EQ[i].FType;
                f.ByPass.Value = Convert.ToBoolean(param.EQ[i].ByPass);
            }
        }

        protected override List<NotifyValueInfo> GetAllCompileFiledInfo()
        {
            List<NotifyValueInfo> info_list = base.GetAllCompileFiledInfo();
            // ToDictionary throws ArgumentException if two entries share the same value object,
            // and the lookups below throw KeyNotFoundException for any filter value the base list
            // lacks.
            Dictionary<INotifyValue, NotifyValueInfo> node_info =
                info_list.ToDictionary(info => info.Value);
            for (int i = 0; i < EQFilter.Count; i++)
            {
                Filter f = EQFilter[i];
                // Every filter gets the same five indices: 8 bypass, 9 type, 10 frequency, 11 gain
                // and 12 Q, replacing whatever the base assigned.
                node_info[f.Freq].FieldInfo.FieldIndex = 10;
                node_info[f.Gain].FieldInfo.FieldIndex = 11;
                node_info[f.QValue].FieldInfo.FieldIndex = 12;
                node_info[f.ByPass].FieldInfo.FieldIndex = 8;
                node_info[f.FType].FieldInfo.FieldIndex = 9;
            }
            
            // The result is built from the dictionary's values, so it holds one entry per distinct
            // value object.
            List<NotifyValueInfo> aftInfo = node_info.Values.ToList();
            return aftInfo;
        }

        [Compile(StructFieldIndex = 35)]
        public NotifyValue<short> DetectionTime = new NotifyValue<short>(0, 1000);

        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();

        [Compile(StructFieldIndex = 5)]
        public NotifyValue<short> AFCLevel = new NotifyValue<short>();

        [Compile(StructFieldIndex = 32)]
        public NotifyValue<short> Threshold = new NotifyValue<short>(-14000, -2400);

        [Compile(StructFieldIndex = 33)]
        public NotifyValue<short> Limiter = new NotifyValue<short>(-6000, 0);

        [Compile(StructFieldIndex = 34)]
        public NotifyValue<bool> IsEnabled = new NotifyValue<bool>();

        [Compile(StructFieldIndex = 7)]
        public NotifyValue<short> AFCType = new NotifyValue<short>();

        [Compile(StructFieldIndex = 13)]
        public NotifyValue<bool> AFCClean = new NotifyValue<bool>();

        [Compile()]
        public NotifyValue<short> FftNum = new NotifyValue<short>();

        [Compile()]
        public NotifyValue<short> EQNum = new NotifyValue<short>();

        [Compile()]
        public List<Filter> EQFilter = new List<Filter>();

        public NotifyValue<uint> InMixerIndex = new NotifyValue<uint>();

        public NotifyValue<uint> AfcMode = new NotifyValue<uint>();
    }
}
