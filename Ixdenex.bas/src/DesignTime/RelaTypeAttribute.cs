using System;

namespace Ixdenex.bas.DesignTime
{
    /// <summary>
    /// Names the topology struct (Topo_S) that a parameter class is filled from and written to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class RelaTypeAttribute : Attribute
    {
        public RelaTypeAttribute(Type structType)
        {
            StructType = structType;
        }

        public Type StructType { get; private set; }
    }
}
