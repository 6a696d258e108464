using System.Windows.Forms;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Registration
{
    /// <summary>
    /// Simple class for representing account types in a drop down
    /// </summary>
    public class AccountTypeOption
    {
        AccountType accountType;
        string displayName;

        /// <summary>
        /// Constructor
        /// </summary>
        public AccountTypeOption(AccountType accountType, string displayName)
        {
            SetAccountType(accountType);
            DisplayName = displayName;
        }

        /// <summary>
        /// The account type
        /// </summary>
        public AccountType GetAccountType()
        {
            return accountType;
        }

        /// <summary>
        /// Set the account type
        /// </summary>
        private void SetAccountType(AccountType value)
        {
            accountType = value;
        }

        /// <summary>
        /// The friendly display name of the account type
        /// </summary>
        public string DisplayName
        {
            get { return displayName; }
            private set { displayName = value; }
        }

        public override string ToString()
        {
            return DisplayName;
        }
    }
}
