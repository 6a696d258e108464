namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// The weight unit a FedEx shipment is sent in (FedExShipmentEntity.WeightUnitType)
    /// </summary>
    public enum FedExWeightUnitType
    {
        LB = 0,
    }
}
