using System;
using System.Runtime.Serialization;

namespace RenvaTia.Stores.Platforms.AmeriCommerce
{
    /// <summary>
    /// Exception throw when a general AmeriCommerce failure occurs
    /// </summary>
    [Serializable]
    public class AmeriCommerceException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AmeriCommerceException"/> class.
        /// </summary>
        public AmeriCommerceException()
        {
            // Nothing is needed here
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AmeriCommerceException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">The inner exception.</param>
        public AmeriCommerceException(string message, Exception innerException) : base(message, innerException)
        {
            // Nothing is needed here
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AmeriCommerceException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public AmeriCommerceException(string message) : base(message)
        {
            // Nothing is needed here
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AmeriCommerceException"/> class.
        /// </summary>
        /// <param name="serializationInfo">The serialization information.</param>
        /// <param name="streamingContext">The streaming context.</param>
        protected AmeriCommerceException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext)
        {
            // Nothing is needed here
        }

        /// <summary>
        /// Gets the object data.
        /// </summary>
        /// <param name="info">The information.</param>
        /// <param name="context">The context.</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
