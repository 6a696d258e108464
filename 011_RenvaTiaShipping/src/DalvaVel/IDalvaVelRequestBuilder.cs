using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.Shipping.DalvaVel;

/// <summary>
/// Builds DalvaVel requests for a shipment
/// </summary>
public interface IDalvaVelRequestBuilder
{
    /// <summary>
    /// Builds a rate request
    /// </summary>
    RateShipmentRequest BuildRateRequest(ShipmentEntity shipment);

    /// <summary>
    /// Purchases a label without a shipment ID
    /// </summary>
    PurchaseLabelWithoutShipmentRequest BuildPurchaseWithoutShipmentRequest(ShipmentEntity shipment);

    /// <summary>
    /// Purchases a label when there is a shipment ID
    /// </summary>
    PurchaseLabelRequest BuildPurchaseRequest(ShipmentEntity shipment);
}
