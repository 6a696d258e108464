namespace RenvaTia.Data.Model.EntityInterfaces
{
    using System.Collections.Generic;

    /// <summary>
    /// Queryable interface for OverstockStore. This interface provide all members a consumer should expect to see on an OverstockStoreEntity instance.
    /// </summary>
    /// <remarks>An entity class can implement more than one queryable interface, e.g. EmployeeEntity implements both IEmployeeEntity and IPerson</remarks>
    public interface IOverstockStoreEntity : IStoreEntity
    {
        string Username { get; }
        string Password { get; }

        /// <summary>
        /// This needs its own name to return the derived interface type; the interface offers
        /// getters only, so nothing can be set through it.
        /// </summary>
        IOverstockStoreEntity AsReadOnlyOverstockStore(); 
        IOverstockStoreEntity AsReadOnlyOverstockStore(IDictionary<object, object> objectMap);
    }
}
