namespace RenvaTia.Data.Model.EntityInterfaces
{
    using System.Collections.Generic;

    /// <summary>
    /// Queryable interface for OtherProfile. This interface provide all members a consumer should expect to see on an OtherProfileEntity instance.
    /// </summary>
    /// <remarks>An entity class can implement more than one queryable interface, e.g. EmployeeEntity implements both IEmployeeEntity and IPerson</remarks>
    public interface IOtherProfileEntity 
    {    
        /// <summary>
        /// This is the only id member, and it also names the related ShippingProfile.
        /// </summary>
        long ShippingProfileID { get; }
        /// <summary>
        /// Carrier and Service are free strings; no fixed set of values is enforced here.
        /// </summary>
        string Carrier { get; }
        string Service { get; }

        IShippingProfileEntity ShippingProfile { get; }
    
        // Return a read-only version of this instance
        IOtherProfileEntity AsReadOnly(); 
        IOtherProfileEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
