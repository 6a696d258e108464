/*
 * Takes an immutable snapshot of the postal-account part of a shipping profile. The constructor
 * copies five values once, and apart from the profile key all of them are nullable, so any value
 * unset in the source stays null.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a UspsProfileEntity.</summary>
	[Serializable]
	public partial class ReadOnlyUspsProfileEntity : IUspsProfileEntity
	{
		internal protected ReadOnlyUspsProfileEntity(IUspsProfileEntity source, IDictionary<object, object> objectMap)
		{
			// The copy is stored in the map under its source.
			objectMap[source] = this;
			ShippingProfileID = source.ShippingProfileID;
			UspsAccountID = source.UspsAccountID;
			HidePostage = source.HidePostage;
			RequireFullAddressValidation = source.RequireFullAddressValidation;
			RateShop = source.RateShop;
		}

		public long ShippingProfileID { get; }
		/// <summary>
		/// A null account ID is kept as null, not turned into zero, so "no account chosen" stays
		/// distinct from any real ID.
		/// </summary>
		public System.Nullable<long> UspsAccountID { get; }
		public System.Nullable<bool> HidePostage { get; }
		public System.Nullable<bool> RequireFullAddressValidation { get; }
		public System.Nullable<bool> RateShop { get; }

		/// <summary>
		/// Already immutable, so the snapshot returns itself.
		/// </summary>
		public IUspsProfileEntity AsReadOnly() => this;
		public IUspsProfileEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
