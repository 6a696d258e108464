namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// The export kind of an international FedEx shipment (the default FedExCarrier gives FedExShipmentEntity.IntlExportDetailType)
    /// </summary>
    public enum FedExIntlExportType
    {
        Standard = 0,
    }
}
