namespace RenvaTia.Data.Model.EntityInterfaces
{
    using System.Collections.Generic;

    /// <summary>
    /// Queryable interface for PayPalOrderSearch. This interface provide all members a consumer should expect to see on an PayPalOrderSearchEntity instance.
    /// </summary>
    /// <remarks>An entity class can implement more than one queryable interface, e.g. EmployeeEntity implements both IEmployeeEntity and IPerson</remarks>
    public interface IPayPalOrderSearchEntity
    {
        /// <summary> Gets key.</summary>
        long PayPalOrderSearchID { get; }
        long OrderID { get; }
        /// <summary>
        /// Same name and string type as on IPayPalOrderEntity, so values compare directly.
        /// </summary>
        string TransactionID { get; }
        long OriginalOrderID { get; }

        /// <summary>
        /// This is the related order for OrderID.
        /// </summary>
        IPayPalOrderEntity PayPalOrder { get; }

        // Return a read-only version of this instance
        IPayPalOrderSearchEntity AsReadOnly(); 
        /// <summary>
        /// This overload takes a shared object map, so one map can be reused across related
        /// conversions.
        /// </summary>
        IPayPalOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
