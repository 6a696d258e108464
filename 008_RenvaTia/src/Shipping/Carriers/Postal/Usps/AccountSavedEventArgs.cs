using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// Used when USPS registration is complete
    /// </summary>
    public class AccountSavedEventArgs : System.EventArgs
    {
        UspsAccountEntity account;

        /// <summary>
        /// Constructor
        /// </summary>
        public AccountSavedEventArgs(UspsAccountEntity account)
        {
            Account = account;
        }

        /// <summary>
        /// Gets/sets the account that was created.
        /// </summary>
        public UspsAccountEntity Account
        {
            get { return account; }
            private set { account = value; }
        }
    }
}
