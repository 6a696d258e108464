using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.FedEx.Api
{
    /// <summary>
    /// Supplies IFedExEndOfDayService instances, one without a shipment and two based on the given
    /// shipment.
    /// </summary>
    public interface IFedExCredentialsProvider
    {
        /// <summary>
        /// Creates a FedEx web client for retrieving shipment addresses.
        /// </summary>
        IFedExEndOfDayService GetCredentials();

        /// <summary>
        /// Creates a FedEx web client for shipping.
        /// </summary>
        IFedExEndOfDayService GetCredentialsFor(IShipmentEntity shipment);

        /// <summary>
        /// Creates a FedEx web client for rating.
        /// </summary>
        IFedExEndOfDayService GetAccountCredentials(IShipmentEntity shipment);
    }
}
