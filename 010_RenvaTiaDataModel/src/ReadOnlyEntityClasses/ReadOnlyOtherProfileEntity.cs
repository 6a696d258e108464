/*
 * Freezes a profile row holding a carrier and service string, together with a read-only copy of
 * the shipping profile it belongs to. That profile is built through the shared object map after
 * this object has been registered in it.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a OtherProfileEntity.</summary>
	[Serializable]
	public partial class ReadOnlyOtherProfileEntity : IOtherProfileEntity
	{
		internal protected ReadOnlyOtherProfileEntity(IOtherProfileEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ShippingProfileID = source.ShippingProfileID;
			// The conversion receives the same map, so the profile graph it builds reuses whatever
			// read-only objects are already recorded there.
			ShippingProfile = source.ShippingProfile?.AsReadOnly(objectMap);
			Carrier = source.Carrier;
			Service = source.Service;
		}

		public long ShippingProfileID { get; }
		public string Carrier { get; }
		public string Service { get; }

		public IShippingProfileEntity ShippingProfile { get; }

		/// <summary>
		/// Both overloads return this unchanged.
		/// </summary>
		public IOtherProfileEntity AsReadOnly() => this;
		public IOtherProfileEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
