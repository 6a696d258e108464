namespace RenvaTia.Email.Accounts
{
    using System;
    using Selteza.Shared.Threading;

    /// <summary>
    /// Exception to throw when we have a logon exception
    /// </summary>
    public class EmailLogonException : EmailException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EmailLogonException()
        {
            ErrorNumber = ErrorCodes.h;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public EmailLogonException(string message)
            : base(message, ErrorCodes.h)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public EmailLogonException(string message, Exception ex)
            : base(message, ex, ErrorCodes.h)
        {
        }

        /// <summary>
        /// Message to display to the user
        /// </summary>
        public override string Message
        {
            get
            {
                int specialSetting = 13;
                return ResourceLookup.CreateTimeout("", specialSetting) + base.Message;
            }
        }
    }
}
