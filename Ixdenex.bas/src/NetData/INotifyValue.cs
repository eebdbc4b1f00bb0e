/*
 * Contract for a cloneable value holder that raises notifications before and after a property
 * changes. It exposes value, new value, read-only old value, minimum, maximum and an IsSetp flag.
 */
using System;
using System.ComponentModel;
using static Ixdenex.bas.Core.ParmControl;
using Ixdenex.bas.NetData.Filter;

namespace Ixdenex.bas.NetData
{
    public interface INotifyValue : INotifyPropertyChanging, INotifyPropertyChanged, ICloneable
    {
        object Value { get; set; }
        object NewValue { get; set; }
        object OldValue { get; }
        object Max { get; set; }
        object Min { get; set; }
        bool IsSetp { get; set; }
    }
}
