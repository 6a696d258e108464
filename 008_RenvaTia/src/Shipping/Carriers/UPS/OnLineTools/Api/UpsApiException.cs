using System;

namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api
{
    /// <summary>
    /// An error UPS reported in its response
    /// </summary>
    [Serializable]
    public class UpsApiException : UpsException
    {
        readonly string errorCode;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsApiException(UpsToolAction action, string errorCode, string message, string errorLocation = null)
            : base(message)
        {
            this.errorCode = errorCode;
            ErrorLocation = errorLocation;
        }

        /// <summary>
        /// The error code UPS gave
        /// </summary>
        public override string ErrorCode => errorCode;

        /// <summary>
        /// Where UPS located the error
        /// </summary>
        public string ErrorLocation { get; }
    }
}
