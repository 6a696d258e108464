/*
 * Adds the Infopia marketplace, buyer, customer, order reference and SKU strings to the read-only
 * order item snapshot built by the ReadOnlyOrderItemEntity base constructor.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a InfopiaOrderItemEntity.</summary>
	[Serializable]
	public partial class ReadOnlyInfopiaOrderItemEntity : ReadOnlyOrderItemEntity, IInfopiaOrderItemEntity
	{
		internal protected ReadOnlyInfopiaOrderItemEntity(IInfopiaOrderItemEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			// This runs after the base constructor, which received the same source and map. The
			// indexer replaces rather than rejects an existing key, so writing it again leaves
			// this instance in the map.
			objectMap[source] = this;
			Marketplace = source.Marketplace;
			MarketplaceItemID = source.MarketplaceItemID;
			BuyerID = source.BuyerID;
			CustomerNumber = source.CustomerNumber;
			OrderReference = source.OrderReference;
			Sku = source.Sku;
		}

		public string Marketplace { get; }
		public string MarketplaceItemID { get; }
		public string BuyerID { get; }
		public string CustomerNumber { get; }
		public string OrderReference { get; }
		public string Sku { get; }
	}
}
