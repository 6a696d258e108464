using System.Threading.Tasks;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// A carrier's label service, registered keyed by its shipment type code
    /// </summary>
    public interface ShipmentServiceBase
    {
        /// <summary>
        /// Process the shipment into a label
        /// </summary>
        Task<ServiceResult<ShipmentLabel>> ProcessShipmentAsync(ShipmentEntity shipment);

        /// <summary>
        /// Void the processed shipment's label with the carrier (the DalvaVel label services' VoidLabel)
        /// </summary>
        void VoidLabel(ShipmentEntity shipment);
    }

    /// <summary>
    /// A carrier's rating service, registered keyed by its shipment type code
    /// </summary>
    public interface CarrierRatingBase
    {
        /// <summary>
        /// Get the rates for the shipment
        /// </summary>
        RateResult GetRates(ShipmentEntity shipment);
    }

    /// <summary>
    /// Hands out the label service of a shipment type
    /// </summary>
    public interface IShipmentTypeFactory : RenvaTia.ApplicationCore.IIndexedRegistry<ShipmentTypeCode, ShipmentServiceBase>
    {
    }
}
