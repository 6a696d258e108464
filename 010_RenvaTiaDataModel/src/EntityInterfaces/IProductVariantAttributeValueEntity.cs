namespace RenvaTia.Data.Model.EntityInterfaces
{
    using System.Collections.Generic;

    /// <summary>
    /// Queryable interface for ProductVariantAttributeValue. This interface provide all members a consumer should expect to see on an ProductVariantAttributeValueEntity instance.
    /// </summary>
    /// <remarks>An entity class can implement more than one queryable interface, e.g. EmployeeEntity implements both IEmployeeEntity and IPerson</remarks>
    public interface IProductVariantAttributeValueEntity 
    {    
        long ProductVariantAttributeValueID { get; }
        long ProductVariantID { get; }
        string AttributeValue { get; }
        /// <summary>
        /// This row joins one variant to one attribute, holding the value as a string.
        /// </summary>
        long ProductAttributeID { get; }
    
        /// <summary>
        /// These are the related records for ProductAttributeID and ProductVariantID.
        /// </summary>
        IProductAttributeEntity ProductAttribute { get; }
        IProductVariantEntity ProductVariant { get; }
    
        // Return a read-only version of this instance
        IProductVariantAttributeValueEntity AsReadOnly(); 
        /// <summary>
        /// This overload takes a shared object map, so one map can be reused across related
        /// conversions.
        /// </summary>
        IProductVariantAttributeValueEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
