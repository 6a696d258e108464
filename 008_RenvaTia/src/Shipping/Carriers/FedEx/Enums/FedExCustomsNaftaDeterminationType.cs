namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// The NAFTA determination of a FedEx customs shipment (FedExShipmentEntity.CustomsNaftaDeterminationCode)
    /// </summary>
    public enum FedExCustomsNaftaDeterminationType
    {
        NoDetermination = 0,
    }
}
