using System;
using System.Windows.Forms;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Registration
{
    /// <summary>
    /// Simple class for holding a message
    /// </summary>
    public class StatusMessage
    {
        string message;

        /// <summary>
        /// Constructor
        /// </summary>
        public StatusMessage(String message)
        {
            Message = message;
        }

        /// <summary>
        /// Message
        /// </summary>
        public string Message
        {
            get { return message; }
            private set { message = value; }
        }

    }
}
