namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// The sort type (pickup option) of an Endicia shipment (what PostalShipmentEntity.SortType stores);
    /// EndiciaEnumConverters.GetAttributeText gives each its api value.
    /// </summary>
    public enum PostalAttributeKind
    {
        DropOff = 0,
        Scheduled = 1,
        Unscheduled = 2,
        StaffAsSender = 3,
        PostOffice = 4,
        BusinessPickup = 5,
        ScheduledRecurring = 6,
        Other = 7
    }

    /// <summary>
    /// The entry facility (EPP option) of an Endicia shipment (what PostalShipmentEntity.EntryFacility stores);
    /// EndiciaEnumConverters.GetZoneText gives each its api value.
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
