using System;
using System.Runtime.Serialization;

namespace RenvaTia.Shipping.Carriers.iParcel
{
    /// <summary>
    /// Exception indicating a general iParcel carrier error
    /// </summary>
    [Serializable]
    public class iParcelException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public iParcelException()
        {

        }

        /// <summary>
        /// Constructor with message
        /// </summary>
        public iParcelException(string message)
            : base(message)
        {

        }

        /// <summary>
        /// Constructor with message and inner
        /// </summary>
        public iParcelException(string message, Exception ex)
            : base(message, ex)
        {

        }

        /// <summary>
        /// Serialization constructor.
        /// </summary>
        protected iParcelException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
