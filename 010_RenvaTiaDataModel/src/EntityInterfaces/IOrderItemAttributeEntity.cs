namespace RenvaTia.Data.Model.EntityInterfaces
{
    using System.Collections.Generic;

    /// <summary>
    /// Queryable interface for OrderItemAttribute. This interface provide all members a consumer should expect to see on an OrderItemAttributeEntity instance.
    /// </summary>
    /// <remarks>An entity class can implement more than one queryable interface, e.g. EmployeeEntity implements both IEmployeeEntity and IPerson</remarks>
    public interface IOrderItemAttributeEntity 
    {    
        /// <summary> Gets key.</summary>
        long OrderItemAttributeID { get; }
        /// <summary>
        /// Exposed as a byte array, so == compares references only; comparing two row versions
        /// needs an element-by-element check.
        /// </summary>
        byte[] RowVersion { get; }
        long OrderItemID { get; }
        string Name { get; }
        string Description { get; }
        decimal UnitPrice { get; }
        bool IsManual { get; }
    
        IOrderItemEntity OrderItem { get; }
    
        // Return a read-only version of this instance
        IOrderItemAttributeEntity AsReadOnly(); 
        /// <summary>
        /// This overload takes a shared object map, so one map can be passed through several
        /// conversions of related entities.
        /// </summary>
        IOrderItemAttributeEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
