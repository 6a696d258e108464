namespace RenvaTia.ApplicationCore.Security
{
    /// <summary>
    /// The keys under which the encryption key providers are registered (SecurityProvider looks them up,
    /// ApplicationContainer registers them)
    /// </summary>
    public enum SecurityItem
    {
        Legacy,
        RFC2898,
        RFC2898SecureStore,
        General,
        UspsUsbTracking,
        TrackedEmailImages,
        HubSpot,
        Admin,
        RenvaTia
    }
}
