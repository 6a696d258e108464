namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// The electronic export information option (EPP) of a postal shipment, stored in its EntryFacility field
    /// </summary>
    public enum PostalEntryFacility
    {
        None = 0,
        EPPOnly = 1,
        EPPAfter = 2,
        EPPWith = 3,
        EPPBefore = 4
    }
}
