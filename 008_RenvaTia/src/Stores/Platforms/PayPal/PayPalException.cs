using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using RenvaTia.Stores.Platforms.PayPal.WebServices;

namespace RenvaTia.Stores.Platforms.PayPal
{
    /// <summary>
    /// Exception thrown from the PayPal sdk
    /// </summary>
    [Serializable]
    public class PayPalException : Exception
    {
        /// <summary>
        /// PayPal error returned from the executed command
        /// </summary>
        public IList<PayPalError> Errors => errors.AsReadOnly();

        List<PayPalError> errors = new List<PayPalError>();

        /// <summary>
        /// Costructor
        /// </summary>
        public PayPalException(string message)
            : base(message)
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PayPalException(string message, Exception inner)
            : base(message, inner)
        {

        }

        /// <summary>
        /// De-serialization Costructor
        /// </summary>
        protected PayPalException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            errors = info.GetValue("", typeof(List<PayPalError>)) as List<PayPalError>;
        }

        /// <summary>
        /// Serialize the object
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("", errors);
        }

        /// <summary>
        /// Constructor for an API response that failed
        /// </summary>
        public PayPalException(AbstractResponseType response)
            : base(BuildExceptionMessage(response))
        {
            if (response == null)
            {
                throw new ArgumentNullException("");
            }

            foreach (ErrorType error in response.Errors)
            {
                errors.Add(new PayPalError(error.ErrorCode, error.ShortMessage));
            }
        }

        /// <summary>
        /// Build the exception string for a failed PayPal response
        /// </summary>
        static string BuildExceptionMessage(AbstractResponseType response)
        {
            if (response.Errors.Length == 0)
            {
                return "";
            }

            string errorMessage = "" + Environment.NewLine;
            foreach (ErrorType error in response.Errors)
            {
                errorMessage += string.Format("", error.LongMessage, error.ErrorCode);
            }

            return errorMessage;
        }
    }

    /// <summary>
    /// Represents a PayPal error
    /// </summary>
    [Serializable]
    public class PayPalError
    {
        /// <summary>
        /// The error code
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// The error message
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public PayPalError(string code, string message)
        {
            Code = code;
            Message = message;
        }
    }
}
