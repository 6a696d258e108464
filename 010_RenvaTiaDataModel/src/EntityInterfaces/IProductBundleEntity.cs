namespace RenvaTia.Data.Model.EntityInterfaces
{
    using System.Collections.Generic;

    /// <summary>
    /// Queryable interface for ProductBundle. This interface provide all members a consumer should expect to see on an ProductBundleEntity instance.
    /// </summary>
    /// <remarks>An entity class can implement more than one queryable interface, e.g. EmployeeEntity implements both IEmployeeEntity and IPerson</remarks>
    public interface IProductBundleEntity 
    {    
        /// <summary> Gets key.</summary>
        long ProductID { get; }
        /// <summary>
        /// This names a variant, not a product, as ChildVariant is typed IProductVariantEntity.
        /// </summary>
        long ChildProductVariantID { get; }
        /// <summary>
        /// This is an int with no range enforced here, so zero or negative values are not excluded.
        /// </summary>
        int Quantity { get; }
    
        IProductEntity Product { get; }
        IProductVariantEntity ChildVariant { get; }
    
        // Return a read-only version of this instance
        IProductBundleEntity AsReadOnly(); 
        IProductBundleEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
