namespace RenvaTia.Data.Model.EntityInterfaces
{
    using System.Collections.Generic;

    /// <summary>
    /// Queryable interface for ProductAttribute. This interface provide all members a consumer should expect to see on an ProductAttributeEntity instance.
    /// </summary>
    /// <remarks>An entity class can implement more than one queryable interface, e.g. EmployeeEntity implements both IEmployeeEntity and IPerson</remarks>
    public interface IProductAttributeEntity 
    {    
        /// <summary> Gets key.</summary>
        long ProductAttributeID { get; }
        long ProductID { get; }
        /// <summary>
        /// This is a plain string; nothing here keeps attribute names unique within a product.
        /// </summary>
        string AttributeName { get; }
    
        /// <summary>
        /// This is the related product for ProductID; the value collection below may be empty.
        /// </summary>
        IProductEntity Product { get; }
        // Gets the product attribute's related ProductVariantAttributeValueEntity instances
        IEnumerable<IProductVariantAttributeValueEntity> ProductVariantAttributeValue { get; }
    
        // Return a read-only version of this instance
        IProductAttributeEntity AsReadOnly(); 
        /// <summary>
        /// This overload takes a shared object map, so one map can be reused across related
        /// conversions.
        /// </summary>
        IProductAttributeEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
