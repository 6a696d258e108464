using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Settings.OneBalance
{
    /// <summary>
    /// Settings for the postage balance
    /// </summary>
    public interface IOneBalanceSettings
    {
        /// <summary>
        /// Get the account for the shipment type
        /// </summary>
        Result2<IUspsAccountEntity> GetAccount(ShipmentTypeCode shipmentType);

        /// <summary>
        /// Is the balance enabled
        /// </summary>
        bool IsEnabled();

        /// <summary>
        /// Is the user signed up
        /// </summary>
        bool IsSignedUp();

        /// <summary>
        /// Get the default account
        /// </summary>
        UspsAccountEntity GetDefaultAccount();
    }
}
