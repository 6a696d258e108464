/*
 * Adds LLBLGen Pro field infos for the key fields of store, order and order-item sub-type
 * entities. InitStorePlatformKeyInfos names each entity and passes it to one of two helpers.
 * AddKeys is used when the entity's own primary key must be registered together with its
 * super-type key. AddSuperKey is used when only the nullable super-type key is needed. AddKeys
 * calls AddSuperKey first, so every entity has its FieldIndex enum linked to its name before any
 * field info is added for it. Two entities appear twice, once with a generic-module super key and
 * once with the root key.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field infos of the keys of the store platforms' sub-type entities (stores, orders, items) that the model's own field infos leave
	/// out: the key of the sub-type's own table is its primary key (numbered by the data layer as a sub-type key), the
	/// super type's key field beside it is a plain nullable reference. One registration per field.</summary>
	internal class FieldInfoProviderStorePlatforms : FieldInfoProviderBase
	{
		/// <summary>
		/// Each line registers one entity, and the enum members are cast to int because the helpers
		/// take field positions as ints. The enum type passed on a line must be the one its members
		/// belong to. Adding a platform entity means adding one line with the matching helper:
		/// AddKeys if the sub-type table has its own key column, AddSuperKey otherwise.
		/// </summary>
		private void InitStorePlatformKeyInfos()
		{
			// Example of AddKeys: StoreID becomes a required long primary key and StoreID_Store an
			// optional long reference, each at the position its GenericModuleStoreFieldIndex
			// member gives.
			AddKeys(typeof(GenericModuleStoreFieldIndex), "GenericModuleStoreEntity", (int)GenericModuleStoreFieldIndex.StoreID, (int)GenericModuleStoreFieldIndex.StoreID_Store);
			AddKeys(typeof(GenericModuleOrderFieldIndex), "GenericModuleOrderEntity", (int)GenericModuleOrderFieldIndex.OrderID, (int)GenericModuleOrderFieldIndex.OrderID_Order);
			// Example of AddSuperKey: only OrderID_Order is registered, as a nullable long, and no
			// field info is added here for the entity's own key.
			AddSuperKey(typeof(AmazonOrderFieldIndex), "AmazonOrderEntity", (int)AmazonOrderFieldIndex.OrderID_Order);
			AddSuperKey(typeof(AmazonOrderItemFieldIndex), "AmazonOrderItemEntity", (int)AmazonOrderItemFieldIndex.OrderItemID_OrderItem);
			AddKeys(typeof(AmazonStoreFieldIndex), "AmazonStoreEntity", (int)AmazonStoreFieldIndex.StoreID, (int)AmazonStoreFieldIndex.StoreID_Store);
			AddSuperKey(typeof(AmeriCommerceStoreFieldIndex), "AmeriCommerceStoreEntity", (int)AmeriCommerceStoreFieldIndex.StoreID_Store);
			AddSuperKey(typeof(BigCommerceOrderItemFieldIndex), "BigCommerceOrderItemEntity", (int)BigCommerceOrderItemFieldIndex.OrderItemID_OrderItem);
			AddSuperKey(typeof(BuyDotComOrderItemFieldIndex), "BuyDotComOrderItemEntity", (int)BuyDotComOrderItemFieldIndex.OrderItemID_OrderItem);
			AddSuperKey(typeof(BuyDotComStoreFieldIndex), "BuyDotComStoreEntity", (int)BuyDotComStoreFieldIndex.StoreID_Store);
			AddSuperKey(typeof(ChannelAdvisorStoreFieldIndex), "ChannelAdvisorStoreEntity", (int)ChannelAdvisorStoreFieldIndex.StoreID_Store);
			AddSuperKey(typeof(ClickCartProOrderFieldIndex), "ClickCartProOrderEntity", (int)ClickCartProOrderFieldIndex.OrderID_Order);
			AddSuperKey(typeof(CommerceInterfaceOrderFieldIndex), "CommerceInterfaceOrderEntity", (int)CommerceInterfaceOrderFieldIndex.OrderID_Order);
			AddSuperKey(typeof(EbayOrderFieldIndex), "EbayOrderEntity", (int)EbayOrderFieldIndex.OrderID_Order);
			AddSuperKey(typeof(EbayStoreFieldIndex), "EbayStoreEntity", (int)EbayStoreFieldIndex.StoreID_Store);
			AddKeys(typeof(EtsyOrderFieldIndex), "EtsyOrderEntity", (int)EtsyOrderFieldIndex.OrderID, (int)EtsyOrderFieldIndex.OrderID_Order);
			AddKeys(typeof(GrouponOrderFieldIndex), "GrouponOrderEntity", (int)GrouponOrderFieldIndex.OrderID, (int)GrouponOrderFieldIndex.OrderID_Order);
			// Order-item entities follow the same pattern, with OrderItemID as the own key and
			// OrderItemID_OrderItem as the super key.
			AddKeys(typeof(GrouponOrderItemFieldIndex), "GrouponOrderItemEntity", (int)GrouponOrderItemFieldIndex.OrderItemID, (int)GrouponOrderItemFieldIndex.OrderItemID_OrderItem);
			AddSuperKey(typeof(JetOrderFieldIndex), "JetOrderEntity", (int)JetOrderFieldIndex.OrderID_Order);
			AddSuperKey(typeof(JetOrderItemFieldIndex), "JetOrderItemEntity", (int)JetOrderItemFieldIndex.OrderItemID_OrderItem);
			AddSuperKey(typeof(JetStoreFieldIndex), "JetStoreEntity", (int)JetStoreFieldIndex.StoreID_Store);
			AddKeys(typeof(LemonStandOrderFieldIndex), "LemonStandOrderEntity", (int)LemonStandOrderFieldIndex.OrderID, (int)LemonStandOrderFieldIndex.OrderID_Order);
			AddKeys(typeof(LemonStandOrderItemFieldIndex), "LemonStandOrderItemEntity", (int)LemonStandOrderItemFieldIndex.OrderItemID, (int)LemonStandOrderItemFieldIndex.OrderItemID_OrderItem);
			AddKeys(typeof(LemonStandStoreFieldIndex), "LemonStandStoreEntity", (int)LemonStandStoreFieldIndex.StoreID, (int)LemonStandStoreFieldIndex.StoreID_Store);
			// Here the super key paired with OrderID is the generic-module order key, not the root
			// order key. The root key OrderID_Order is added by a separate AddSuperKey call
			// further down.
			AddKeys(typeof(MagentoOrderFieldIndex), "MagentoOrderEntity", (int)MagentoOrderFieldIndex.OrderID, (int)MagentoOrderFieldIndex.OrderID_GenericModuleOrder);
			AddKeys(typeof(MarketplaceAdvisorStoreFieldIndex), "MarketplaceAdvisorStoreEntity", (int)MarketplaceAdvisorStoreFieldIndex.StoreID, (int)MarketplaceAdvisorStoreFieldIndex.StoreID_Store);
			AddKeys(typeof(MivaStoreFieldIndex), "MivaStoreEntity", (int)MivaStoreFieldIndex.StoreID, (int)MivaStoreFieldIndex.StoreID_Store);
			AddKeys(typeof(NetworkSolutionsOrderFieldIndex), "NetworkSolutionsOrderEntity", (int)NetworkSolutionsOrderFieldIndex.OrderID, (int)NetworkSolutionsOrderFieldIndex.OrderID_Order);
			AddKeys(typeof(NetworkSolutionsStoreFieldIndex), "NetworkSolutionsStoreEntity", (int)NetworkSolutionsStoreFieldIndex.StoreID, (int)NetworkSolutionsStoreFieldIndex.StoreID_Store);
			AddKeys(typeof(NeweggStoreFieldIndex), "NeweggStoreEntity", (int)NeweggStoreFieldIndex.StoreID, (int)NeweggStoreFieldIndex.StoreID_Store);
			AddSuperKey(typeof(OdbcStoreFieldIndex), "OdbcStoreEntity", (int)OdbcStoreFieldIndex.StoreID_Store);
			AddSuperKey(typeof(OrderMotionOrderFieldIndex), "OrderMotionOrderEntity", (int)OrderMotionOrderFieldIndex.OrderID_Order);
			AddKeys(typeof(OrderMotionStoreFieldIndex), "OrderMotionStoreEntity", (int)OrderMotionStoreFieldIndex.StoreID, (int)OrderMotionStoreFieldIndex.StoreID_Store);
			AddKeys(typeof(OverstockOrderFieldIndex), "OverstockOrderEntity", (int)OverstockOrderFieldIndex.OrderID, (int)OverstockOrderFieldIndex.OrderID_Order);
			AddKeys(typeof(OverstockOrderItemFieldIndex), "OverstockOrderItemEntity", (int)OverstockOrderItemFieldIndex.OrderItemID, (int)OverstockOrderItemFieldIndex.OrderItemID_OrderItem);
			AddKeys(typeof(OverstockStoreFieldIndex), "OverstockStoreEntity", (int)OverstockStoreFieldIndex.StoreID, (int)OverstockStoreFieldIndex.StoreID_Store);
			AddKeys(typeof(PayPalOrderFieldIndex), "PayPalOrderEntity", (int)PayPalOrderFieldIndex.OrderID, (int)PayPalOrderFieldIndex.OrderID_Order);
			AddKeys(typeof(PayPalStoreFieldIndex), "PayPalStoreEntity", (int)PayPalStoreFieldIndex.StoreID, (int)PayPalStoreFieldIndex.StoreID_Store);
			AddSuperKey(typeof(ProStoresOrderFieldIndex), "ProStoresOrderEntity", (int)ProStoresOrderFieldIndex.OrderID_Order);
			AddKeys(typeof(ProStoresStoreFieldIndex), "ProStoresStoreEntity", (int)ProStoresStoreFieldIndex.StoreID, (int)ProStoresStoreFieldIndex.StoreID_Store);
			AddKeys(typeof(RakutenOrderFieldIndex), "RakutenOrderEntity", (int)RakutenOrderFieldIndex.OrderID, (int)RakutenOrderFieldIndex.OrderID_Order);
			AddKeys(typeof(RakutenStoreFieldIndex), "RakutenStoreEntity", (int)RakutenStoreFieldIndex.StoreID, (int)RakutenStoreFieldIndex.StoreID_Store);
			AddKeys(typeof(SearsOrderFieldIndex), "SearsOrderEntity", (int)SearsOrderFieldIndex.OrderID, (int)SearsOrderFieldIndex.OrderID_Order);
			AddKeys(typeof(SearsOrderItemFieldIndex), "SearsOrderItemEntity", (int)SearsOrderItemFieldIndex.OrderItemID, (int)SearsOrderItemFieldIndex.OrderItemID_OrderItem);
			AddKeys(typeof(SearsStoreFieldIndex), "SearsStoreEntity", (int)SearsStoreFieldIndex.StoreID, (int)SearsStoreFieldIndex.StoreID_Store);
			AddKeys(typeof(ShopifyOrderItemFieldIndex), "ShopifyOrderItemEntity", (int)ShopifyOrderItemFieldIndex.OrderItemID, (int)ShopifyOrderItemFieldIndex.OrderItemID_OrderItem);
			AddKeys(typeof(SparkPayStoreFieldIndex), "SparkPayStoreEntity", (int)SparkPayStoreFieldIndex.StoreID, (int)SparkPayStoreFieldIndex.StoreID_Store);
			AddKeys(typeof(ThreeDCartOrderFieldIndex), "ThreeDCartOrderEntity", (int)ThreeDCartOrderFieldIndex.OrderID, (int)ThreeDCartOrderFieldIndex.OrderID_Order);
			AddKeys(typeof(ThreeDCartOrderItemFieldIndex), "ThreeDCartOrderItemEntity", (int)ThreeDCartOrderItemFieldIndex.OrderItemID, (int)ThreeDCartOrderItemFieldIndex.OrderItemID_OrderItem);
			AddKeys(typeof(ThreeDCartStoreFieldIndex), "ThreeDCartStoreEntity", (int)ThreeDCartStoreFieldIndex.StoreID, (int)ThreeDCartStoreFieldIndex.StoreID_Store);
			AddSuperKey(typeof(WalmartOrderFieldIndex), "WalmartOrderEntity", (int)WalmartOrderFieldIndex.OrderID_Order);
			AddSuperKey(typeof(WalmartStoreFieldIndex), "WalmartStoreEntity", (int)WalmartStoreFieldIndex.StoreID_Store);
			AddKeys(typeof(YahooOrderFieldIndex), "YahooOrderEntity", (int)YahooOrderFieldIndex.OrderID, (int)YahooOrderFieldIndex.OrderID_Order);
			AddKeys(typeof(YahooOrderItemFieldIndex), "YahooOrderItemEntity", (int)YahooOrderItemFieldIndex.OrderItemID, (int)YahooOrderItemFieldIndex.OrderItemID_OrderItem);
			AddKeys(typeof(YahooStoreFieldIndex), "YahooStoreEntity", (int)YahooStoreFieldIndex.StoreID, (int)YahooStoreFieldIndex.StoreID_Store);
			AddSuperKey(typeof(BigCommerceStoreFieldIndex), "BigCommerceStoreEntity", (int)BigCommerceStoreFieldIndex.StoreID_Store);
			AddKeys(typeof(EtsyStoreFieldIndex), "EtsyStoreEntity", (int)EtsyStoreFieldIndex.StoreID, (int)EtsyStoreFieldIndex.StoreID_Store);
			AddKeys(typeof(GenericFileStoreFieldIndex), "GenericFileStoreEntity", (int)GenericFileStoreFieldIndex.StoreID, (int)GenericFileStoreFieldIndex.StoreID_Store);
			AddKeys(typeof(GrouponStoreFieldIndex), "GrouponStoreEntity", (int)GrouponStoreFieldIndex.StoreID, (int)GrouponStoreFieldIndex.StoreID_Store);
			AddKeys(typeof(InfopiaStoreFieldIndex), "InfopiaStoreEntity", (int)InfopiaStoreFieldIndex.StoreID, (int)InfopiaStoreFieldIndex.StoreID_Store);
			// As with the order entity above, this store's primary key is paired with its
			// generic-module store key rather than the root store key.
			AddKeys(typeof(MagentoStoreFieldIndex), "MagentoStoreEntity", (int)MagentoStoreFieldIndex.StoreID, (int)MagentoStoreFieldIndex.StoreID_GenericModuleStore);
			// Second call for the same entity. It adds the root store key StoreID_Store as a
			// further nullable field, so the entity holds both super-type keys, and it links the
			// same enum to the entity name again.
			AddSuperKey(typeof(MagentoStoreFieldIndex), "MagentoStoreEntity", (int)MagentoStoreFieldIndex.StoreID_Store);
			AddKeys(typeof(ShopifyStoreFieldIndex), "ShopifyStoreEntity", (int)ShopifyStoreFieldIndex.StoreID, (int)ShopifyStoreFieldIndex.StoreID_Store);
			AddSuperKey(typeof(VolusionStoreFieldIndex), "VolusionStoreEntity", (int)VolusionStoreFieldIndex.StoreID_Store);
			AddSuperKey(typeof(ChannelAdvisorOrderFieldIndex), "ChannelAdvisorOrderEntity", (int)ChannelAdvisorOrderFieldIndex.OrderID_Order);
			AddSuperKey(typeof(ChannelAdvisorOrderItemFieldIndex), "ChannelAdvisorOrderItemEntity", (int)ChannelAdvisorOrderItemFieldIndex.OrderItemID_OrderItem);
			AddSuperKey(typeof(EbayOrderItemFieldIndex), "EbayOrderItemEntity", (int)EbayOrderItemFieldIndex.OrderItemID_OrderItem);
			AddKeys(typeof(EtsyOrderItemFieldIndex), "EtsyOrderItemEntity", (int)EtsyOrderItemFieldIndex.OrderItemID, (int)EtsyOrderItemFieldIndex.OrderItemID_OrderItem);
			AddKeys(typeof(GenericModuleOrderItemFieldIndex), "GenericModuleOrderItemEntity", (int)GenericModuleOrderItemFieldIndex.OrderItemID, (int)GenericModuleOrderItemFieldIndex.OrderItemID_OrderItem);
			AddKeys(typeof(InfopiaOrderItemFieldIndex), "InfopiaOrderItemEntity", (int)InfopiaOrderItemFieldIndex.OrderItemID, (int)InfopiaOrderItemFieldIndex.OrderItemID_OrderItem);
			// Root order key for the entity whose primary key was registered with its
			// generic-module order key. After both calls it carries OrderID,
			// OrderID_GenericModuleOrder and OrderID_Order.
			AddSuperKey(typeof(MagentoOrderFieldIndex), "MagentoOrderEntity", (int)MagentoOrderFieldIndex.OrderID_Order);
			AddKeys(typeof(MarketplaceAdvisorOrderFieldIndex), "MarketplaceAdvisorOrderEntity", (int)MarketplaceAdvisorOrderFieldIndex.OrderID, (int)MarketplaceAdvisorOrderFieldIndex.OrderID_Order);
			AddKeys(typeof(NeweggOrderFieldIndex), "NeweggOrderEntity", (int)NeweggOrderFieldIndex.OrderID, (int)NeweggOrderFieldIndex.OrderID_Order);
			AddKeys(typeof(NeweggOrderItemFieldIndex), "NeweggOrderItemEntity", (int)NeweggOrderItemFieldIndex.OrderItemID, (int)NeweggOrderItemFieldIndex.OrderItemID_OrderItem);
			AddKeys(typeof(ShopifyOrderFieldIndex), "ShopifyOrderEntity", (int)ShopifyOrderFieldIndex.OrderID, (int)ShopifyOrderFieldIndex.OrderID_Order);
			AddSuperKey(typeof(WalmartOrderItemFieldIndex), "WalmartOrderItemEntity", (int)WalmartOrderItemFieldIndex.OrderItemID_OrderItem);
		}

		/// <summary>
		/// Registers an entity whose sub-type table has its own primary key: first the super-type
		/// key through AddSuperKey, then the key itself. key and superKey are positions in
		/// fieldIndexEnum, not values.
		/// </summary>
		private void AddKeys(Type fieldIndexEnum, string entityName, int key, int superKey)
		{
			// Runs first because AddSuperKey also links fieldIndexEnum to entityName, and the
			// key's field info below is added under that same entity name.
			AddSuperKey(fieldIndexEnum, entityName, superKey);
			// Primary key, not foreign key, not read-only and not nullable. It is typed long with
			// precision 19, the digit count of long.MaxValue (9,223,372,036,854,775,807).
			AddElementFieldInfo(entityName, "", typeof(long), true, false, false, false, key, 0, 0, 19);
		}

		/// <summary>Only the super type's key field, where the model's own field infos register the sub-type's key.</summary>
		private void AddSuperKey(Type fieldIndexEnum, string entityName, int superKey)
		{
			// Ties the FieldIndex enum to the entity name; the int positions passed to
			// AddElementFieldInfo for this entity are members of that enum.
			AddFieldIndexEnumForElementName(fieldIndexEnum, entityName);
			// Neither primary nor foreign key, writable and nullable, so this field may hold null;
			// its type is Nullable<long> to match.
			AddElementFieldInfo(entityName, "", typeof(Nullable<long>), false, false, false, true, superKey, 0, 0, 19);
		}
	}
}
