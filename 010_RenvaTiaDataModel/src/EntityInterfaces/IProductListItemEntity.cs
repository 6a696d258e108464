namespace RenvaTia.Data.Model.EntityInterfaces
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Queryable interface for ProductListItem. This interface provide all members a consumer should expect to see on an ProductListItemEntity instance.
    /// </summary>
    /// <remarks>An entity class can implement more than one queryable interface, e.g. EmployeeEntity implements both IEmployeeEntity and IPerson</remarks>
    public interface IProductListItemEntity 
    {    
        /// <summary>
        /// This string sits beside the separate nullable Length, Width and Height; nothing here
        /// keeps them in agreement.
        /// </summary>
        string Dimensions { get; }
        long ProductVariantID { get; }
        string SKU { get; }
        string Name { get; }
        /// <summary>
        /// Each dimension may be null rather than 0, so derive volume only when all three have
        /// values, e.g. 10 × 5 × 2 = 100.
        /// </summary>
        Nullable<decimal> Length { get; }
        Nullable<decimal> Width { get; }
        Nullable<decimal> Height { get; }
        Nullable<decimal> Weight { get; }
        string BinLocation { get; }
        string ImageUrl { get; }
        bool IsActive { get; }
    
        // Return a read-only version of this instance
        IProductListItemEntity AsReadOnly(); 
        IProductListItemEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
