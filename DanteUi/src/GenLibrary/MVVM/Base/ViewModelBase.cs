using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace GenLibrary.MVVM.Base
{
    /// <summary>
    /// Represents the base class for all ViewModel classes.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Returns the user-friendly name of this object.
        /// Child classes can set this property to a new value,
        /// or override it to determine the value on-demand.
        /// </summary>
        public virtual string DisplayName { get; protected set; }

        /// <summary>
        /// Its constructor.
        /// </summary>
        protected ViewModelBase()
        {
        }

        /// <summary>
        /// Raised when a property on this object has a new value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises this object's PropertyChanged event.
        /// </summary>
        /// <typeparam name="T">The property's type.</typeparam>
        /// <param name="action">The property.</param>
        protected void OnPropertyChanged<T>( Expression<Func<T>> action )
        {
            // The lambda form lets callers write OnPropertyChanged(() => Title), so the property
            // name is checked at compile time and follows a rename.
            var propertyName = GetPropertyName( action );
            OnPropertyChanged( propertyName );
        }

        static string GetPropertyName<T>( Expression<Func<T>> action )
        {
            // The lambda body must be a plain member access such as () => Title; any other body
            // throws InvalidCastException here.
            var expression = (MemberExpression)action.Body;
            var propertyName = expression.Member.Name;
            return propertyName;
        }

        /// <summary>
        /// Raises this object's PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">The property that has a new value.</param>
        void OnPropertyChanged( string propertyName )
        {
            // Copying the delegate to a local means a handler removed on another thread between
            // the null check and the call cannot cause a null invocation.
            var handler = PropertyChanged;
            if ( handler != null )
            {
                var e = new PropertyChangedEventArgs( propertyName );
                handler( this, e );
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Invoked when this object is being removed from the application
        /// and will be subject to garbage collection.
        /// </summary>
        public void Dispose()
        {
            // Dispose only forwards to OnDispose; this base class holds nothing of its own to
            // release.
            this.OnDispose();
        }

        /// <summary>
        /// Child classes can override this method to perform 
        /// clean-up logic, such as removing event handlers.
        /// </summary>
        protected virtual void OnDispose()
        {
        }

        #endregion // IDisposable Members
    }
}
