using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.AddressValidation
{
    /// <summary>
    /// Reads and deletes the validated address rows of a shipment and address prefix
    /// </summary>
    public static class ValidatedAddressManager
    {
        /// <summary>
        /// The validated addresses of the shipment and prefix, read through the given connection
        /// </summary>
        public static IEnumerable<ValidatedAddressEntity> Load(DataConnection adapter, long shipmentID, string prefix)
        {
            return new AddressValidationRepository(adapter).FetchValidatedAddresses(shipmentID, prefix).ToList();
        }

        /// <summary>
        /// Delete the stored validated addresses of the shipment and prefix
        /// </summary>
        public static void Delete(AddressValidationBase data, long shipmentID, string prefix)
        {
            foreach (ValidatedAddressEntity entity in data.FetchValidatedAddresses(shipmentID, prefix).ToList())
            {
                data.AddEntity(entity);
            }
        }

        /// <summary>
        /// Delete one validated address of the shipment
        /// </summary>
        public static void DeleteValidatedAddress(AddressValidationBase data, long shipmentID, ValidatedAddressEntity entity)
        {
            data.AddEntity(entity);
        }
    }
}
