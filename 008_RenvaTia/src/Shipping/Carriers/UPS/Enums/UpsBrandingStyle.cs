namespace RenvaTia.Shipping.Carriers.UPS.Enums
{
    /// <summary>
    /// The logo the UPS setup wizard shows in its header
    /// </summary>
    public enum UpsBrandingStyle
    {
        UpsBrandmark,
        RenvaTiaBranded
    }
}
