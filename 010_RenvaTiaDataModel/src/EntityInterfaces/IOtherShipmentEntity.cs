namespace RenvaTia.Data.Model.EntityInterfaces
{
    using System.Collections.Generic;

    /// <summary>
    /// Queryable interface for OtherShipment. This interface provide all members a consumer should expect to see on an OtherShipmentEntity instance.
    /// </summary>
    /// <remarks>An entity class can implement more than one queryable interface, e.g. EmployeeEntity implements both IEmployeeEntity and IPerson</remarks>
    public interface IOtherShipmentEntity 
    {    
        /// <summary> Gets key.</summary>
        long ShipmentID { get; }
        string Carrier { get; }
        string Service { get; }
        /// <summary>
        /// This is non-nullable, so it has a value whether or not Insurance is set; read the flag
        /// before using the amount.
        /// </summary>
        decimal InsuranceValue { get; }
        bool Insurance { get; }
    
        /// <summary>
        /// This is the related shipment, named by ShipmentID.
        /// </summary>
        IShipmentEntity Shipment { get; }
    
        // Return a read-only version of this instance
        IOtherShipmentEntity AsReadOnly(); 
        IOtherShipmentEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
