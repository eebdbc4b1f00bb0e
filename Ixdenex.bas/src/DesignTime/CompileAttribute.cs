using System;

namespace Ixdenex.bas.DesignTime
{
    /// <summary>
    /// Marks a value, a collection of values or a nested parameter set that is sent to the device.
    /// StructFieldIndex is the item number the device gives the field in the block's struct; a
    /// nested set or a collection passes it on to its own members.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class CompileAttribute : Attribute
    {
        public int StructFieldIndex { get; set; }

        /// <summary>
        /// Decimal places to shift when the value is shown, e.g. 1 shows -7200 as -720.0.
        /// </summary>
        public int DisplayDecimalOffset { get; set; }

        /// <summary>
        /// The value is read from the device but a local change is not sent back.
        /// </summary>
        public bool NotSendToDevice { get; set; }
    }
}
