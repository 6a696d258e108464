namespace RenvaTia.Editions
{
    /// <summary>
    /// The functions of a shipment type that an edition can restrict
    /// </summary>
    public enum EditionCategory
    {
        ProcessShipment,
        PurchasePostage,
        RateDiscountMessaging,
        ShipmentTypeRegistration,
        ShippingAccountConversion
    }
}
