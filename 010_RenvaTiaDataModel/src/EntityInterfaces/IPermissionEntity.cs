namespace RenvaTia.Data.Model.EntityInterfaces
{
    using System.Collections.Generic;

    /// <summary>
    /// Queryable interface for Permission. This interface provide all members a consumer should expect to see on an PermissionEntity instance.
    /// </summary>
    /// <remarks>An entity class can implement more than one queryable interface, e.g. EmployeeEntity implements both IEmployeeEntity and IPerson</remarks>
    public interface IPermissionEntity 
    {    
        /// <summary> Gets key.</summary>
        long PermissionID { get; }
        long UserID { get; }
        /// <summary>
        /// This is a plain int; its allowed values are not defined in this interface.
        /// </summary>
        int PermissionType { get; }
        /// <summary>
        /// This is nullable, so a permission may name no entity; check HasValue before reading it.
        /// </summary>
        long? EntityID { get; }
    
        IUserEntity User { get; }
    
        // Return a read-only version of this instance
        IPermissionEntity AsReadOnly(); 
        IPermissionEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
