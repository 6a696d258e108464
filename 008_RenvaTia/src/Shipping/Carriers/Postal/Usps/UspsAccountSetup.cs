using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// Access to the USPS account setup
    /// </summary>
    public interface UspsAccountSetup
    {
        /// <summary>
        /// Reloads the accounts
        /// </summary>
        void Reload();

        /// <summary>
        /// Gets the accounts for the given reseller
        /// </summary>
        List<UspsAccountEntity> GetAccountsForReseller(UspsResellerType resellerType);

        /// <summary>
        /// Gets all accounts
        /// </summary>
        List<UspsAccountEntity> AllAccounts { get; }

        /// <summary>
        /// Stops the Endicia SCAN form summary reporting (the work order install does)
        /// </summary>
        void DisableEndiciaScanFormSummaryReporting();
    }
}
