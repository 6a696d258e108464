namespace RenvaTia.Data.Model.EntityInterfaces
{
    using System.Collections.Generic;

    /// <summary>
    /// Queryable interface for RakutenStore. This interface provide all members a consumer should expect to see on an RakutenStoreEntity instance.
    /// </summary>
    /// <remarks>An entity class can implement more than one queryable interface, e.g. EmployeeEntity implements both IEmployeeEntity and IPerson</remarks>
    public interface IRakutenStoreEntity : IStoreEntity
    {
        string AuthKey { get; }
        string MarketplaceID { get; }
        /// <summary>
        /// This is a plain string; this interface does no URL validation.
        /// </summary>
        string ShopURL { get; }

        /// <summary>
        /// This needs its own name to return the derived interface type.
        /// </summary>
        IRakutenStoreEntity AsReadOnlyRakutenStore(); 
        IRakutenStoreEntity AsReadOnlyRakutenStore(IDictionary<object, object> objectMap);
    }
}
