using System;
using System.Linq;
using System.Runtime.Serialization;
using Selteza.Shared.Business;
using Selteza.Shared.Net;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// Exception that occurs when communicating with the Endicia server
    /// </summary>
    public class EndiciaException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EndiciaException() 
            : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public EndiciaException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public EndiciaException(string message, Exception ex)
            : base(message, ex)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected EndiciaException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// The message to be displayed
        /// </summary>
        public override string Message
        {
            get
            {
                if (base.Message.Contains("Status=-4"))
                {
                    return "Endicia communication reset. This is not a RenvaTia error.";
                }

                return base.Message;
            }
        }
    }
}
