using SD.LLBLGen.Pro.ORMSupportClasses;
using System;

namespace RenvaTia.Data.Model
{
    /// <summary>
    /// Enum used for indexed access to the fields of the entity YahooProductEntity
    /// </summary>
    public enum YahooProductFieldIndex
    {
        /// <summary>StoreID. </summary>
        StoreID,
        /// <summary>YahooProductID. </summary>
        YahooProductID,
        /// <summary>Weight. </summary>
        Weight,
        /// <summary>Aggregate function used when retrieving all available fields</summary>
        AmountOfFields
    }

}
