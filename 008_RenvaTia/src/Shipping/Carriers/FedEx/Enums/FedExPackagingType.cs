namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// The packaging of a FedEx shipment (its packaging type field)
    /// </summary>
    public enum FedExPackagingType
    {
        Custom = 0,
        YourPackaging = Custom,
        Envelope = 1,
        Pak = 2,
        Box = 3,
        Tube = 4,
        Box10Kg = 5,
        Box25Kg = 6,
        SmallBox = 7,
        MediumBox = 8,
        LargeBox = 9,
        ExtraLargeBox = 10,
        PaddedPak = 11,
    }
}
