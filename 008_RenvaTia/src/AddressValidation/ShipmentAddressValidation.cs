using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.AddressValidation
{
    /// <summary>
    /// Validated address retry data
    /// </summary>
    public class ShipmentAddressValidation : SaveValidatedAddressRetryData
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentAddressValidation(ShipmentEntity shipment, ValidatedAddressEntity originalAddress, IEnumerable<ValidatedAddressEntity> candidates)
        {
            Shipment = shipment;
            OriginalAddress = originalAddress;
            // The candidates are copied into a list here, so later changes to the source sequence
            // do not alter this retry record and it is enumerated only once.
            Candidates = candidates.ToList();
        }

        /// <summary>
        /// Save the retry data using the given connection
        /// </summary>
        public override void Persist(DataConnection2 adapter)
        {
            // Saving is handed to the manager together with this whole record, so the shipment,
            // original address and candidates are written with the caller's connection.
            ValidatedAddressManager.SaveValidatedAddressRetryData(adapter, this);
        }
    }
}
