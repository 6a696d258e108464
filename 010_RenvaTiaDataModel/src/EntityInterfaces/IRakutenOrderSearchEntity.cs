namespace RenvaTia.Data.Model.EntityInterfaces
{
    using System.Collections.Generic;

    /// <summary>
    /// Queryable interface for RakutenOrderSearch. This interface provide all members a consumer should expect to see on an RakutenOrderSearchEntity instance.
    /// </summary>
    /// <remarks>An entity class can implement more than one queryable interface, e.g. EmployeeEntity implements both IEmployeeEntity and IPerson</remarks>
    public interface IRakutenOrderSearchEntity
    {
        /// <summary> Gets key.</summary>
        long RakutenOrderSearchID { get; }
        long OrderID { get; }
        long OriginalOrderID { get; }
        /// <summary>
        /// Same name and string type as on IRakutenOrderEntity, so values compare directly.
        /// </summary>
        string RakutenPackageID { get; }

        /// <summary>
        /// This is the related order for OrderID.
        /// </summary>
        IRakutenOrderEntity RakutenOrder { get; }

        // Return a read-only version of this instance
        IRakutenOrderSearchEntity AsReadOnly(); 
        /// <summary>
        /// This overload takes a shared object map, so one map can be reused across related
        /// conversions.
        /// </summary>
        IRakutenOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
