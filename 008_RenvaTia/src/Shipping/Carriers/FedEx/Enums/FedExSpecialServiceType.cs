namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// Who pays a FedEx shipment's transportation or duties as the shipment editor lists it (FedExShipmentEntity.PayorTransportType /
    /// PayorDutiesType; the same stored values as FedExPayorType, where None is the sender paying with no other account)
    /// </summary>
    public enum FedExSpecialServiceType
    {
        None = 0,
        Recipient = 1,
        ThirdParty = 2,
        Collect = 3,
    }
}
