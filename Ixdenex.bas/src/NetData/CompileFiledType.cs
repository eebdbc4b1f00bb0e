/*
 * Two enumerations: field kinds (simple or collection) and sync kinds, with None as the last sync
 * value.
 */
using static Ixdenex.bas.Core.ParmControl;

namespace Ixdenex.bas.NetData
{
    public enum CompileFiledType
    {
        Simple,
        Collection
    }

    public enum SyncType
    {
        SimpleObj,
        ComplexObj,
        SimpleCollection,
        ComplexCollection,
        None
    }
}
