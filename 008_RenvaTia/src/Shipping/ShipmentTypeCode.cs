namespace RenvaTia.Shipping
{
    /// <summary>
    /// The shipment types (carriers) a shipment can be shipped with; the value is what ShipmentEntity.ShipmentType stores.
    /// ShipmentTypeManager.GetSortOrder handles the 18 distinct values. The code names some of them under other names;
    /// those stand below as aliases of the same value (lists of all values should take them once).
    /// </summary>
    public enum ShipmentTypeCode
    {
        UpsOnLineTools = 0,
        UpsWorldShip = 1,
        Endicia = 2,
        Express1Endicia = 3,
        PostalWebTools = 4,
        Other = 5,
        FedEx = 6,
        Usps = 7,
        Express1Usps = 8,
        OnTrac = 9,
        iParcel = 10,
        BestRate = 11,
        AmazonSFP = 12,
        DhlExpress = 13,
        Asendia = 14,
        AmazonSWA = 15,
        DhlEcommerce = 16,
        None = 17,

        // Other names the code uses for the values above
        Ups = UpsOnLineTools,
        UpsOnLine = UpsOnLineTools,
        UpsOltEmail = UpsWorldShip,
        UpsMailInnovations = UpsWorldShip,
        Stamps = Usps,
        Express1Stamps = Express1Usps,
        Ontrac = OnTrac,
        IParcel = iParcel,
        Amazon = AmazonSFP,
        AmazonBuySellShip = AmazonSFP,
        Dhl = DhlExpress,
        OnLogic = DhlEcommerce,
        OtherCarrier = Other,
        Tango = Other,
        Mixed = None,
    }
}
