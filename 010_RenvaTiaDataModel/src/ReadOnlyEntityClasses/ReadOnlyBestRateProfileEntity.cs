/*
 * Snapshots a best-rate shipping profile, copying its service level and allowed carrier accounts.
 * The linked shipping profile is converted through the shared object map.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a BestRateProfileEntity.</summary>
	[Serializable]
	public partial class ReadOnlyBestRateProfileEntity : IBestRateProfileEntity
	{
		internal protected ReadOnlyBestRateProfileEntity(IBestRateProfileEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ShippingProfileID = source.ShippingProfileID;
			// A null ShippingProfile stays null; otherwise the conversion receives the same map
			// this constructor registered in.
			ShippingProfile = source.ShippingProfile?.AsReadOnly(objectMap);
			ServiceLevel = source.ServiceLevel;
			InternalAllowedCarrierAccounts = source.InternalAllowedCarrierAccounts;
		}

		public long ShippingProfileID { get; }
		public System.Nullable<int> ServiceLevel { get; }
		public string InternalAllowedCarrierAccounts { get; }

		public IShippingProfileEntity ShippingProfile { get; }

		public IBestRateProfileEntity AsReadOnly() => this;
		public IBestRateProfileEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
