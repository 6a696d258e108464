using System;
using System.Runtime.Serialization;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.Carriers.Api;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Exception to to indicate an error in communication with UPS
    /// </summary>
    [Serializable]
    public class UpsException : CarrierException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UpsException()
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsException(string message)
            : base(message)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsException(string message, System.Exception ex)
            : base(message, ex)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        protected UpsException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        { }

        /// <summary>
        /// The ErrorCode property. Do not confuse this with IException.ErrorCode.
        /// UpsException.ErrorCode is UPS specific, and is the 'Error Code'.
        /// The IException.ErrorCode is the RenvaTia specific error code, the code used
        /// to identify an Exception that is displayed to the user.
        /// </summary>
        public virtual string ErrorCode => EnumDescriptions.GetApiValue(UpsErrorCode.Unspecified);
    }
}
