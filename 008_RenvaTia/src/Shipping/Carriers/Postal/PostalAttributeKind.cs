namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// How a postal shipment reaches the carrier (its pickup option), stored in its SortType field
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
}
