namespace RenvaTia.Data.Model.EntityInterfaces
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Queryable interface for ProStoresOrder. This interface provide all members a consumer should expect to see on an ProStoresOrderEntity instance.
    /// </summary>
    /// <remarks>An entity class can implement more than one queryable interface, e.g. EmployeeEntity implements both IEmployeeEntity and IPerson</remarks>
    public interface IProStoresOrderEntity : IOrderEntity
    {
        string ConfirmationNumber { get; }
        /// <summary>
        /// AuthorizedDate is nullable and AuthorizedBy a string; nothing here keeps the two set
        /// together.
        /// </summary>
        DateTime? AuthorizedDate { get; }
        string AuthorizedBy { get; }

        /// <summary>
        /// This may be empty; an order is not guaranteed any search rows.
        /// </summary>
        IEnumerable<IProStoresOrderSearchEntity> ProStoresOrderSearch { get; }

        /// <summary>
        /// This needs its own name to return the derived interface, since return type alone cannot
        /// overload.
        /// </summary>
        IProStoresOrderEntity AsReadOnlyProStoresOrder();
        IProStoresOrderEntity AsReadOnlyProStoresOrder(IDictionary<object, object> objectMap);
    }
}
