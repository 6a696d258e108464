namespace RenvaTia.Data.Model.EntityInterfaces
{
    using System.Collections.Generic;

    /// <summary>
    /// Queryable interface for RakutenOrder. This interface provide all members a consumer should expect to see on an RakutenOrderEntity instance.
    /// </summary>
    /// <remarks>An entity class can implement more than one queryable interface, e.g. EmployeeEntity implements both IEmployeeEntity and IPerson</remarks>
    public interface IRakutenOrderEntity : IOrderEntity
    {
        /// <summary>
        /// This is a string, so values compare as text: "007" and "7" differ.
        /// </summary>
        string RakutenPackageID { get; }

        /// <summary>
        /// This may be empty; an order is not guaranteed any search rows.
        /// </summary>
        IEnumerable<IRakutenOrderSearchEntity> RakutenOrderSearch { get; }

        /// <summary>
        /// This needs its own name to return the derived interface type.
        /// </summary>
        IRakutenOrderEntity AsReadOnlyRakutenOrder();
        IRakutenOrderEntity AsReadOnlyRakutenOrder(IDictionary<object, object> objectMap);
    }
}
