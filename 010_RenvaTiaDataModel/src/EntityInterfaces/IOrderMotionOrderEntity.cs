namespace RenvaTia.Data.Model.EntityInterfaces
{
    using System.Collections.Generic;

    /// <summary>
    /// Queryable interface for OrderMotionOrder. This interface provide all members a consumer should expect to see on an OrderMotionOrderEntity instance.
    /// </summary>
    /// <remarks>An entity class can implement more than one queryable interface, e.g. EmployeeEntity implements both IEmployeeEntity and IPerson</remarks>
    public interface IOrderMotionOrderEntity : IOrderEntity
    {
        int OrderMotionShipmentID { get; }
        string OrderMotionPromotion { get; }
        string OrderMotionInvoiceNumber { get; }

        /// <summary>
        /// A collection, so one order may have any number of search rows, including none.
        /// </summary>
        IEnumerable<IOrderMotionOrderSearchEntity> OrderMotionOrderSearch { get; }

        /// <summary>
        /// This needs its own name to return the derived interface, since C# cannot overload on
        /// return type alone.
        /// </summary>
        IOrderMotionOrderEntity AsReadOnlyOrderMotionOrder();
        IOrderMotionOrderEntity AsReadOnlyOrderMotionOrder(IDictionary<object, object> objectMap);
    }
}
