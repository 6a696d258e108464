using System;
using System.Runtime.Serialization;

namespace RenvaTia.Shipping.Carriers.OnTrac
{
    /// <summary>
    /// Exception indicating a general OnTrac carrier error
    /// </summary>
    [Serializable]
    public class OnTracException : Exception
    {
        /// <summary>
        /// Constructor with message
        /// </summary>
        public OnTracException(string message)
            : base(message)
        {

        }

        /// <summary>
        /// Constructor with message and inner
        /// </summary>
        public OnTracException(string message, Exception ex)
            : base(message, ex)
        {

        }

        /// <summary>
        /// Serialization constructor.
        /// </summary>
        protected OnTracException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }

    /// <summary>
    /// The error an OnTrac response reports
    /// </summary>
    [Serializable]
    public class OnTracApiErrorException : OnTracException
    {
        /// <summary>
        /// Constructor with message
        /// </summary>
        public OnTracApiErrorException(string message)
            : base(message)
        {

        }

        /// <summary>
        /// Serialization constructor.
        /// </summary>
        protected OnTracApiErrorException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
