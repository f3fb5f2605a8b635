using System;
using System.Runtime.Serialization;

namespace Zenveza.Global.Exceptions
{
    /// <summary>
    /// Defines the exception that is thrown when a parameter does not match its needed type.
    /// </summary>
    [Serializable()]
    public class InvalidParameterException : Exception
    {
        /// <summary>
        /// Create a new instance of InvalidParameterException
        /// </summary>
        /// <param name="message">Assigns the message to the exception</param>
        public InvalidParameterException(String message) : base(message) { }

        /// <summary>
        /// Creates a new instance of InvalidParameterException
        /// </summary>
        /// <param name="message">Assigns the message to the exception</param>
        /// <param name="inner">Assigns the inner exception to the exception</param>
        public InvalidParameterException(String message, Exception inner) : base(message, inner) { }

        /// <summary>
        /// Creates a new instance of InvalidParameterException
        /// </summary>
        /// <param name="info">Assigns the parameter information to the exception</param>
        /// <param name="context">Assigns the parameter context to the exception</param>
        protected InvalidParameterException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
