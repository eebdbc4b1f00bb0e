/*
 * Holds one output channel's settings as change-notifying values and converts them to and from the
 * OutputCtrl_t structure. InitParam sets ranges and defaults and allocates the two 32-entry flag
 * arrays; the copy constructor runs it before copying values, and Clone goes through that
 * constructor. FillAudioStruct writes alias, gain, mute, sensitivity, tel, pre, invert and type,
 * while FillParams reads those back plus the record-enable mask and RecordChecked.
 */
using System;
using System.Text;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;
using static Ixdenex.bas.Core.Topo_S;
using Ixdenex.bas.Core;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// Output channel parameters, mapped to OutputCtrl_t by StructFieldIndex.
    /// </summary>
    [RelaType(typeof(OutputCtrl_t))]
    public class Outputter : BaseParam
    {
        #region  参数定义
        [Compile(StructFieldIndex = 5)]
        public NotifyValue<string> Alias = new NotifyValue<string>();

        /// <summary>
        /// Hundredths of a dB with two display decimals: -7200..1200 shows as -72.00..12.00.
        /// </summary>
        [Compile(StructFieldIndex = 3, DisplayDecimalOffset = 2)]
        public NotifyValue<int> ChanGain = new NotifyValue<int>(-7200, 1200, 0);
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<bool> Invert = new NotifyValue<bool>();

        /// <summary>
        /// This and the playback and recording flags below get their start values from field
        /// initialisers, and SetParamValue, FillAudioStruct and FillParams never read or write
        /// them.
        /// </summary>
        public NotifyValue<bool> IsPlayListEmpty = new NotifyValue<bool>(true);

        [Compile(StructFieldIndex = 9)]
        public NotifyValue<bool> IsPre = new NotifyValue<bool>();
        public NotifyValue<bool> IsRecStart = new NotifyValue<bool>(false);

        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Mute = new NotifyValue<bool>();

        public NotifyValue<bool> next = new NotifyValue<bool>(false);

        public NotifyValue<bool> playpu = new NotifyValue<bool>(true);

        public NotifyValue<bool> pre = new NotifyValue<bool>(false);

        public NotifyValue<string> RecFilename = new NotifyValue<string>();
        public NotifyValue<string> RecordTime = new NotifyValue<string>("00:00:00");

        /// <summary>
        /// Entry i mirrors bit i of the structure's RecordEnabled mask when FillParams runs;
        /// FillAudioStruct does not write it back.
        /// </summary>
        [Compile(StructFieldIndex = 11)]
        public NotifyValue<bool>[] RecordEnabled; //录音通道使能
        [Compile(StructFieldIndex = 12)]
        public NotifyValue<uint> RecordValued = new NotifyValue<uint>();

        public NotifyValue<bool> recstartpau = new NotifyValue<bool>(false);

        public NotifyValue<int> RecStatus = new NotifyValue<int>(0);
        public NotifyValue<bool> recstop = new NotifyValue<bool>(false);

        [Compile(StructFieldIndex = 6)]
        public NotifyValue<int> Sensitivity = new NotifyValue<int>();

        public NotifyValue<bool> ShowTip = new NotifyValue<bool>(false);

        public NotifyValue<bool> stop = new NotifyValue<bool>(false);
        [Compile(StructFieldIndex = 7)]
        public NotifyValue<bool> Tel = new NotifyValue<bool>();

        public NotifyValue<int> toltime = new NotifyValue<int>();

        [Compile(StructFieldIndex = 13)]
        public NotifyValue<uint> Type = new NotifyValue<uint>();


        public NotifyValue<bool>[] UsbMountstatus;

        /// <summary>
        /// Given the same -7200..1200 range as ChanGain and copied by SetParamValue, but neither
        /// struct conversion uses it.
        /// </summary>
        public NotifyValue<int> ValidChanGain = new NotifyValue<int>();

        #endregion


        #region 构造方法

        public Outputter()
        {

        }

        /// <summary>
        /// Mute, Invert and ChanGain are not reset here, so they keep whatever their field
        /// initialisers or earlier assignments left.
        /// </summary>
        public override void InitParam()
        {
            toltime.min = 0;
            // 8640000 is one day in hundredths of a second.
            toltime.max = 8640000;

            Alias.Value = "Output";

            ValidChanGain.Max = 1200;
            ValidChanGain.Min = -7200;
            ValidChanGain.Value = 0;

            Sensitivity.Max = 12;
            Sensitivity.min = 0;
            Sensitivity.Value = 0;
            Tel.Value = false;

            IsPre.max = true;
            IsPre.min = false;
            IsPre.Value = false;

            // The arrays exist only after InitParam, so FillParams on an object that has not been
            // initialised would throw.
            RecordEnabled = new NotifyValue<bool>[32];
            UsbMountstatus = new NotifyValue<bool>[32];

            toltime.Value = 0;
            RecFilename.Value = "";
            for (int i = 0; i < 32; i++)
                RecordEnabled[i] = new NotifyValue<bool>(false);
            for (int i = 0; i < 32; i++)
                UsbMountstatus[i]= new NotifyValue<bool>(false);

            // Type is limited to 0..2 here and is narrowed to a byte when written to the
            // structure.
            Type.max = 2u;
            Type.min = 0u;
            Type.Value = 0u;
        }
        #endregion

        #region  复制构造,克隆
        public Outputter(Outputter param)
            : base(param)
        {
            // InitParam runs first so the flag arrays exist and ranges are set before any value is
            // assigned; the base constructor has already run by this point.
            InitParam();
            // Alias is copied here, not in SetParamValue, so copying values onto an existing
            // output keeps its own name.
            Alias.Value = param.Alias.Value;
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            // A param of another BaseParam type gives null here, and the first property access
            // then throws NullReferenceException.
            var p = param as Outputter;
            Invert.Value = p.Invert.Value;
            Mute.Value = p.Mute.Value;
            Sensitivity.Value = p.Sensitivity.Value;
            ChanGain.Value = p.ChanGain.Value;
            ValidChanGain.Value = p.ValidChanGain.Value;
            IsPre.Value = p.IsPre.Value;
            Tel.Value = p.Tel.Value;
            // Recording and playback state is not copied.
            Type.Value = p.Type.Value;
        }
        #endregion



        #region Clone方法实现及相关方法
        public override object Clone()
        {
            return new Outputter(this);
        }
        #endregion
        #region 参数填充

        public override object FillAudioStruct()
        {
            var _val = new OutputCtrl_t(0);

            // The alias is written as UTF-8 bytes, cut to the length of
            // OutputAlias.
            var aliasBytes = Encoding.UTF8.GetBytes(Alias.Value);
            // When the encoded alias is longer than the buffer, only its leading bytes are kept,
            // which can split a multi-byte character; a shorter alias leaves the remaining bytes
            // as the constructor set them.
            Array.Copy(aliasBytes, _val.OutputAlias, Math.Min(aliasBytes.Length, _val.OutputAlias.Length));
            _val.ChanGain = ChanGain.Value;
            _val.Mute = Convert.ToByte(Mute.Value);
            _val.Sensitivity = Sensitivity.Value;
            // Tel and IsPre go out as int 0 or 1, while Mute and Invert above and below go out as
            // byte 0 or 1.
            _val.tel_Ctrl = Convert.ToInt32(Tel.Value);
            _val.Ispre = Convert.ToInt32(IsPre.Value);
            _val.Inverted = Convert.ToByte(Invert.Value);
            _val.Type = Convert.ToByte(Type.Value);
            return _val;
        }

        public override void FillParams(object Aud_struct)
        {
            var val = (OutputCtrl_t)Aud_struct;
            int aliasLength = 0;
            // Reads up to the first zero byte, or the whole buffer when no zero is present.
            while (aliasLength < val.OutputAlias.Length && val.OutputAlias[aliasLength] != 0)
                aliasLength++;
            Alias.Value = Encoding.UTF8.GetString(val.OutputAlias, 0, aliasLength);
            ChanGain.Value = val.ChanGain;
            Mute.Value = Convert.ToBoolean(val.Mute);
            Sensitivity.Value = val.Sensitivity;
            Tel.Value = Convert.ToBoolean(val.tel_Ctrl);
            IsPre.Value = Convert.ToBoolean(val.Ispre);
            Invert.Value = Convert.ToBoolean(val.Inverted);
            Type.Value = Convert.ToByte(val.Type);
            // Shift binds tighter than &, so each test is (1 << i) & mask; a mask of 5 (binary
            // 101) enables entries 0 and 2 and clears the rest.
            for (int i = 0; i < 32; i++)
                RecordEnabled[i].Value = (1 << i & val.RecordEnabled) != 0;
            // RecordChecked is read into RecordValued here, but FillAudioStruct does not send
            // RecordValued back.
            RecordValued.Value = (uint)val.RecordChecked;
        }
        #endregion

    }
}
