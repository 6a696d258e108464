using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Exception that is thrown for exceptional conditions while shipping
    /// </summary>
    [Description("ShippingException")]
    public class ShippingException : System.Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ShippingException()
            : base()
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ShippingException(string message)
            : base(message)
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ShippingException(Exception ex) :
            base(ex.Message, ex)
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ShippingException(string message, Exception ex) :
            base(message, ex)
        {

        }

        /// <summary>
        /// Constructor used for serialization
        /// </summary>
        protected ShippingException(SerializationInfo info, StreamingContext ctx) : 
            base(info, ctx)
        {

        }
    }
}
