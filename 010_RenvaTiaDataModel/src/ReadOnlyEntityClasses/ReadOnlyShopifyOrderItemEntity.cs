/*
 * Adds Shopify product and inventory identifiers to the order item snapshot that the base
 * constructor builds.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ShopifyOrderItemEntity.</summary>
	[Serializable]
	public partial class ReadOnlyShopifyOrderItemEntity : ReadOnlyOrderItemEntity, IShopifyOrderItemEntity
	{
		internal protected ReadOnlyShopifyOrderItemEntity(IShopifyOrderItemEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			ShopifyOrderItemID = source.ShopifyOrderItemID;
			ShopifyProductID = source.ShopifyProductID;
			InventoryItemID = source.InventoryItemID;
		}

		public long ShopifyOrderItemID { get; }
		public long ShopifyProductID { get; }
		/// <summary>
		/// This is nullable, so an item without an inventory identifier keeps null rather than
		/// zero.
		/// </summary>
		public long? InventoryItemID { get; }

		public IShopifyOrderItemEntity AsReadOnlyShopifyOrderItem() => this;
		/// <summary>
		/// Both overloads return this copy; the map argument is not used.
		/// </summary>
		public IShopifyOrderItemEntity AsReadOnlyShopifyOrderItem(IDictionary<object, object> objectMap) => this;
	}
}
