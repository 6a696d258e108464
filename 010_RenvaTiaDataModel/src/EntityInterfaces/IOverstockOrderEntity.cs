namespace RenvaTia.Data.Model.EntityInterfaces
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Queryable interface for OverstockOrder. This interface provide all members a consumer should expect to see on an OverstockOrderEntity instance.
    /// </summary>
    /// <remarks>An entity class can implement more than one queryable interface, e.g. EmployeeEntity implements both IEmployeeEntity and IPerson</remarks>
    public interface IOverstockOrderEntity : IOrderEntity
    {
        string WarehouseCode { get; }
        string SalesChannelName { get; }
        /// <summary>
        /// This is a non-nullable DateTime, so a missing date cannot be signalled by null.
        /// </summary>
        DateTime SofsCreatedDate { get; }

        /// <summary>
        /// This may be empty; an order is not guaranteed any search rows.
        /// </summary>
        IEnumerable<IOverstockOrderSearchEntity> OverstockOrderSearch { get; }

        /// <summary>
        /// This needs its own name to return the derived interface, since return type alone cannot
        /// overload.
        /// </summary>
        IOverstockOrderEntity AsReadOnlyOverstockOrder();
        IOverstockOrderEntity AsReadOnlyOverstockOrder(IDictionary<object, object> objectMap);
    }
}
