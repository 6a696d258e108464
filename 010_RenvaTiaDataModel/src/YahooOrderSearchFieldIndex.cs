namespace RenvaTia.Data.Model
{    
    /// <summary>
    /// Enum used for indexed access to the fields of the entity YahooOrderSearchEntity
    /// </summary>
    public enum YahooOrderSearchFieldIndex
    {
        /// <summary>YahooOrderSearchID. </summary>
        YahooOrderSearchID,
        /// <summary>OrderID. </summary>
        OrderID,
        /// <summary>YahooOrderID. </summary>
        YahooOrderID,
        /// <summary>OriginalOrderID. </summary>
        OriginalOrderID,
        /// <summary>Aggregate function used when retrieving all available fields</summary>
        AmountOfFields
    }
}
