namespace RenvaTia.Data.Model.EntityInterfaces
{
    using System.Collections.Generic;

    /// <summary>
    /// Queryable interface for OverstockOrderSearch. This interface provide all members a consumer should expect to see on an OverstockOrderSearchEntity instance.
    /// </summary>
    /// <remarks>An entity class can implement more than one queryable interface, e.g. EmployeeEntity implements both IEmployeeEntity and IPerson</remarks>
    public interface IOverstockOrderSearchEntity
    {
        /// <summary> Gets key.</summary>
        long OverstockOrderSearchID { get; }
        long OrderID { get; }
        long OriginalOrderID { get; }
        /// <summary>
        /// SalesChannelName and WarehouseCode match the same-named string members of
        /// IOverstockOrderEntity, so values compare directly.
        /// </summary>
        string SalesChannelName { get; }
        string WarehouseCode { get; }

        /// <summary>
        /// This is the related order for OrderID.
        /// </summary>
        IOverstockOrderEntity OverstockOrder { get; }

        // Return a read-only version of this instance
        IOverstockOrderSearchEntity AsReadOnly(); 
        /// <summary>
        /// This overload takes a shared object map, so one map can be reused across related
        /// conversions.
        /// </summary>
        IOverstockOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
