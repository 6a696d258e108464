namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// The length unit a FedEx shipment is sent in (FedExShipmentEntity.LinearUnitType)
    /// </summary>
    public enum FedExLinearUnitType
    {
        IN = 0,
    }
}
