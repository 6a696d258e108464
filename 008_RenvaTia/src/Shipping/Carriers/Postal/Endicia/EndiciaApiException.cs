using System;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// The Endicia label server answered a request with an error status
    /// </summary>
    [Serializable]
    public class EndiciaApiException : EndiciaException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EndiciaApiException(int status, string message, PostalServiceType serviceType)
            : base(message)
        {
            Status = status;
            ServiceType = serviceType;
        }

        /// <summary>
        /// The status code the label server answered with
        /// </summary>
        public int Status { get; }

        /// <summary>
        /// The service the request was for (-1 when it was for none)
        /// </summary>
        public PostalServiceType ServiceType { get; }
    }
}
