using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// Manages the configured USPS accounts
    /// </summary>
    public interface IUspsAccountManager
    {
        /// <summary>
        /// Gets the service types.
        /// </summary>
        IEnumerable<PostalServiceType> ServiceTypes { get; }

        /// <summary>
        /// Resets the manager.
        /// </summary>
        void Reset();

        /// <summary>
        /// Refreshes the accounts.
        /// </summary>
        void Refresh();

        /// <summary>
        /// Uses the given account
        /// </summary>
        void UseAccount(UspsAccountEntity account);
    }
}
