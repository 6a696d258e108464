namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// The controlled export type of an international FedEx shipment (FedExShipmentEntity.IntlExportDetailType);
    /// NotApplicable sends none
    /// </summary>
    public enum FedExIntlExportDetailType
    {
        NotApplicable = 0,
        DEA036 = 1,
        DEA236 = 2,
        DEA486 = 3,
        DSP05 = 4,
        DSP61 = 5,
        DSP73 = 6,
        DSP85 = 7,
        DSP94 = 8,
        DSPLicenseAgreement = 9,
        FromForeignTradeZone = 10,
        WarehouseWithdrawal = 11,
    }
}
