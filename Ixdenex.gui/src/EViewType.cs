namespace Ixdenex.gui
{
    /// <summary>
    /// 视图类别。流程配置串中的数字即其值（"EqView-0-…" 为输入视图，"DelayView-1-…" 为输出视图）；
    /// In、Input 等是 InView 的别名，Out、Output 等是 OutView 的别名；AncView、DuckerView 在流程中以组（3）取数据，同 InMatrixView。
    /// </summary>
    public enum EViewType
    {
        InView = 0,
        OutView = 1,
        InMixerView = 2,
        InMatrixView = 3,
        InOutView = 4,
        MatrixView,
        InOutMatrixView,
        MixerView,
        NULL,
        ExpInView,
        SimpleView,
        XOVER,
        Demo,
        BeyondUi,
        Preset,
        Routing,
        AudioRoute,
        IntFromDev_outMixer,
        AfcAudioRoute,
        AfcInChannelMixer,
        AfcInMixer,
        Afc_inMixChannel,
        Dev_in,
        NetMixer,
        In = InView,
        IN = InView,
        Input = InView,
        InputView = InView,
        Mic = InView,
        Out = OutView,
        OUT = OutView,
        Output = OutView,
        OUTPUT = OutView,
        OutputView = OutView,
        AncView = InMatrixView,
        DuckerView = InMatrixView
    }
}
