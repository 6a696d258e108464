using System;

namespace RenvaTia.Stores.Platforms.BigCommerce
{
    /// <summary>
    /// Exception class for when an error occurs while communicating with BigCommerce
    /// </summary>
    [Serializable]
    public class BigCommerceException : Exception
    {
        int httpStatusCode;

        /// <summary>
        /// Initializes a new instance of the <see cref="BigCommerceException"/> class.
        /// </summary>
        public BigCommerceException()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="BigCommerceException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public BigCommerceException(string message) : base(message)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="BigCommerceException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="httpStatusCode">The HTTP status code.</param>
        public BigCommerceException(string message, int httpStatusCode) : base(message)
        {
            HttpStatusCode = httpStatusCode;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BigCommerceException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="inner">The inner.</param>
        public BigCommerceException(string message, Exception inner) : base(message, inner)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="BigCommerceException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="inner">The inner.</param>
        /// <param name="httpStatusCode">The HTTP status code.</param>
        public BigCommerceException(string message, Exception inner, int httpStatusCode) : base(message, inner)
        {
            HttpStatusCode = httpStatusCode;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BigCommerceException"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected BigCommerceException(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) :
            base(info, context)
        { }

        /// <summary>
        /// Gets the HTTP status code.
        /// </summary>
        /// <value>The HTTP status code.</value>
        public int HttpStatusCode
        {
            get { return httpStatusCode; }
            private set { httpStatusCode = value; }
        }

        /// <summary>
        /// Gets the object data.
        /// </summary>
        /// <param name="info">The information.</param>
        /// <param name="context">The context.</param>
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// When overridden in a derived class, gets a message that describes the current exception.
        /// </summary>
        /// <remarks>
        /// Returns
        /// The error message that explains the reason for the exception, or an empty string("").
        /// </remarks>
        public override string Message
        {
            get
            {
                string baseMessage = base.Message;
                if (InnerException != null)
                {
                    baseMessage = string.Format("{0}{1}{2}", baseMessage, Environment.NewLine, InnerException.Message);
                }

                return baseMessage;
            }
        }
    }
}
