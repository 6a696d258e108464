/*
 * Copies an IAmazonSFPProfileEntity into a get-only snapshot, converting its linked shipping
 * profile through the shared object map and copying the remaining scalar values.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a AmazonSFPProfileEntity.</summary>
	[Serializable]
	public partial class ReadOnlyAmazonSFPProfileEntity : IAmazonSFPProfileEntity
	{
		internal protected ReadOnlyAmazonSFPProfileEntity(IAmazonSFPProfileEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ShippingProfileID = source.ShippingProfileID;
			// Converted with the same map after this instance is registered. A profile without a
			// ShippingProfile leaves the property null, and the scalar copies below still run.
			ShippingProfile = source.ShippingProfile?.AsReadOnly(objectMap);
			DeliveryExperience = source.DeliveryExperience;
			ShippingServiceID = source.ShippingServiceID;
			Reference1 = source.Reference1;
		}

		public long ShippingProfileID { get; }
		public System.Nullable<int> DeliveryExperience { get; }
		public string ShippingServiceID { get; }
		public string Reference1 { get; }

		public IShippingProfileEntity ShippingProfile { get; }

		public IAmazonSFPProfileEntity AsReadOnly() => this;
		public IAmazonSFPProfileEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
