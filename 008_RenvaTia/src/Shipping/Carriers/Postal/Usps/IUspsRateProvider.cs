using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// Rates a USPS shipment with each of the USPS accounts
    /// </summary>
    public interface IUspsRateProvider
    {
        /// <summary>
        /// The rates of the shipment from every USPS account, each tagged with its service and account
        /// </summary>
        RateResult GetRates(ShipmentEntity shipment, ServiceResult<ShipmentLabel> result);
    }
}
