using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Checks whether a FedEx account is valid (to make sure at least one account has been setup and registered)
    /// </summary>
    public interface IFedExShipmentValidator
    {
        /// <summary>
        /// Are there any registered accounts?
        /// </summary>
        bool IsSupported(IShipmentEntity shipment);
    }
}
