using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace RenvaTia.Shipping.Profiles
{
    /// <summary>
    /// Exception for configuring shipping profiles
    /// </summary>
    [Description("ProfileException")]
    public class ProfileException: Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ProfileException()
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ProfileException(string message) : base(message)
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ProfileException(Exception ex) : base(ex.Message, ex)
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ProfileException(string message, Exception innerException) : base(message, innerException)
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected ProfileException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
