using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.AddressValidation
{
    /// <summary>
    /// Validated address retry data
    /// </summary>
    public class ShipmentAddressValidation : AddressValidationRequest2
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentAddressValidation(ShipmentEntity shipment, ValidatedAddressEntity originalAddress, IEnumerable<ValidatedAddressEntity> candidates)
        {
            SetEntity(shipment);
            SetValidatedAddress(originalAddress);
            // The candidates are copied into a list here, so later changes to the source sequence
            // do not alter this retry record and it is enumerated only once.
            SetValidatedAddresses(candidates.ToList());
        }

        /// <summary>
        /// Save the retry data using the given connection
        /// </summary>
        public override void SaveToDatabase(DataConnection2 adapter)
        {
            // Saving is handed to the service together with this whole record, so the shipment,
            // original address and candidates are written with the caller's connection.
            AddressValidationService2.SaveShipmentAddressUpdate(adapter, this);
        }
    }
}
