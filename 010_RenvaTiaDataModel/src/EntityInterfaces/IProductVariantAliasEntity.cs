namespace RenvaTia.Data.Model.EntityInterfaces
{
    using System.Collections.Generic;

    /// <summary>
    /// Queryable interface for ProductVariantAlias. This interface provide all members a consumer should expect to see on an ProductVariantAliasEntity instance.
    /// </summary>
    /// <remarks>An entity class can implement more than one queryable interface, e.g. EmployeeEntity implements both IEmployeeEntity and IPerson</remarks>
    public interface IProductVariantAliasEntity 
    {    
        long ProductVariantAliasID { get; }
        long ProductVariantID { get; }
        /// <summary>
        /// AliasName and Sku are separate strings and may differ.
        /// </summary>
        string AliasName { get; }
    
        IProductVariantEntity ProductVariant { get; }
        string Sku { get; }
        /// <summary>
        /// Nothing in this interface limits how many aliases of one variant have IsDefault set.
        /// </summary>
        bool IsDefault { get; }
    
        // Return a read-only version of this instance
        IProductVariantAliasEntity AsReadOnly(); 
        IProductVariantAliasEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
