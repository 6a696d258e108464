namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// The packaging of a postal shipment (what PostalShipmentEntity.PackagingType stores).
    /// The Endicia SCAN form leaves out service 1 in packaging 1 or 2, where the USPS one leaves out ExpressMail
    /// in Box or Flatrate: those two are the code's other names for Package and FlatRateEnvelope.
    /// </summary>
    public enum PostalPackagingType
    {
        Envelope = 0,
        Package = 1,
        FlatRateEnvelope = 2,
        LargeEnvelope = 3,
        FlatRatePaddedEnvelope = 4,
        FlatRateLegalEnvelope = 5,
        FlatRateSmallBox = 6,
        FlatRateMediumBox = 7,
        FlatRateLargeBox = 8,
        RateRegionalBoxA = 9,
        RateRegionalBoxB = 10,
        RateRegionalBoxC = 11,
        Cubic = 12,
        CubicSoftPack = 13,

        // Other names the code uses for the values above
        Box = Package,
        Flatrate = FlatRateEnvelope,
    }
}
