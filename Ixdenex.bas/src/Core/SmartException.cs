/*
 * Exception that carries an error type and a log level alongside its message; only the
 * three-argument constructor sets those two properties, so an instance built by any other
 * constructor reports their default values.
 */
using System;
using System.Runtime.Serialization;

namespace Ixdenex.bas.Core
{
    [Serializable()]
    public class SmartException : Exception
    {
        public SmartException() { }
        public SmartException(string message) : base(message) { }
        public SmartException(string message, Exception inner) : base(message, inner) { }
        protected SmartException(SerializationInfo info, StreamingContext context) : base() { }
        public SmartException(SmartErrorType ErrorType, SmartLogLevel logLevel, string message) : base(message) { smartLogLevel = logLevel; smartErrorType = ErrorType; }
        public SmartErrorType smartErrorType { get; private set; }
        public SmartLogLevel smartLogLevel { get; private set; }
    }
}
