namespace Ixdenex.gui.Lib
{
    /// <summary>
    /// 绑定方式
    /// </summary>
    public enum BindingMode
    {
        OneWay,
        TwoWay
    }
}
