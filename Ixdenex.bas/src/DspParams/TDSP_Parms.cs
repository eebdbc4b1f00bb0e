/*
 * Enumerations for DSP parameters: mixer kinds, input sources, filter families, meter positions,
 * generator waveforms and gain kinds. The signal generator's field numbers are taken directly from
 * ParmControl.SignalGenPara, so the two stay aligned.
 */
using Ixdenex.bas.Core;
using Ixdenex.bas.Configuration;

namespace Ixdenex.bas.DspParams
{
    public enum eMixerType
    {
        /// <summary>
        /// Numbering starts at 1, so the members run 1 to 5 in order and 0 is not a member.
        /// </summary>
        INDuckerMixer = 1, INAFCMixer,

        /// <summary>
        /// 输入，ande, auto
        /// </summary>
        AllMixer,
        OutMixer, DanteMixer,

    }
    public enum InputType
    {
        Mic = 1, Line, Test
    }
    public enum FilterType
    {
        Butterworth,
        Bessel,
        Linkwitz_Riley
    }

    public enum MeterType
    {
        MainFormInput = 1,
        SpeakerInput,
        SpeakerOutput,
        MainFormOutput,
        None
    }

    public enum GenType
    {
        None,
        Sine, Pink, White
    };

    /// <summary>
    /// Item numbers of the signal generator's fields.
    /// </summary>
    public enum eGenParameterFields
    {
        /// <summary>
        /// Each value equals the ParmControl constant for that field, so changing a constant there
        /// changes these numbers too.
        /// </summary>
        gsdAvail = ParmControl.SignalGenPara.SI_Avail,
        gsdGenType = ParmControl.SignalGenPara.SI_SignalGenType,
        gsdFrequency = ParmControl.SignalGenPara.SI_Freq,
        gsdLevel = ParmControl.SignalGenPara.SI_Level
    }

    public enum GainType
    {
        Input = 1,
        Output,
        Duck,
        Anc,
    }
}
