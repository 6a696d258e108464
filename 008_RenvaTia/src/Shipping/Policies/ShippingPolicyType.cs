namespace RenvaTia.Shipping.Policies
{
    /// <summary>
    /// The shipping policies the licence server sets per shipment type (ILicenseSettings.PoliciesByShipmentType)
    /// </summary>
    public enum ShippingPolicyType
    {
        BestRateUpsRestriction
    }
}
