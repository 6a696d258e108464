using System;
using RenvaTia.Stores.Platforms.Amazon;
using System.Runtime.Serialization;

namespace RenvaTia.Stores.Platforms.Amazon
{
    /// <summary>
    /// The exception class for all Amazon web services.
    /// </summary>
    [Serializable]
    public class AmazonException : Exception
    {
        readonly string code = string.Empty;
        readonly Type type;


        /// <summary>
        /// Default ctor.
        /// </summary>
        public AmazonException()
        { }

        /// <summary>
        /// ctor that takes a standard exception that has been caught, wrapping it in the AmazonException
        /// </summary>
        /// <param name="exception">The exception being wrapped.</param>
        /// <param name="defaultMessage">The message to display</param>
        public AmazonException(string defaultMessage, Exception exception)
            : base(defaultMessage, exception)
        { }


        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="code">The Amazon-specific error code related to the exception.</param>
        /// <param name="message">The message to display.</param>
        /// <param name="exception">The exception being wrapped.</param>
        public AmazonException(string code, string message, Exception exception)
            : base(message, exception)
        {
            this.code = code;
        }

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="type">The Wrapped Type(usually a Web Service) that caused the exception.</param>
        /// <param name="message">The message to display</param>
        public AmazonException(Type type, string message)
            : base(message)
        {
            this.type = type;
        }

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="type">The Wrapped Type(usually a Web Service)</param>
        /// <param name="exception">The wrapped exception being serialized</param>
        public AmazonException(Type type, Exception exception)
            : base(exception == null ? "" : exception.Message, exception)
        {
            this.type = type;
        }


        /// <summary>
        /// Deserialize ctor
        /// </summary>
        /// <param name="info">The serialization info object.</param>
        /// <param name="context">The streaming context</param>        
        protected AmazonException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            type = info.GetValue("type", typeof(Type)) as Type;
        }


        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="message">The message to display</param>
        public AmazonException(string message) : base(message)
        { }


        /// <summary>
        /// Gets the Amazon-specific Error code related to the exception.
        /// </summary>
        public string Code {
            get { return code; }
        }

        /// <summary>
        /// Gets the Wrapped Type that caused the exception.
        /// </summary>
        public Type WebServiceType {
            get { return type; }
        }

        /// <summary>
        /// Serialize an AmazonException
        /// </summary>
        /// <param name="info">The serialized info.</param>
        /// <param name="context">The streaming context.</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("type", WebServiceType);
        }
    }
}
