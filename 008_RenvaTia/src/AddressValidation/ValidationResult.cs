using System.Collections.Generic;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.AddressValidation
{
    /// <summary>
    /// Manages interactions with the ValidatedAddress table
    /// </summary>
    public interface ValidationResult
    {
        /// <summary>
        /// Gets the validated addresses for the given shipment and address suffix
        /// </summary>
        IEnumerable<ValidatedAddressEntity> GetValidatedAddresses(long shipmentID, string shippingAddressSuffix);

        /// <summary>
        /// Removes all of the validated address entries for the given shipment and address suffix
        /// </summary>
        void DeleteValidatedAddress(long shipmentID, string addressSuffix);

        /// <summary>
        /// Sets the given validated addresses for the given shipment and key
        /// </summary>
        void SaveValidatedAddresses(long shipmentID, IEnumerable<ValidatedAddressEntity> validatedAddressEntities, string addressSuffix);

        /// <summary>
        /// Writes the validated addresses held for the given shipment and address suffix to the database using the given connection
        /// </summary>
        void SaveValidatedAddresses(DataConnection adapter, long shipmentID, string addressSuffix);

        /// <summary>
        /// Removes the validated addresses for the given shipment and address suffix using the given connection
        /// </summary>
        void DeleteAddresses(DataConnection adapter, long shipmentID, string addressSuffix);

        /// <summary>
        /// Copies the validated addresses for the given shipment and address suffix
        /// </summary>
        void CopyAddresses(AddressValidationBase source, long shipmentID, string addressSuffix);
    }
}
