using System;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// USPS refused a label because the account's postage balance does not cover it
    /// </summary>
    [Serializable]
    public class UspsInsufficientFundsException : UspsException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UspsInsufficientFundsException(IUspsAccountEntity account, string message)
            : base(message)
        {
            Account = account;
        }

        /// <summary>
        /// The account whose postage ran short
        /// </summary>
        public IUspsAccountEntity Account { get; }
    }
}
