namespace RenvaTia.Data.Model.EntityInterfaces
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Queryable interface for PickupScheduleHistory. This interface provide all members a consumer should expect to see on an PickupScheduleHistoryEntity instance.
    /// </summary>
    /// <remarks>An entity class can implement more than one queryable interface, e.g. EmployeeEntity implements both IEmployeeEntity and IPerson</remarks>
    public interface IPickupScheduleHistoryEntity 
    {    
        /// <summary>
        /// Id is a long and PickupId a string; they are separate identifiers and must not be mixed.
        /// </summary>
        long Id { get; }
        string PickupId { get; }
        string CarrierId { get; }
        string ConfirmationNumber { get; }
        string ContactName { get; }
        string ContactEmail { get; }
        string ContactPhone { get; }
        /// <summary>
        /// Every timestamp on this row is nullable, so any may be absent; check HasValue before
        /// reading.
        /// </summary>
        Nullable<DateTime> PickupWindowStart { get; }
        Nullable<DateTime> PickupWindowEnd { get; }
        /// <summary>
        /// PickupWindows and LabelIds are single strings; their inner format is not set by this
        /// interface.
        /// </summary>
        string PickupWindows { get; }
        /// <summary>
        /// This row has no navigation members, so the address is held as flat strings on the row
        /// itself.
        /// </summary>
        string AddressName { get; }
        string AddressCompany { get; }
        string AddressStreet1 { get; }
        string AddressStreet2 { get; }
        string AddressStreet3 { get; }
        string AddressCity { get; }
        string AddressStateProvCode { get; }
        string AddressPostalCode { get; }
        string AddressCountryCode { get; }
        string AddressPhone { get; }
        string AddressEmail { get; }
        Nullable<DateTime> PickupCreatedAt { get; }
        /// <summary>
        /// This is nullable, so check HasValue before reading it.
        /// </summary>
        Nullable<DateTime> PickupCanceledAt { get; }
        string LabelIds { get; }
    
        // Return a read-only version of this instance
        IPickupScheduleHistoryEntity AsReadOnly(); 
        IPickupScheduleHistoryEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
