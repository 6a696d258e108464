namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// The purpose on a FedEx commercial invoice (FedExShipmentEntity.CommercialInvoicePurpose)
    /// </summary>
    public enum FedExCommcialInvoicePurpose
    {
        Sold = 0,
        Gift = 1,
    }
}
