namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// The terms of sale on a FedEx commercial invoice (FedExShipmentEntity.CommercialInvoiceTermsOfSale)
    /// </summary>
    public enum FedExCommercialInvoiceTermsOfSale
    {
        None = 0,
        CFR_CPT = 1,
    }
}
