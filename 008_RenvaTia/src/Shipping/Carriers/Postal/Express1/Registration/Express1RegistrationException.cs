using System;

namespace RenvaTia.Shipping.Carriers.Postal.Express1.Registration
{
    /// <summary>
    /// Exception thrown when encountering an issue registering at the express1 account
    /// </summary>
    public class Express1RegistrationException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Express1RegistrationException"/> class
        /// </summary>
        public Express1RegistrationException()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Express1RegistrationException"/> class
        /// </summary>
        public Express1RegistrationException(string message)
                        : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Express1RegistrationException"/> class
        /// </summary>
        public Express1RegistrationException(string message, Exception innerException)
                : base(message, innerException)
        {
        }
    }
}
