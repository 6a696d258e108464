/*
 * Snapshots a shipping profile's link to an account: the profile ID and an optional account ID are
 * copied once in the constructor.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a OnTracProfileEntity.</summary>
	[Serializable]
	public partial class ReadOnlyOnTracProfileEntity : IOnTracProfileEntity
	{
		internal protected ReadOnlyOnTracProfileEntity(IOnTracProfileEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ShippingProfileID = source.ShippingProfileID;
			OnTracAccountID = source.OnTracAccountID;
		}

		public long ShippingProfileID { get; }
		/// <summary>
		/// Nullable, so a profile with no account set keeps null here instead of 0.
		/// </summary>
		public System.Nullable<long> OnTracAccountID { get; }

		public IOnTracProfileEntity AsReadOnly() => this;
		public IOnTracProfileEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
