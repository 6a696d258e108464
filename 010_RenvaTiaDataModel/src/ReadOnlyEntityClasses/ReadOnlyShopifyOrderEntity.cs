using System;
using System.Collections.Generic;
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
		}

		public long ShopifyOrderID { get; }
		public int FulfillmentStatusCode { get; }
		public int PaymentStatusCode { get; }
	}
}
