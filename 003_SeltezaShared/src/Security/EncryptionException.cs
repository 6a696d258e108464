using System;
using System.Runtime.Serialization;

namespace Selteza.Shared.Security
{
    /// <summary>
    /// Class representing an error that occurs during encryption / decryption
    /// of sensitive data
    /// </summary>
    [Serializable]
    public class EncryptionException : Exception
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public EncryptionException()
        {
        }

        /// <summary>
        /// Constructor for the given message
        /// </summary>
        public EncryptionException(string message) : base(message)
        {
        }

        /// <summary>
        /// Constructor for the given inner exception
        /// </summary>
        public EncryptionException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// Protected deserializing constructor
        /// </summary>
        protected EncryptionException(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
        }
    }
}
