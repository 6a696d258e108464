using System;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Postal;

namespace RenvaTia.Editions.Brown
{
	/// <summary>
	/// Postal edition restrictions
	/// </summary>
	public abstract class PostalEditionBase : Edition
	{
		readonly PostalEditionKind accountType;

		/// <summary>
		/// Constructor
		/// </summary>
		protected PostalEditionBase(StoreEntity store, PostalEditionKind accountType) : base(store)
		{
			this.accountType = accountType;

			// Only Premier and Pobox add restrictions; any other kind falls through the switch and
			// adds none.
			switch (accountType)
			{
				case PostalEditionKind.Premier:
					// Every ShipmentTypeCode value is checked, so a postal type added to the enum
					// later is hidden without changing this code.
					foreach (ShipmentTypeCode value in Enum.GetValues(typeof(ShipmentTypeCode)))
					{
						if (PostalCarrierSupport.IsPostalShipmentType(value))
						{
							AddRestriction(EditionFeature.ShipmentType, value, EditionCheckResult.Hidden);
						}
					}
					break;

				case PostalEditionKind.Pobox:
					AddRestriction(EditionFeature.PostalApoFpoPoboxOnly, EditionCheckResult.Forbidden);
					break;
			}
		}

		/// <summary>
		/// Kind of postal edition
		/// </summary>
		public PostalEditionKind GetMode()
		{
			return accountType;
		}

		/// <summary>
		/// Gets the type of any default shipment we should create for this restriction level.
		/// </summary>
		public override ShipmentTypeCode? GetDefaultShipmentType()
		{
			// Usps is suggested for every postal kind, including Premier, which hides all postal
			// shipment types.
			return ShipmentTypeCode.Usps;
		}
	}
}
