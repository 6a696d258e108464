namespace RenvaTia.Data.Model.EntityInterfaces
{
    using System.Collections.Generic;

    /// <summary>
    /// Queryable interface for PayPalOrder. This interface provide all members a consumer should expect to see on an PayPalOrderEntity instance.
    /// </summary>
    /// <remarks>An entity class can implement more than one queryable interface, e.g. EmployeeEntity implements both IEmployeeEntity and IPerson</remarks>
    public interface IPayPalOrderEntity : IOrderEntity
    {
        string TransactionID { get; }
        /// <summary>
        /// AddressStatus and PaymentStatus are plain ints; their allowed values are not defined in
        /// this interface.
        /// </summary>
        int AddressStatus { get; }
        /// <summary>
        /// This is a decimal, so amounts stay exact: 0.10 + 0.20 gives 0.30, where double would
        /// not.
        /// </summary>
        decimal PayPalFee { get; }
        int PaymentStatus { get; }

        /// <summary>
        /// This may be empty; an order is not guaranteed any search rows.
        /// </summary>
        IEnumerable<IPayPalOrderSearchEntity> PayPalOrderSearch { get; }

        IPayPalOrderEntity AsReadOnlyPayPalOrder();
        IPayPalOrderEntity AsReadOnlyPayPalOrder(IDictionary<object, object> objectMap);
    }
}
