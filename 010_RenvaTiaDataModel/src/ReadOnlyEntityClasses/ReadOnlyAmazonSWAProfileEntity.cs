/*
 * Builds a fixed snapshot of an Amazon SWA shipping profile. The constructor copies each source
 * value once and converts the linked shipping profile through the shared object map.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a AmazonSWAProfileEntity.</summary>
	[Serializable]
	public partial class ReadOnlyAmazonSWAProfileEntity : IAmazonSWAProfileEntity
	{
		internal protected ReadOnlyAmazonSWAProfileEntity(IAmazonSWAProfileEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ShippingProfileID = source.ShippingProfileID;
			// A null ShippingProfile stays null; otherwise the same map is passed on to its
			// conversion.
			ShippingProfile = source.ShippingProfile?.AsReadOnly(objectMap);
			AmazonSWAAccountID = source.AmazonSWAAccountID;
			Service = source.Service;
		}

		public long ShippingProfileID { get; }
		public System.Nullable<long> AmazonSWAAccountID { get; }
		public System.Nullable<int> Service { get; }

		public IShippingProfileEntity ShippingProfile { get; }

		/// <summary>
		/// The object is already read-only, so both overloads hand back this and ignore the map.
		/// </summary>
		public IAmazonSWAProfileEntity AsReadOnly() => this;
		public IAmazonSWAProfileEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
