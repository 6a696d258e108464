/*
 * Supplies the UPS account for WorldShip best-rate quotes by reading the account ID from the
 * WorldShip shipping profile and passing it to RequireAccount.
 */
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Shipping.Carriers;

namespace RenvaTia.Shipping.Carriers.UPS.WorldShip.BestRate
{
    /// <summary>
    /// Resolves UPS WorldShip accounts
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(CarrierShipmentType), ShipmentTypeCode.UpsWorldShip)]
    public class WorldShipBestRateAccountResolver : UpsAccountRepository
    {
        /// <summary>
        /// Gets the default account
        /// </summary>
        public override UpsAccountEntity CurrentAccount
        {
            get
            {
                // The ID is nullable and is passed on unchanged, so RequireAccount decides what
                // happens when the profile names no account.
                long? defaultAccountId = GetShippingProfile(ShipmentTypeCode.UpsWorldShip).Ups.UpsAccountID;

                return RequireAccount(ShipmentTypeCode.UpsWorldShip, defaultAccountId);
            }
        }
    }
}
