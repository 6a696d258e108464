using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Utility;

namespace RenvaTia.Shipping.Settings.Printing
{
    /// <summary>
    /// The print outputs configured for each shipment type, read once and kept until a change is signalled
    /// </summary>
    public static class ShippingPrintOutputManager
    {
        static readonly CachedEntityList<ShippingPrintOutputEntity> outputs = new CachedEntityList<ShippingPrintOutputEntity>();

        /// <summary>
        /// The outputs changed: read them again when next asked for
        /// </summary>
        public static void CheckForChangesNeeded() => outputs.Invalidate();

        /// <summary>
        /// The outputs configured for the given shipment type
        /// </summary>
        public static List<ShippingPrintOutputEntity> GetConfiguredOutput(ShipmentTypeCode shipmentType) =>
            outputs.GetAll().Where(x => x.ShipmentType == (int) shipmentType).ToList();
    }
}
