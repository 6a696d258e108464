/*
 * Snapshots an IAmazonSFPServiceTypeEntity, whose id here is an int, together with its API value,
 * description and platform code, registering itself in the object map first.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a AmazonSFPServiceTypeEntity.</summary>
	[Serializable]
	public partial class ReadOnlyAmazonSFPServiceTypeEntity : IAmazonSFPServiceTypeEntity
	{
		internal protected ReadOnlyAmazonSFPServiceTypeEntity(IAmazonSFPServiceTypeEntity source, IDictionary<object, object> objectMap)
		{
			// Keyed by the source, so any earlier entry for it is replaced.
			objectMap[source] = this;
			AmazonSFPServiceTypeID = source.AmazonSFPServiceTypeID;
			ApiValue = source.ApiValue;
			Description = source.Description;
			PlatformApiCode = source.PlatformApiCode;
		}

		public int AmazonSFPServiceTypeID { get; }
		public string ApiValue { get; }
		public string Description { get; }
		public string PlatformApiCode { get; }

		public IAmazonSFPServiceTypeEntity AsReadOnly() => this;
		/// <summary>
		/// Returns this without reading or writing objectMap.
		/// </summary>
		public IAmazonSFPServiceTypeEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
