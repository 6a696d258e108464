namespace RenvaTia.Data.Model.EntityInterfaces
{
    using System.Collections.Generic;

    /// <summary>
    /// Queryable interface for OrderPaymentDetail. This interface provide all members a consumer should expect to see on an OrderPaymentDetailEntity instance.
    /// </summary>
    /// <remarks>An entity class can implement more than one queryable interface, e.g. EmployeeEntity implements both IEmployeeEntity and IPerson</remarks>
    public interface IOrderPaymentDetailEntity 
    {    
        /// <summary> Gets key.</summary>
        long OrderPaymentDetailID { get; }
        byte[] RowVersion { get; }
        long OrderID { get; }
        /// <summary>
        /// Label and Value are plain strings; nothing here ties a label to a kind of value, and
        /// either may be null.
        /// </summary>
        string Label { get; }
        string Value { get; }
    
        IOrderEntity Order { get; }
    
        // Return a read-only version of this instance
        IOrderPaymentDetailEntity AsReadOnly(); 
        /// <summary>
        /// This overload takes a shared object map, so one map can be reused across related
        /// conversions.
        /// </summary>
        IOrderPaymentDetailEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
