namespace RenvaTia.Data.Model
{
    /// <summary>
    /// Enum used for indexed access to the fields of the entity WorldShipGoodsEntity
    /// </summary>
    public enum WorldShipGoodsFieldIndex
    {
        /// <summary>WorldShipGoodsID. </summary>
        WorldShipGoodsID,
        /// <summary>ShipmentID. </summary>
        ShipmentID,
        /// <summary>ShipmentCustomsItemID. </summary>
        ShipmentCustomsItemID,
        /// <summary>Description. </summary>
        Description,
        /// <summary>TariffCode. </summary>
        TariffCode,
        /// <summary>CountryOfOrigin. </summary>
        CountryOfOrigin,
        /// <summary>Units. </summary>
        Units,
        /// <summary>UnitOfMeasure. </summary>
        UnitOfMeasure,
        /// <summary>UnitPrice. </summary>
        UnitPrice,
        /// <summary>Weight. </summary>
        Weight,
        /// <summary>InvoiceCurrencyCode. </summary>
        InvoiceCurrencyCode,
        /// <summary>Aggregate function used when retrieving all available fields</summary>
        AmountOfFields,
    }
}
