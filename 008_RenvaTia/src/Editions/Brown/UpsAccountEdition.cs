using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;

namespace RenvaTia.Editions.Brown
{
    /// <summary>
    /// Restrictions for Brown edition with a set of allowed UPS accounts
    /// </summary>
    public class UpsAccountEdition : PostalEditionBase
    {
        private List<string> accountList;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsAccountEdition(StoreEntity store, IEnumerable<string> accounts, PostalEditionKind editionKind) : base (store, editionKind)
        {
            // ToList takes one snapshot, so the limit and the allowed numbers always agree;
            // duplicates count toward the limit, and an empty sequence gives a limit of zero.
            accountList = accounts.ToList();

            foreach (ShipmentTypeCode type in Enum.GetValues(typeof(ShipmentTypeCode)))
            {
                // As in BrownEdition2, BestRate stays unrestricted even when unsupported.
                if (!new BrownEdition().IsSupportedShipmentType(type) && type != ShipmentTypeCode.BestRate)
                {
                    AddRestriction(EditionFeature.ShipmentType, type, EditionCheckResult.Hidden);
                }
            }

            // Set account limit and account numbers that are allowed
            AddRestriction(EditionFeature.UpsAccountLimit, accountList.Count, EditionCheckResult.Forbidden);
            AddRestriction(EditionFeature.UpsAccountNumbers, accountList, EditionCheckResult.Forbidden);
        }

        /// <summary>
        /// Account list
        /// </summary>
        public IEnumerable<string> AccountNumbers => accountList;
    }
}
