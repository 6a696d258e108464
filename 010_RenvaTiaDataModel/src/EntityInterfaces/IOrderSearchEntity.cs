namespace RenvaTia.Data.Model.EntityInterfaces
{
    using System.Collections.Generic;

    /// <summary>
    /// Queryable interface for OrderSearch. This interface provide all members a consumer should expect to see on an OrderSearchEntity instance.
    /// </summary>
    /// <remarks>An entity class can implement more than one queryable interface, e.g. EmployeeEntity implements both IEmployeeEntity and IPerson</remarks>
    public interface IOrderSearchEntity 
    {    
        long OrderSearchID { get; }
        long OrderID { get; }
        long StoreID { get; }
        /// <summary>
        /// OrderNumber is a long while OrderNumberComplete is a string, so the complete form can
        /// hold text the number cannot; match on the one actually at hand.
        /// </summary>
        long OrderNumber { get; }
        string OrderNumberComplete { get; }
        bool IsManual { get; }
        long OriginalOrderID { get; }
        /// <summary>
        /// This is a string, unlike the long OriginalOrderID, so the two are not interchangeable.
        /// </summary>
        string OriginalChannelOrderID { get; }
    
        IOrderEntity Order { get; }
        IStoreEntity Store { get; }
    
        // Return a read-only version of this instance
        IOrderSearchEntity AsReadOnly(); 
        IOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
