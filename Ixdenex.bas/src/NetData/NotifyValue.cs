using System;
using System.Collections.Generic;
using System.ComponentModel;
using Ixdenex.bas.Extensions;

namespace Ixdenex.bas.NetData
{
    /// <summary>
    /// A value that tells its listeners when it changes. Setting the value it already holds raises
    /// nothing, so two values bound both ways stop after one round. PropertyChanging handlers may
    /// replace newValue before it is stored. min and max are the range the controls show and the
    /// two states a button writes; the value itself is stored as given (a DCA's membership flags
    /// keep max false and are still set true).
    /// </summary>
    [Serializable]
    public class NotifyValue<T> : INotifyValue
    {
        /// <summary>
        /// A flag's range is false..true, so a button shows true as checked; other types start at
        /// their default.
        /// </summary>
        private static readonly T TypeMin = default(T);
        private static readonly T TypeMax = typeof(T) == typeof(bool) ? (T)(object)true : default(T);

        private T _value;
        private T _oldValue;

        public T max;
        public T min;

        /// <summary>
        /// The value being set, while PropertyChanging runs.
        /// </summary>
        public T newValue;

        [field: NonSerialized]
        public event PropertyChangingEventHandler PropertyChanging;

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        public NotifyValue()
            : this(TypeMin, TypeMax, default(T))
        {
        }

        public NotifyValue(T v)
            : this(TypeMin, TypeMax, v)
        {
        }

        public NotifyValue(T min, T max)
            : this(min, max, default(T))
        {
        }

        public NotifyValue(T min, T max, T v)
        {
            this.min = min;
            this.max = max;
            _value = v;
            _oldValue = v;
            newValue = v;
        }

        public T Value
        {
            get { return _value; }
            set
            {
                newValue = value;
                if (EqualityComparer<T>.Default.Equals(newValue, _value))
                    return;
                PropertyChanging?.Invoke(this, new PropertyChangingEventArgs("Value"));
                if (EqualityComparer<T>.Default.Equals(newValue, _value))
                    return;
                _oldValue = _value;
                _value = newValue;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
            }
        }

        object INotifyValue.Value
        {
            get { return _value; }
            set { Value = ToT(value); }
        }

        public object NewValue
        {
            get { return newValue; }
            set { newValue = ToT(value); }
        }

        public object OldValue
        {
            get { return _oldValue; }
        }

        public object Max
        {
            get { return max; }
            set { max = ToT(value); }
        }

        public object Min
        {
            get { return min; }
            set { min = ToT(value); }
        }

        /// <summary>
        /// The device takes the change (new minus old) rather than the value itself.
        /// </summary>
        public bool IsSetp { get; set; }

        /// <summary>
        /// A copy with the same value, limits and step flag, and no listeners.
        /// </summary>
        public object Clone()
        {
            return new NotifyValue<T>(min, max, _value) { IsSetp = IsSetp };
        }

        public override string ToString()
        {
            return Convert.ToString(_value);
        }

        private static T ToT(object value)
        {
            if (value == null)
                return default(T);
            if (value is T)
                return (T)value;
            return (T)value.ConvertTo(typeof(T));
        }
    }
}
