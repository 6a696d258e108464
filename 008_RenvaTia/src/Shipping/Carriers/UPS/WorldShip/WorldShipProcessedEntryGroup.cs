using Selteza.Shared;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using System.Collections.Generic;
using System.Linq;

namespace RenvaTia.Shipping.Carriers.UPS.WorldShip
{
    /// <summary>
    /// Consolidated view of the WorldShipSupplement entity.  The WorldShip file can have multipe rows per shipment, for multiple UPS Package Tracking Numbers.
    /// However we only import one tracking number per shipment, and this is where the WorldShip Record entities are consolidated and easier to work with.
    /// </summary>
    public class WorldShipProcessedEntryGroup
    {
        // ShipmentID for this object.  Will be null for "not found" entries.
        private readonly long? _shipmentID;

        // List of Worldship Processed Entries for a shipment ID
        private List<WorldShipProcessedEntity> _orderedWorldShipProcessedEntries;

        /// <summary>
        /// Set after the first sort, so later reads return the same list without sorting again.
        /// </summary>
        private bool _sorted;

        /// <summary>
        /// Constructor
        /// </summary>
        public WorldShipProcessedEntryGroup(long? shipmentID, List<WorldShipProcessedEntity> list)
        {
            _shipmentID = shipmentID;
            // Only the reference is kept. The first sorted read replaces it with a new list, so
            // the caller's list is never reordered.
            _orderedWorldShipProcessedEntries = list;
        }

        /// <summary>
        /// Gets the Shipment ID for this order.  Will be null for "not found" entries.
        /// </summary>
        public long? ShipmentID => _shipmentID;

        /// <summary>
        /// WorldShip Processing Records for this ShipmentID, sorted with the preferred tracking number.
        /// </summary>
        public List<WorldShipProcessedEntity> OrderedWorldShipProcessedEntries
        {
            get
            {
                // Null or empty lists are returned unchanged and never marked sorted.
                // Whitespace-only package IDs count as missing, so IDs "", "1Z2", "1Z1" come out
                // as "1Z1", "1Z2", "".
                if (!_sorted && _orderedWorldShipProcessedEntries != null && _orderedWorldShipProcessedEntries.Any())
                {
                    // Sort the list for the preferred tracking number.  Tracking numbers that aren't empty come first, then by tracking number, void indicator and WorldShipProcessedID
                    _orderedWorldShipProcessedEntries = _orderedWorldShipProcessedEntries
                        .OrderByDescending(x => !string.IsNullOrWhiteSpace(x.UpsPackageID))
                        .ThenBy(x => x.UpsPackageID)
                        .ThenBy(x => x.VoidIndicator)
                        .ThenBy(x => x.WorldShipProcessedID)
                        .ToList();

                    ArgumentChecker.EnsureNotNull(_orderedWorldShipProcessedEntries, "_orderedWorldShipProcessedEntries");

                    _sorted = true;
                }
                
                // Is null if the group was built with a null list.
                return _orderedWorldShipProcessedEntries;
            }
        }
    }
}
