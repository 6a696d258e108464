namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// How the recipient may pay a FedEx COD (what FedExShipmentEntity.CodPaymentType stores)
    /// </summary>
    public enum FedExCodPaymentType
    {
        Any = 0,
        Check = 1,
        Cash = 2,
    }
}
