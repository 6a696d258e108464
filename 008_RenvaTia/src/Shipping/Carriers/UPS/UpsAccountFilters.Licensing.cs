using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Editions;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// What the license allows of the UPS accounts
    /// </summary>
    public static partial class UpsAccountFilters
    {
        /// <summary>
        /// Whether the license restricts the account's number (an edition that allows only a set of UPS accounts)
        /// </summary>
        public static bool IsRestrictedAccount(IUpsAccountEntity account)
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                return lifetimeScope.Resolve<LicenseService>().GetFeatureEdition(EditionFeature.UpsAccountNumbers, account.AccountNumber) != EditionCheckResult.None;
            }
        }
    }
}
