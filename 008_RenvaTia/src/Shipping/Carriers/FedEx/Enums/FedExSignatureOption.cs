namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// The signature a FedEx shipment asks for (its signature field)
    /// </summary>
    public enum FedExSignatureOption
    {
        ServiceDefault = 0,
        None = 1,
        Indirect = 2,
        Direct = 3,
        Adult = 4,
    }
}
