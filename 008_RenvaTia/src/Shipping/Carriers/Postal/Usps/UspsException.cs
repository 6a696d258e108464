using System;
using System.Runtime.Serialization;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// Exception indicating a USPS carrier error
    /// </summary>
    [Serializable]
    public class UspsException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UspsException()
        {
        }

        /// <summary>
        /// Constructor with message
        /// </summary>
        public UspsException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor with message and inner
        /// </summary>
        public UspsException(string message, Exception ex)
            : base(message, ex)
        {
        }

        /// <summary>
        /// Serialization constructor.
        /// </summary>
        protected UspsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// The error code USPS gave, 0 when it gave none
        /// </summary>
        public virtual long Code => 0;
    }
}
