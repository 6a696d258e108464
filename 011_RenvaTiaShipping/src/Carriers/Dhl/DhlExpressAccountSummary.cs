/*
 * Builds the display text for a DHL Express account. Accounts that carry a USPS account ID get one
 * fixed label, and all others get their account number, first street line and postal code joined
 * with dashes.
 */
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.Dhl
{
    /// <summary>
    /// Provides descriptions of DHL Express accounts
    /// </summary>
    [ComponentRegistration2(typeof(DhlCarrierBase), ShipmentTypeCode.Dhl)]
    public class DhlExpressAccountSummary : DhlCarrierBase
    {
        /// <summary>
        /// Get the display name for the given account
        /// </summary>
        public string GetAccountDescription(ICarrierAccount carrierAccount)
        {
            DhlExpressAccountEntity dhlExpressAccount = carrierAccount as DhlExpressAccountEntity;
            // A null input, or an account that is not a DhlExpressAccountEntity, skips this branch
            // and goes on to the argument check below.
            if (dhlExpressAccount != null && dhlExpressAccount.UspsAccountId != null)
            {
                return "DHL Express e-Commerce";
            }

            Selteza.Shared.ArgumentChecker.EnsureNotNull(dhlExpressAccount, nameof(dhlExpressAccount));

            string[] displayName =
            {
                dhlExpressAccount?.AccountNumber.ToString(),
                dhlExpressAccount?.Street1,
                dhlExpressAccount?.PostalCode
            };
            // Blank parts are dropped before joining, so account number 123 with no street and
            // postal code 55401 gives "123 - 55401".
            return string.Join(" - ", displayName.Where(x => !string.IsNullOrWhiteSpace(x)));
        }
    }
}
