namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// The indicia of a SmartPost shipment
    /// </summary>
    public enum FedExSmartPostIndicia
    {
        MediaMail = 0,
        ParcelSelect = 1,
        PresortedStandard = 2,
        BoundPrintedMatter = 3,
        ParcelReturn = 4,
    }
}
