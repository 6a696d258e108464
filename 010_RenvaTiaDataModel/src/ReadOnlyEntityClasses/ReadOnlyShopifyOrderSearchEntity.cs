/*
 * Copies a Shopify order search row and links it to a read-only form of its Shopify order, reached
 * through AsReadOnlyShopifyOrder with the shared map.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ShopifyOrderSearchEntity.</summary>
	[Serializable]
	public partial class ReadOnlyShopifyOrderSearchEntity : IShopifyOrderSearchEntity
	{
		internal protected ReadOnlyShopifyOrderSearchEntity(IShopifyOrderSearchEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ShopifyOrderSearchID = source.ShopifyOrderSearchID;
			OrderID = source.OrderID;
			ShopifyOrderID = source.ShopifyOrderID;
			OriginalOrderID = source.OriginalOrderID;
			// When the source order is already a ReadOnlyShopifyOrderEntity,
			// AsReadOnlyShopifyOrder returns that same object, so the link is shared rather than
			// copied. A null order stays null.
			ShopifyOrder = source.ShopifyOrder?.AsReadOnlyShopifyOrder(objectMap);
		}

		public long ShopifyOrderSearchID { get; }
		public long OrderID { get; }
		public long ShopifyOrderID { get; }
		public long OriginalOrderID { get; }

		public IShopifyOrderSearchEntity AsReadOnly() => this;
		public IShopifyOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
		public IShopifyOrderEntity ShopifyOrder { get; }
	}
}
