namespace RenvaTia.Data.Model.EntityInterfaces
{
    using System.Collections.Generic;

    /// <summary>
    /// Queryable interface for ProStoresOrderSearch. This interface provide all members a consumer should expect to see on an ProStoresOrderSearchEntity instance.
    /// </summary>
    /// <remarks>An entity class can implement more than one queryable interface, e.g. EmployeeEntity implements both IEmployeeEntity and IPerson</remarks>
    public interface IProStoresOrderSearchEntity
    {
        /// <summary> Gets key.</summary>
        long ProStoresOrderSearchID { get; }
        long OrderID { get; }
        /// <summary>
        /// Same name and string type as on IProStoresOrderEntity, so values compare directly.
        /// </summary>
        string ConfirmationNumber { get; }
        /// <summary>
        /// This is a separate value from OrderID, so the two must not be treated as
        /// interchangeable.
        /// </summary>
        long OriginalOrderID { get; }

        IProStoresOrderEntity ProStoresOrder { get; }

        // Return a read-only version of this instance
        IProStoresOrderSearchEntity AsReadOnly(); 
        /// <summary>
        /// This overload takes a shared object map, so one map can be reused across related
        /// conversions.
        /// </summary>
        IProStoresOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
