namespace RenvaTia.Data.Model.Custom.EntityClasses
{
    /// <summary>
    /// The status of a shipment, from its Processed and Voided flags (same values as the shipment filter's statuses)
    /// </summary>
    public enum ShipmentStatus
    {
        NotProcessed = 1,
        Processed = 2,
        Voided = 4
    }
}
