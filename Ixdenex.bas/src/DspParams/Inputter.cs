/*
 * Inputter holds an input channel's settings as observable values and converts them to and from
 * InputCtrl_t, including a UTF-8 alias held in a fixed byte buffer. Sensitivity has two views:
 * Sensitivity, which goes to the device, and DisSensitivity, which is 24 minus that value.
 * Handlers that InitParam subscribes link the two. The copy constructor runs InitParam, takes the
 * alias, then calls SetParamValue. FillAudioStruct and FillParams exchange the alias, type, mute,
 * low-cut, channel gain, phantom, sensitivity, invert, voice and tel values.
 */
using System;
using System.Net.Sockets;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Topo_S;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    [RelaType(typeof(InputCtrl_t))]
    public class Inputter : BaseParam
    {
        // Define mutable properities

        [Compile(StructFieldIndex = 10)]
        public NotifyValue<string> Alias = new NotifyValue<string>();

        /// <summary>
        /// BundleIndex, InputIndex, ShowTip and DisSensitivity are not compiled and are not written
        /// to InputCtrl_t.
        /// </summary>
        public NotifyValue<int> BundleIndex = new NotifyValue<int>(0, 0, 0);

        // -7200 1200
        [Compile(StructFieldIndex = 4, DisplayDecimalOffset = 1)]
        public NotifyValue<int> ChanGain = new NotifyValue<int>
            (
            -7200,
            1200,
            0);

        /// <summary>
        /// Sensitivity 0..51 maps to DisSensitivity 24 down to -27 through d = 24 - s; the starting
        /// value 24 matches Sensitivity's start of 0.
        /// </summary>
        public NotifyValue<int> DisSensitivity = new NotifyValue<int>
            (
            -27,
            24,
            24);

        public NotifyValue<int> InputIndex = new NotifyValue<int>();

        [Compile(StructFieldIndex = 3)]
        public NotifyValue<bool> Invert = new NotifyValue<bool>(false);

        [Compile(StructFieldIndex = 16)]
        public NotifyValue<bool> IsPre = new NotifyValue<bool>(false);

        [Compile(StructFieldIndex = 1)]
        public NotifyValue<InputType> IType = new NotifyValue<InputType>(InputType.Line);

        [Compile(StructFieldIndex = 2)]
        public NotifyValue<bool> Mute = new NotifyValue<bool>(false);

        [Compile(StructFieldIndex = 21)]
        public NotifyValue<bool> LowCutEnable = new NotifyValue<bool>(false);

        [Compile(StructFieldIndex = 5)]
        public NotifyValue<bool> Phant = new NotifyValue<bool>(false);

        // 0 51
        [Compile(StructFieldIndex = 7, DisplayDecimalOffset = 0)]
        public NotifyValue<int> Sensitivity = new NotifyValue<int>
            (0,
            51,
            0);

        public NotifyValue<bool> ShowTip = new NotifyValue<bool>(false);

        [Compile(StructFieldIndex = 13)]
        public NotifyValue<bool> Tel = new NotifyValue<bool>(false);

        // -7200 1200
        [Compile(StructFieldIndex = 15, DisplayDecimalOffset = 1)]
        public NotifyValue<int> ValidChanGain = new NotifyValue<int>
            (
            -7200,
            1200,
            0);

        [Compile(StructFieldIndex = 14)]
        public NotifyValue<bool> Voice = new NotifyValue<bool>(false);

        public Inputter()
            : base()
        {

        }

        public override void InitParam()
        {
            // ChnnIndex plus one becomes the default alias, so ChnnIndex 0 gives "1".
            Alias.Value = (ChnnIndex + 1).ToString();
            // Each handler is removed before it is added, so repeated InitParam calls leave
            // exactly one subscription per event.
            DisSensitivity.PropertyChanged -= DisSensitivity_Changed;
            Sensitivity.PropertyChanged -= Sensitivity_Changed;
            DisSensitivity.PropertyChanged += DisSensitivity_Changed;
            Sensitivity.PropertyChanged += Sensitivity_Changed;
        }

        void DisSensitivity_Changed(object sender, EventArgs args)
        {
            // Example: DisSensitivity 10 gives Sensitivity -10 + 24 = 14; DisSensitivity -27 gives
            // 51.
            Sensitivity.Value = (-1) * DisSensitivity.Value + 24;
        }

        void Sensitivity_Changed(object sender, EventArgs args)
        {
            // The inverse of DisSensitivity_Changed: Sensitivity 14 gives -(14 - 24) = 10.
            DisSensitivity.Value = (-1) * (Sensitivity.Value - 24);
        }

        public Inputter(Inputter param)
            : base(param)
        {
            InitParam();

            // Set after InitParam so the source's alias replaces the one built from ChnnIndex;
            // SetParamValue does not copy Alias.
            Alias.Value = param.Alias.Value;

            this.SetParamValue(param);
        }

        /// <summary>
        /// Copying Sensitivity and then DisSensitivity sets both; the handlers that InitParam
        /// subscribes keep the two in step.
        /// </summary>
        public override void SetParamValue(BaseParam param)
        {
            var input = param as Inputter;
            IType.Value = input.IType.Value;
            Phant.Value = input.Phant.Value;
            Invert.Value = input.Invert.Value;
            Mute.Value = input.Mute.Value;
            LowCutEnable.Value = input.LowCutEnable.Value;
            Sensitivity.Value = input.Sensitivity.Value;
            ChanGain.Value = input.ChanGain.Value;
            ValidChanGain.Value = input.ValidChanGain.Value;
            DisSensitivity.Value = input.DisSensitivity.Value;
            Voice.Value = input.Voice.Value;
            Tel.Value = input.Tel.Value;
        }

        public override object Clone()
        {
            return new Inputter(this);
        }

        /// <summary>
        /// The UTF-8 alias is cut to the length of InputAlias. A shorter alias keeps zero padding,
        /// which FillParams uses as the end marker.
        /// </summary>
        public override object FillAudioStruct()
        {
            var inputCtrl = new InputCtrl_t(0);

            //Get Alias bytes from Str.
            byte[] alisBytes = System.Text.Encoding.UTF8.GetBytes(Alias.Value);
            System.Array.Copy(alisBytes, inputCtrl.InputAlias, Math.Min(alisBytes.Length, inputCtrl.InputAlias.Length));
            inputCtrl.IType = Convert.ToByte(IType.Value);
            inputCtrl.Mute = Convert.ToByte(Mute.Value);
            inputCtrl.LowCutEn = Convert.ToByte(LowCutEnable.Value);
            inputCtrl.ChanGain = ChanGain.Value;
            inputCtrl.IHWAttr.MicAttr.Phant = Convert.ToByte(Phant.Value);
            // Convert.ToSByte throws OverflowException outside -128..127; the 0..51 range of
            // Sensitivity fits.
            inputCtrl.IHWAttr.LineAttr.Sensitivity = Convert.ToSByte(Sensitivity.Value);
            inputCtrl.Inverted = Convert.ToByte(Invert.Value);
            // Voice and Tel go out as 1 or 0 in 32-bit fields.
            inputCtrl.pannel_voice = Convert.ToInt32(Voice.Value);
            inputCtrl.tel_Ctrl = Convert.ToInt32(Tel.Value);

            return inputCtrl;
        }

        public override void FillParams(object Aud_struct)
        {
            var inputCtrl = (InputCtrl_t)Aud_struct;

            int aliasLength = 0;
            // Scans for the first zero byte. If the buffer has no zero, the scan stops at the
            // end of the buffer.
            while (aliasLength < inputCtrl.InputAlias.Length && inputCtrl.InputAlias[aliasLength] != 0)
                aliasLength++;
            // Only the bytes before the terminator are decoded, so the zero padding does not end
            // up in the alias.
            Alias.Value = System.Text.Encoding.UTF8.GetString(inputCtrl.InputAlias, 0, aliasLength);

            // Enum.ToObject does not throw for a byte that names no InputType member; such a value
            // is kept as it is.
            IType.Value = (InputType)Enum.ToObject(typeof(InputType), inputCtrl.IType);
            Mute.Value = Convert.ToBoolean(inputCtrl.Mute);
            LowCutEnable.Value = Convert.ToBoolean(inputCtrl.LowCutEn);
            ChanGain.Value = inputCtrl.ChanGain;
            Phant.Value = Convert.ToBoolean(inputCtrl.IHWAttr.MicAttr.Phant);
            // Through the handler InitParam subscribed, DisSensitivity follows this value.
            Sensitivity.Value = inputCtrl.IHWAttr.LineAttr.Sensitivity;
            Invert.Value = Convert.ToBoolean(inputCtrl.Inverted);
            Voice.Value = Convert.ToBoolean(inputCtrl.pannel_voice);
            Tel.Value = Convert.ToBoolean(inputCtrl.tel_Ctrl);
        }
    }
}
