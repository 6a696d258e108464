/*
 * Extends the order snapshot with Shopify status codes and the order's search rows. The search
 * rows are converted through the shared object map after the base constructor has copied the
 * common order fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ShopifyOrderEntity.</summary>
	[Serializable]
	public partial class ReadOnlyShopifyOrderEntity : ReadOnlyOrderEntity, IShopifyOrderEntity
	{
		internal protected ReadOnlyShopifyOrderEntity(IShopifyOrderEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			ShopifyOrderID = source.ShopifyOrderID;
			FulfillmentStatusCode = source.FulfillmentStatusCode;
			PaymentStatusCode = source.PaymentStatusCode;
			// The copy of each search row converts its ShopifyOrder back through
			// AsReadOnlyShopifyOrder with the same map. A null list stays null, and a filled one
			// is fixed as a list here.
			ShopifyOrderSearch = source.ShopifyOrderSearch?.Select(x => x.AsReadOnly(objectMap)).ToList();
		}

		public long ShopifyOrderID { get; }
		public int FulfillmentStatusCode { get; }
		public int PaymentStatusCode { get; }
		public IEnumerable<IShopifyOrderSearchEntity> ShopifyOrderSearch { get; }
		public IShopifyOrderEntity AsReadOnlyShopifyOrder() => this;
		public IShopifyOrderEntity AsReadOnlyShopifyOrder(IDictionary<object, object> objectMap) => this;
	}
}
