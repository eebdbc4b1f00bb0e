namespace Ixdenex.gui.Lib
{
    /// <summary>
    /// 刻度的位置。DrawHelper.DrawMark 画 Left、Right（竖向）与 Top（横向，贴下沿）；其余名称由各控件归到这几种。
    /// </summary>
    public enum MarkAlign
    {
        None,
        Left,
        Right,
        Top,
        Bottom,
        Both,
        Center,
        Middle,
        Across,
        Default,
        Up,
        BottomRight,
        XLabelLeft,
        YValueTop,
        YValueBottom,
        OutSideLeftORUpMark,
        OutSideRightOrDownMark,
        left,
        right,
        top,
        bottom,
        中
    }
}
