/*
 * Builds the restrictions for a Brown edition store limited to one UPS account: it restricts each
 * shipment type that BrownEdition does not support, then caps the UPS account count at one.
 */
using System;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;

namespace RenvaTia.Editions.Brown
{
    /// <summary>
    /// Restrictions for Brown edition, with only one account allowed
    /// </summary>
    public class SingleAccountEdition : PostalEditionBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SingleAccountEdition(StoreEntity store, PostalEditionKind editionKind) : base(store, editionKind)
        {
            // Enum.GetValues covers every defined ShipmentTypeCode, so any code BrownEdition does
            // not report as supported gets restricted.
            foreach (ShipmentTypeCode type in Enum.GetValues(typeof(ShipmentTypeCode)))
            {
                if (!new BrownEdition().IsSupportedShipmentType(type))
                {
                    // Unsupported BestRate is marked Forbidden, while every other unsupported type
                    // is only Hidden.
                    if(type == ShipmentTypeCode.BestRate)
                    {
                        AddRestriction(EditionFeature.ShipmentType, type, EditionCheckResult.Forbidden);
                    }
                    else
                    {
                        AddRestriction(EditionFeature.ShipmentType, type, EditionCheckResult.Hidden);
                    }
                }
            }

            // Only one account allowed
            AddRestriction(EditionFeature.UpsAccountLimit, 1, EditionCheckResult.Forbidden);
        }
    }
}
