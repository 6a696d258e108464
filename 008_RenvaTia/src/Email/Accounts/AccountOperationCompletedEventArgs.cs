using System;
using System.ComponentModel;
using Rebex.Mail;
using Rebex.Net;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Email.Accounts
{
    /// <summary>
    /// Event args for when an account connection operation completes
    /// </summary>
    public class AccountOperationCompletedEventArgs : AsyncCompletedEventArgs
    {
        private AccountConnectionResult result;

        /// <summary>
        /// Constructor
        /// </summary>
        public AccountOperationCompletedEventArgs(AccountConnectionResult result, Exception error, bool cancelled, object userState)
            : base(error, cancelled, userState)
        {
            this.result = result;
        }

        /// <summary>
        /// Access the result of the attempt
        /// </summary>
        public AccountConnectionResult Result
        {
            get { return result; }
        }
    }
}
