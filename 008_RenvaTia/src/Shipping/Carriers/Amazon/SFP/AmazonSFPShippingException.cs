using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace RenvaTia.Shipping.Carriers.Amazon.SFP
{
    /// <summary>
    /// A Shipping exception the represents an error recieved from the Amazon SFP API
    /// </summary>
    [Serializable]
    public class AmazonSFPShippingException : ShippingException
    {
        string errorMessage;
        private readonly IDictionary<string, string> SfpErrorLookup = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "InvalidAddressInformation", "Invalid address" },
            { "InvalidServiceAction", "Service action" },
            { "InvalidShipmentParameters", "Invalid shipment parameters" },
            { "InvalidPackages", "Invalid package dimensions" },
            { "InvalidClientInputParameter","Client input parameter" },
            { "ValidationException","Validation exception" },
            { "ShippingServiceException","Shipping service exception" },
            { "DuplicateRequestException","Duplicate request exception" },
            { "InsufficientFundsException","Insufficient funds" },
            { "PurchasableRateNotFoundException","Unable to purchase rate, please create a new shipment" },
            { "ShipmentTransactionNotFoundException","Shipment transaction not found" },
            { "AddressRecusallyMatchedException","Address recusally matched" },
            { "SerializationException","Serialization excpetion" },
            { "InternalServiceFailure","Service failured" }
        };
        private readonly string errorCode;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public AmazonSFPShippingException()
            : this(null, null, null)
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="message"></param>
        public AmazonSFPShippingException(string message)
            : this(message, null, null)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="message"></param>
        /// <param name="exception"></param>
        public AmazonSFPShippingException(string message, Exception exception)
            : this(message, null, exception)
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="message"></param>
        /// <param name="errorCode"></param>
        public AmazonSFPShippingException(string message, string errorCode)
            : this(message, errorCode, null)
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="message"></param>
        /// <param name="errorCode"></param>
        /// <param name="exception"></param>
        public AmazonSFPShippingException(string message, string errorCode, Exception exception)
            : base(message, exception)
        {
            this.errorMessage = message;
            this.errorCode = errorCode;
        }

        /// <summary>
        /// Constructor needed for serializtion
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected AmazonSFPShippingException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// Error code from the error
        /// </summary>
        public string Code => errorCode;

        /// <summary>
        /// Readable version of the error code or the exception message if available
        /// </summary>
        public override string Message
        {
            get
            {
                if (string.IsNullOrWhiteSpace(errorMessage))
                {
                    errorMessage = Code;
                }

                if (errorMessage == null)
                {
                    return base.Message;
                }

                if (errorMessage.Contains(":"))
                {
                    return ReadableErrorMessageFromSfpException(errorMessage);
                }

                string errorKey = Code?.ToLower();

                if (errorKey != null && SfpErrorLookup.ContainsKey(errorKey))
                {
                    return SfpErrorLookup[errorKey];
                }

                return errorMessage;
            }
        }

        /// <summary>
        /// Return a readable error from an SFP Exception Error Message
        /// </summary>
        /// <param name="errorMessage">SFP Exception Message</param>
        /// <returns></returns>
        private static string ReadableErrorMessageFromSfpException(string errorMessage)
        {
            return errorMessage.Substring(errorMessage.IndexOf(':') + 1)
                .Split(';')
                .Aggregate("", (errors, error) => errors + actioOrErrorListing(error) + " ");
        }

        /// <summary>
        /// Clean up a message from the SFP
        /// </summary>
        /// <param name="message">SFP Message</param>
        /// <returns></returns>
        private static string actioOrErrorListing(string message)
        {
            string returnMessage = message.Trim()
                .Replace(@"[", "")
                .Replace(@"]", "")
                .Replace(@"(String)", "")
                .Replace(@"(Error)", "")
                .Replace(@"(ServiceAction)", "")
                .Replace(@"errorMessageList", "")
                .Replace("errorList", "")
                .Replace("actionList", "")
                .Replace("errorMessage", "")
                .Replace("errorCode", "")
            .Replace("messageList", "")
                .Trim();

            if (returnMessage.Length == 0)
            {
                return returnMessage;
            }

            //uppercase the first character
            char firstCharacter = char.ToUpper(returnMessage[0]);

            return firstCharacter + returnMessage.Substring(1);
        }
    }
}
