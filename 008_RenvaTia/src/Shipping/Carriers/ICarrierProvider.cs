namespace RenvaTia.Shipping.Carriers;

/// <summary>
/// Interface to get a carrier 
/// </summary>
public interface ICarrierProvider
{
    /// <summary>
    /// Get the carrier for the shipment type
    /// </summary>
    CarrierShipmentType GetCarrier(ShipmentTypeCode shipmentType);
}
