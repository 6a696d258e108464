/*
 * Extends the read-only order item snapshot with ChannelAdvisor marketplace, distribution center,
 * SKU, payment and custom field values. These are copied once after the base constructor fills the
 * shared item fields.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ChannelAdvisorOrderItemEntity.</summary>
	[Serializable]
	public partial class ReadOnlyChannelAdvisorOrderItemEntity : ReadOnlyOrderItemEntity, IChannelAdvisorOrderItemEntity
	{
		internal protected ReadOnlyChannelAdvisorOrderItemEntity(IChannelAdvisorOrderItemEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			// This overwrites the entry the base constructor made for source with this same
			// instance, so the map keeps one entry per source.
			objectMap[source] = this;
			MarketplaceName = source.MarketplaceName;
			MarketplaceStoreName = source.MarketplaceStoreName;
			MarketplaceBuyerID = source.MarketplaceBuyerID;
			MarketplaceSalesID = source.MarketplaceSalesID;
			Classification = source.Classification;
			DistributionCenter = source.DistributionCenter;
			IsFBA = source.IsFBA;
			DistributionCenterID = source.DistributionCenterID;
			DistributionCenterName = source.DistributionCenterName;
			MarketplaceItemID = source.MarketplaceItemID;
			Sku = source.Sku;
			DisablePaymentProcessing = source.DisablePaymentProcessing;
			ClientOrderItemID = source.ClientOrderItemID;
			// The value is copied as the raw string; this class does not parse the XML, so callers
			// must read it themselves.
			CustomFieldsXml = source.CustomFieldsXml;
		}

		public string MarketplaceName { get; }
		public string MarketplaceStoreName { get; }
		public string MarketplaceBuyerID { get; }
		public string MarketplaceSalesID { get; }
		public string Classification { get; }
		public string DistributionCenter { get; }
		/// <summary>
		/// IsFBA and DistributionCenterID are plain values. DistributionCenter and
		/// DistributionCenterName are separate strings copied independently of the id.
		/// </summary>
		public bool IsFBA { get; }
		public long DistributionCenterID { get; }
		public string DistributionCenterName { get; }
		public string MarketplaceItemID { get; }
		public string Sku { get; }
		public string DisablePaymentProcessing { get; }
		public string ClientOrderItemID { get; }
		public string CustomFieldsXml { get; }
	}
}
