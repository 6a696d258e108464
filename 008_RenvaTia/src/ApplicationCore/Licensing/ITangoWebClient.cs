using System.Data.Common;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Logs a processed shipment with the licence server (TangoLogShipmentProcessor's client; ShipmentLicenseRequest)
    /// </summary>
    public interface ITangoWebClient
    {
        /// <summary>
        /// Sends the shipment of the store and gives back its online shipment id
        /// </summary>
        Result2<string> RequestLicense(DbConnection connection, StoreEntity store, ShipmentEntity shipment);
    }
}
