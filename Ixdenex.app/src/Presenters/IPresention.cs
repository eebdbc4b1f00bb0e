namespace Ixdenex.app.Presenters
{
    /// <summary>
    /// A presenter of models of type T for an IView&lt;T&gt;.
    /// </summary>
    public interface IPresention<T>
    {
    }
}
