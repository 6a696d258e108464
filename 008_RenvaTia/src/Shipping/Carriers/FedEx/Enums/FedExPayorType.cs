namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// Who pays the transportation or the duties of a FedEx shipment (FedExShipmentEntity.PayorTransportType / PayorDutiesType)
    /// </summary>
    public enum FedExPayorType
    {
        Sender = 0,
        Recipient = 1,
        ThirdParty = 2,
        Collect = 3,
    }
}
