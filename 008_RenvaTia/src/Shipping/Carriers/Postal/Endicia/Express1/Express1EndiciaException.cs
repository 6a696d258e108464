using System;
using System.Runtime.Serialization;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia.Express1
{
    /// <summary>
    /// Exception for Express1 Endicia errors.
    /// </summary>
    [Serializable]
    public class Express1EndiciaException : EndiciaException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Express1EndiciaException(string message) :
            base(message)
        { }

        /// <summary>
        /// Protected constructor for deserialization
        /// </summary>
        protected Express1EndiciaException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }
}
