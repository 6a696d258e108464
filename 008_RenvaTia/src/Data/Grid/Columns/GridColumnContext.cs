namespace RenvaTia.Data.Grid.Columns
{
    /// <summary>
    /// The grids (and grid panels) that each have their own set of column definitions and layout
    /// </summary>
    public enum GridColumnContext
    {
        Orders,
        Customers,
        OrderPanel,
        Shipments,
        ShipmentPanel,
        Downloads,
        EmailOutbound,
        EmailOutboundRelated,
        EmailOutboundPanel,
        ActionQueue,
        Notes,
        Charges,
        OrderCharges,
        PaymentDetails,
        OrderItems,
        Items,
        PrintResults,
        Audit,
        AuditChanges,
        ServiceStatus,
        Addresses,
        Products,
        General,
        Normal,
        Standard
    }
}
