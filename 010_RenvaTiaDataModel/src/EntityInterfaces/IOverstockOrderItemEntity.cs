namespace RenvaTia.Data.Model.EntityInterfaces
{
    using System.Collections.Generic;

    /// <summary>
    /// Queryable interface for OverstockOrderItem. This interface provide all members a consumer should expect to see on an OverstockOrderItemEntity instance.
    /// </summary>
    /// <remarks>An entity class can implement more than one queryable interface, e.g. EmployeeEntity implements both IEmployeeEntity and IPerson</remarks>
    public interface IOverstockOrderItemEntity : IOrderItemEntity
    {
        /// <summary>
        /// This is declared long; narrowing it to int overflows above 2,147,483,647.
        /// </summary>
        long SalesChannelLineNumber { get; }

        /// <summary>
        /// This needs its own name to return the derived interface type.
        /// </summary>
        IOverstockOrderItemEntity AsReadOnlyOverstockOrderItem();
        IOverstockOrderItemEntity AsReadOnlyOverstockOrderItem(IDictionary<object, object> objectMap);
    }
}
