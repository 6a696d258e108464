using System.Collections.Generic;
using Selteza.Shared.Collections;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Editing;

namespace RenvaTia.Shipping.Services
{
    /// <summary>
    /// Provides dimensions profiles
    /// </summary>
    public class DimensionsProfileRepository : IDimensionsProfileProvider
    {
        /// <summary>
        /// Get all the dimensions profiles plus one built from the shipment
        /// </summary>
        public IEnumerable<IDimensionsProfileEntity> FindDimensionsProfiles(CarrierServiceOption shipment)
        {
            return CollectionCopier.Concat<IDimensionsProfileEntity>(
                DimensionsProfileCache.ReadOnlyProfiles,
                CreateDimensionsProfileEntity(shipment).AsReadOnly());
        }

        /// <summary>
        /// Get the specified dimensions profiles by id
        /// </summary>
        public IDimensionsProfileEntity GetDimensionsProfile(long dimensionsProfileID)
        {
            return DimensionsProfileCache.FindReadOnlyById(dimensionsProfileID);
        }

        /// <summary>
        /// Method to create dimensions profile that is not the database variety
        /// </summary>
        private static DimensionsProfileEntity CreateDimensionsProfileEntity(CarrierServiceOption shipment)
        {
            return new DimensionsProfileEntity
            {
                DimensionsProfileID = 0,
                Name = "Shipment",
                Length = shipment?.DimsLength ?? 0,
                Width = shipment?.DimsWidth ?? 0,
                Height = shipment?.DimsHeight ?? 0,
                Weight = shipment?.AdditionalWeight ?? 0
            };
        }
    }
}
