namespace Ixdenex.gui.Lib
{
    /// <summary>
    /// 可被选中的控件，由 SelectedBinding 按组管理
    /// </summary>
    public interface ISelectedable
    {
        bool IsSelected { get; set; }

        bool CanSelected { get; set; }

        event SelectedChangedEventHandler SelectedChanged;
    }

    public delegate void SelectedChangedEventHandler(object sender, SelectedChangedEventArgs e);
}
