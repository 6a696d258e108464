using System;
using System.Runtime.Serialization;

namespace RenvaTia.Shipping.Carriers.Api
{
    /// <summary>
    /// Base exception type for any exceptions that are defined by the carriers
    /// </summary>
    [Serializable]
    public class CarrierException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CarrierException()
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public CarrierException(string message)
            : base(message)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public CarrierException(string message, Exception ex)
            : base(message, ex)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        protected CarrierException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        { }
    }
}
