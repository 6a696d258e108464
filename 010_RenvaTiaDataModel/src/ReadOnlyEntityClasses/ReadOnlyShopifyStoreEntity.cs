/*
 * Adds Shopify shop names, credentials, notification settings and the fulfillment location to the
 * store snapshot. The base constructor copies the common store fields first.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ShopifyStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyShopifyStoreEntity : ReadOnlyStoreEntity, IShopifyStoreEntity
	{
		internal protected ReadOnlyShopifyStoreEntity(IShopifyStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			// The base constructor has already stored this same instance and key in the map.
			objectMap[source] = this;
			ShopifyShopUrlName = source.ShopifyShopUrlName;
			ShopifyShopDisplayName = source.ShopifyShopDisplayName;
			// Tokens and keys are copied unchanged; no check for empty values is made here.
			ShopifyAccessToken = source.ShopifyAccessToken;
			ShopifyRequestedShippingOption = source.ShopifyRequestedShippingOption;
			ApiKey = source.ApiKey;
			Password = source.Password;
			ShopifyNotifyCustomer = source.ShopifyNotifyCustomer;
			ShopifyFulfillmentLocation = source.ShopifyFulfillmentLocation;
		}

		/// <summary>
		/// This class declares no AsReadOnly of its own, so calls reach the virtual versions on
		/// ReadOnlyStoreEntity, which return this instance.
		/// </summary>
		public string ShopifyShopUrlName { get; }
		public string ShopifyShopDisplayName { get; }
		public string ShopifyAccessToken { get; }
		public int ShopifyRequestedShippingOption { get; }
		public string ApiKey { get; }
		public string Password { get; }
		public bool ShopifyNotifyCustomer { get; }
		public long ShopifyFulfillmentLocation { get; }
	}
}
