namespace RenvaTia.Data.Model.EntityInterfaces
{
    using System.Collections.Generic;

    /// <summary>
    /// Queryable interface for OrderMotionStore. This interface provide all members a consumer should expect to see on an OrderMotionStoreEntity instance.
    /// </summary>
    /// <remarks>An entity class can implement more than one queryable interface, e.g. EmployeeEntity implements both IEmployeeEntity and IPerson</remarks>
    public interface IOrderMotionStoreEntity : IStoreEntity
    {
        long OrderMotionEmailAccountID { get; }
        string OrderMotionBizID { get; }

        /// <summary>
        /// This is the related account for OrderMotionEmailAccountID, a non-nullable long, so every
        /// row of this kind holds an id value.
        /// </summary>
        IEmailAccountEntity OrderMotionEmailAccount { get; }

        /// <summary>
        /// This needs its own name to return the derived interface type.
        /// </summary>
        IOrderMotionStoreEntity AsReadOnlyOrderMotionStore(); 
        IOrderMotionStoreEntity AsReadOnlyOrderMotionStore(IDictionary<object, object> objectMap);
    }
}
