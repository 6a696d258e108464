using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Stores;

namespace RenvaTia.Editions.Freemium
{
	/// <summary>
	/// Edition restrictions for a freemium store.
	/// </summary>
	public class FreemiumEdition : Edition
	{
		// Initializes a new instance of the FreemiumEdition class.
		public FreemiumEdition(StoreEntity store) : base(store)
		{
			// Endicia is the one shipment type this edition hides, so it drops out of the list of
			// shipment types offered.
			AddRestriction(EditionFeature.ShipmentType, ShipmentTypeCode.Endicia, EditionCheckResult.Hidden);
			// The single-store restriction keys on StoreTypeCode.Invalid, so the limit applies no
			// matter which store type is added.
			AddRestriction(EditionFeature.SingleStore, StoreTypeCode.Invalid, EditionCheckResult.Forbidden);
		}
	}
}
