using System;

namespace RenvaTia.Stores.Platforms.MarketplaceAdvisor
{
    /// <summary>
    /// Marketplace Advisor listing field flags
    /// </summary>
    [Flags]
    public enum ListingFieldFlags
    {
        /// <summary>
        /// None
        /// </summary>
        None = 0,
        /// <summary>
        /// Title
        /// </summary>
        Title = 1,
        /// <summary>
        /// Description
        /// </summary>
        Description = 2,
        /// <summary>
        /// Price
        /// </summary>
        Price = 4,
        /// <summary>
        /// Quantity
        /// </summary>
        Quantity = 8,
        /// <summary>
        /// Images
        /// </summary>
        Images = 16,
        /// <summary>
        /// Weight
        /// </summary>
        Weight = 32,
        /// <summary>
        /// Brand
        /// </summary>
        Brand = 64,
        /// <summary>
        /// Upc
        /// </summary>
        Upc = 128,
        /// <summary>
        /// Category
        /// </summary>
        Category = 256,
        /// <summary>
        /// Condition
        /// </summary>
        Condition = 512,
        /// <summary>
        /// ShippingTemplate
        /// </summary>
        ShippingTemplate = 0x01000000,
        /// <summary>
        /// ReturnPolicy
        /// </summary>
        ReturnPolicy = 0x02000000,
        /// <summary>
        /// Variations
        /// </summary>
        Variations = 0x04000000
    }
}
