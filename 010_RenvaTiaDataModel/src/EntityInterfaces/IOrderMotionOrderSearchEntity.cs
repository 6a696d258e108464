namespace RenvaTia.Data.Model.EntityInterfaces
{
    using System.Collections.Generic;

    /// <summary>
    /// Queryable interface for OrderMotionOrderSearch. This interface provide all members a consumer should expect to see on an OrderMotionOrderSearchEntity instance.
    /// </summary>
    /// <remarks>An entity class can implement more than one queryable interface, e.g. EmployeeEntity implements both IEmployeeEntity and IPerson</remarks>
    public interface IOrderMotionOrderSearchEntity
    {
        /// <summary> Gets key.</summary>
        long OrderMotionOrderSearchID { get; }
        /// <summary>
        /// OriginalOrderID is a separate value beside OrderID, so the two must not be treated as
        /// interchangeable.
        /// </summary>
        long OrderID { get; }
        /// <summary>
        /// Same name and int type as on IOrderMotionOrderEntity, so the two compare without
        /// conversion.
        /// </summary>
        int OrderMotionShipmentID { get; }
        long OriginalOrderID { get; }

        IOrderMotionOrderEntity OrderMotionOrder { get; }

        // Return a read-only version of this instance
        IOrderMotionOrderSearchEntity AsReadOnly(); 
        IOrderMotionOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
