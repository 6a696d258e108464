namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// The delivery confirmation of a FedEx shipment sent through DalvaVel
    /// </summary>
    public enum FedExConfirmationType
    {
        None = 0,
        Delivery = 1,
        Signature = 2,
        DirectSignature = 3,
        AdultSignature = 4,
    }
}
