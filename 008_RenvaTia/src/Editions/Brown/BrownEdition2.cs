using System;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;

namespace RenvaTia.Editions.Brown
{
    /// <summary>
    /// Restrictions for Brown edition, hides shipment types the edition does not support other than BestRate
    /// </summary>
    public class BrownEdition2 : PostalEditionBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public BrownEdition2(StoreEntity store, PostalEditionKind editionKind) : base (store, editionKind)
        {
            foreach (ShipmentTypeCode type in Enum.GetValues(typeof(ShipmentTypeCode)))
            {
                // BestRate is left unrestricted even when BrownEdition does not support it, so
                // best-rate shopping stays visible; every other unsupported type is hidden.
                if (!new BrownEdition().IsSupportedShipmentType(type) && type != ShipmentTypeCode.BestRate)
                {
                    AddRestriction(EditionFeature.ShipmentType, type, EditionCheckResult.Hidden);
                }
            }
        }
    }
}
