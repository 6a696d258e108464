namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// The home delivery premium of a FedEx shipment (what FedExShipmentEntity.HomeDeliveryType stores); None asks for none
    /// </summary>
    public enum FedExHomeDeliveryType
    {
        None = 0,
        Evening = 1,
        Date = 2,
    }
}
