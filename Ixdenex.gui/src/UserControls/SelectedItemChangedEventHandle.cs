namespace Ixdenex.gui.UserControls
{
    public delegate void SelectedItemChangedEventHandle<T1, T2>(object sender, SelectedItemedEventArgs<T1, T2> e);
}
