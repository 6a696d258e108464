namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// What a FedEx COD amount is based on (FedExShipmentEntity.CodChargeBasis)
    /// </summary>
    public enum FedExCodChargeBasis
    {
        Declared = 0,
    }
}
