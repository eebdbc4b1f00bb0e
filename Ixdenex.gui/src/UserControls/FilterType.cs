/*
 * Lists the crossover filter kinds. The uppercase and short names share the numeric value of
 * Bessel, Butterworth or LinkwitzRiley, so they compare equal to them.
 */
namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// 分频滤波器类型（FilterViewBase、XrGeqDiagram）；大写与缩写名称是同一类型的别名
    /// </summary>
    public enum FilterType
    {
        Bessel,
        Butterworth,
        LinkwitzRiley,
        Others,
        BWFiler,
        LowPass,
        HighPass,
        BESSEL = Bessel,
        BS = Bessel,
        BUTTERWORTH = Butterworth,
        BW = Butterworth,
        Linkwitz = LinkwitzRiley,
        LINKWITZ = LinkwitzRiley,
        LR = LinkwitzRiley
    }
}
