namespace RenvaTia.Data.Model.EntityInterfaces
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Queryable interface for PayPalStore. This interface provide all members a consumer should expect to see on an PayPalStoreEntity instance.
    /// </summary>
    /// <remarks>An entity class can implement more than one queryable interface, e.g. EmployeeEntity implements both IEmployeeEntity and IPerson</remarks>
    public interface IPayPalStoreEntity : IStoreEntity
    {
        /// <summary>
        /// This is a short code whose values are not defined in this interface.
        /// </summary>
        short ApiCredentialType { get; }
        string ApiUserName { get; }
        string ApiPassword { get; }
        string ApiSignature { get; }
        /// <summary>
        /// This is a byte array, so comparing two certificates needs an element-by-element check.
        /// </summary>
        byte[] ApiCertificate { get; }

        /// <summary>
        /// Both dates are non-nullable and separate values, so neither can be null and they may
        /// differ.
        /// </summary>
        DateTime LastTransactionDate { get; }
        DateTime LastValidTransactionDate { get; }

        IPayPalStoreEntity AsReadOnlyPayPalStore(); 
        IPayPalStoreEntity AsReadOnlyPayPalStore(IDictionary<object, object> objectMap);
    }
}
