using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Tracking;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// The Endicia label server and account client (EndiciaShippingService)
    /// </summary>
    public interface IEndiciaApiClient
    {
        /// <summary>
        /// Gets the tracking details of the shipment
        /// </summary>
        DetailSection GetTrackingInfo(ShipmentEntity shipment);

        /// <summary>
        /// Purge the sign-up pass phrase the account was first called with, once the account has its own
        /// </summary>
        void PurgeCertificate(EndiciaAccountEntity account);
    }
}
