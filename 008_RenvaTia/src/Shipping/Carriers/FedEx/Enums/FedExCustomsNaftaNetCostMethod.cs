namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// The NAFTA net cost method of a FedEx customs shipment (FedExShipmentEntity.CustomsNaftaNetCostMethod)
    /// </summary>
    public enum FedExCustomsNaftaNetCostMethod
    {
        NotApplicable = 0,
    }
}
