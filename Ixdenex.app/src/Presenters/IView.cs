namespace Ixdenex.app.Presenters
{
    /// <summary>
    /// A view that shows a model of type T, bound by its presenter.
    /// </summary>
    public interface IView<T>
    {
        T Model { get; }

        void BindingData(T model);
    }
}
