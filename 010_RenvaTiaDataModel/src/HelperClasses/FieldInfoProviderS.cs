/*
 * Registers LLBLGen Pro field metadata for six entities with the FieldInfoProviderBase base class,
 * one private method per entity. Each method first ties a field-index enum type to an element
 * name, then adds one descriptor per column, casting that enum's member to get the field index.
 * Every element and field name comes from NullEntity.b called with the method's local elementId,
 * so the enum registration and each descriptor in a method are built from identical arguments. The
 * methods share only the registrations held by the base class, and each one adds a different
 * element.
 */
namespace RenvaTia.Data.Model.HelperClasses
{
	internal partial class FieldInfoProviderS : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>
		/// The enum registration runs before any field descriptor so the element already has its
		/// index enum when fields indexed by that enum's members are added.
		/// </summary>
		private void InitBigCommerceStoreEntityInfo()
		{
			// Every NullEntity.b call in this method takes this value alongside the name string,
			// so changing it changes the arguments for the element name and all field names
			// together.
			int elementId = 7;
			base.AddFieldIndexEnumForElementName(typeof(BigCommerceStoreFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("BigCommerceStore", elementId));
			// After the CLR type, the base class takes primary key, foreign key, read-only,
			// nullable, field index, maximum length, scale and precision. StoreID is the only
			// primary key here and is writable. Precision 19 equals the digit count of
			// Int64.MaxValue (9,223,372,036,854,775,807).
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("BigCommerceStore", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("StoreID", elementId), typeof(System.Int64), true, false, false, false, (int)BigCommerceStoreFieldIndex.StoreID, 0, 0, 19);
			// String columns carry their length limit in the maximum-length slot and leave scale
			// and precision at 0. Here a value longer than 110 characters exceeds the declared
			// length.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("BigCommerceStore", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("StoreDownloaded", elementId), typeof(System.String), false, false, false, false, (int)BigCommerceStoreFieldIndex.StoreDownloaded, 110, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("BigCommerceStore", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("Username", elementId), typeof(System.String), false, false, false, false, (int)BigCommerceStoreFieldIndex.Username, 65, 0, 0);
			// Only ApiToken and ApiPath are declared nullable in this element; every other field
			// passes false for the nullable flag.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("BigCommerceStore", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ApiToken", elementId), typeof(System.String), false, false, false, true, (int)BigCommerceStoreFieldIndex.ApiToken, 100, 0, 0);
			// int.MaxValue is passed as the maximum length, so no practical length bound is
			// declared for this string column.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("BigCommerceStore", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ApiPath", elementId), typeof(System.String), false, false, false, true, (int)BigCommerceStoreFieldIndex.ApiPath, int.MaxValue, 0, 0);
			// Int32 columns use precision 10, the digit count of Int32.MaxValue (2,147,483,647).
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("BigCommerceStore", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ApiPort", elementId), typeof(System.Int32), false, false, false, false, (int)BigCommerceStoreFieldIndex.ApiPort, 0, 0, 10);
			// This flag-like field is typed as Int32, not Boolean, so it is described with integer
			// precision 10 and not the 0, 0, 0 pattern used for the Boolean field further down.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("BigCommerceStore", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ApiUseHttps", elementId), typeof(System.Int32), false, false, false, false, (int)BigCommerceStoreFieldIndex.ApiUseHttps, 0, 0, 10);
			// The field's CLR type is an enum, yet it is registered with integer precision 10,
			// like the Int32 columns.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("BigCommerceStore", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("AuthenticationType", elementId), typeof(Selteza.Shared.Enums.BigCommerceAuthenticationType), false, false, false, false, (int)BigCommerceStoreFieldIndex.AuthenticationType, 0, 0, 10);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("BigCommerceStore", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("OauthToken", elementId), typeof(System.String), false, false, false, false, (int)BigCommerceStoreFieldIndex.OauthToken, 100, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("BigCommerceStore", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("OauthShopName", elementId), typeof(System.String), false, false, false, false, (int)BigCommerceStoreFieldIndex.OauthShopName, 100, 0, 0);
			// OauthScope allows 1024 characters, the largest finite string length in this element.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("BigCommerceStore", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("OauthScope", elementId), typeof(System.String), false, false, false, false, (int)BigCommerceStoreFieldIndex.OauthScope, 1024, 0, 0);
		}
		
		/// <summary>
		/// Unlike the store elements, this element's primary key is registered as read-only, and it
		/// carries four decimal money-like columns.
		/// </summary>
		private void InitBuyDotComOrderItemEntityInfo()
		{
			int elementId = 2;
			base.AddFieldIndexEnumForElementName(typeof(BuyDotComOrderItemFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("BuyDotComOrderItem", elementId));
			// Both the primary-key and read-only flags are true, so OrderItemID is declared as a
			// key that is not writable through the entity.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("BuyDotComOrderItem", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("OrderItemID", elementId), typeof(System.Int64), true, false, true, false, (int)BuyDotComOrderItemFieldIndex.OrderItemID, 0, 0, 19);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("BuyDotComOrderItem", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("BuyDotComLineID", elementId), typeof(System.String), false, false, false, false, (int)BuyDotComOrderItemFieldIndex.BuyDotComLineID, 100, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("BuyDotComOrderItem", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("QuantityOrdered", elementId), typeof(System.Int32), false, false, false, false, (int)BuyDotComOrderItemFieldIndex.QuantityOrdered, 0, 0, 10);
			// Decimal columns use scale 4 and precision 19, leaving 15 digits before the point and
			// 4 after, so 12345.6789 fits and a fifth fractional digit does not.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("BuyDotComOrderItem", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("Commission", elementId), typeof(System.Decimal), false, false, false, false, (int)BuyDotComOrderItemFieldIndex.Commission, 0, 4, 19);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("BuyDotComOrderItem", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("CommissionAppliedPerUnit", elementId), typeof(System.Decimal), false, false, false, false, (int)BuyDotComOrderItemFieldIndex.CommissionAppliedPerUnit, 0, 4, 19);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("BuyDotComOrderItem", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ReferenceFeePerUnit", elementId), typeof(System.Decimal), false, false, false, false, (int)BuyDotComOrderItemFieldIndex.ReferenceFeePerUnit, 0, 4, 19);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("BuyDotComOrderItem", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("MarketplaceFeePerUnit", elementId), typeof(System.Decimal), false, false, false, false, (int)BuyDotComOrderItemFieldIndex.MarketplaceFeePerUnit, 0, 4, 19);
		}
		
		/// <summary>
		/// This is the smallest registration: a writable Int64 key plus two non-nullable strings of
		/// 50 and 200 characters.
		/// </summary>
		private void InitBuyDotComStoreEntityInfo()
		{
			int elementId = 16;
			base.AddFieldIndexEnumForElementName(typeof(BuyDotComStoreFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("BuyDotComStore", elementId));
			// Same key pattern as the other store element: primary key true, read-only false,
			// precision 19.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("BuyDotComStore", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("StoreID", elementId), typeof(System.Int64), true, false, false, false, (int)BuyDotComStoreFieldIndex.StoreID, 0, 0, 19);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("BuyDotComStore", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("SellerId", elementId), typeof(System.String), false, false, false, false, (int)BuyDotComStoreFieldIndex.SellerId, 50, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("BuyDotComStore", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("AccountKey", elementId), typeof(System.String), false, false, false, false, (int)BuyDotComStoreFieldIndex.AccountKey, 200, 0, 0);
		}
		
		/// <summary>
		/// The key OrderID is read-only, and the remaining ten fields are non-nullable Int32 or
		/// String columns.
		/// </summary>
		private void InitChannelAdvisorOrderEntityInfo()
		{
			int elementId = 6;
			base.AddFieldIndexEnumForElementName(typeof(ChannelAdvisorOrderFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ChannelAdvisorOrder", elementId));
			// Primary key and read-only flags are both set, matching the order-item elements and
			// differing from the writable store keys.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ChannelAdvisorOrder", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("OrderID", elementId), typeof(System.Int64), true, false, true, false, (int)ChannelAdvisorOrderFieldIndex.OrderID, 0, 0, 19);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ChannelAdvisorOrder", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ChannelProfileName", elementId), typeof(System.String), false, false, false, false, (int)ChannelAdvisorOrderFieldIndex.ChannelProfileName, 50, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ChannelAdvisorOrder", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ResellerID", elementId), typeof(System.String), false, false, false, false, (int)ChannelAdvisorOrderFieldIndex.ResellerID, 80, 0, 0);
			// Count and measurement fields here are Int32 with precision 10, so no fractional
			// values are described for them.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ChannelAdvisorOrder", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ItemCount", elementId), typeof(System.Int32), false, false, false, false, (int)ChannelAdvisorOrderFieldIndex.ItemCount, 0, 0, 10);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ChannelAdvisorOrder", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("TotalWeightInOunces", elementId), typeof(System.Int32), false, false, false, false, (int)ChannelAdvisorOrderFieldIndex.TotalWeightInOunces, 0, 0, 10);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ChannelAdvisorOrder", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("LargestItemLengthInInches", elementId), typeof(System.Int32), false, false, false, false, (int)ChannelAdvisorOrderFieldIndex.LargestItemLengthInInches, 0, 0, 10);
			// String lengths differ per column (32 here, 50, 80 and 1024 elsewhere in this
			// method), so the value in the maximum-length slot is the only width declared for
			// each.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ChannelAdvisorOrder", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("StorefrontCountry", elementId), typeof(System.String), false, false, false, false, (int)ChannelAdvisorOrderFieldIndex.StorefrontCountry, 32, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ChannelAdvisorOrder", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("PaymentStatus", elementId), typeof(System.String), false, false, false, false, (int)ChannelAdvisorOrderFieldIndex.PaymentStatus, 80, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ChannelAdvisorOrder", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ProfileStoreID", elementId), typeof(System.Int32), false, false, false, false, (int)ChannelAdvisorOrderFieldIndex.ProfileStoreID, 0, 0, 10);
			// This element allows 1024 characters for CustomFieldsXml, while the order-item
			// element registers a field of the same name with 100.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ChannelAdvisorOrder", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("CustomFieldsXml", elementId), typeof(System.String), false, false, false, false, (int)ChannelAdvisorOrderFieldIndex.CustomFieldsXml, 1024, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ChannelAdvisorOrder", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("AllowPaymentProcessing", elementId), typeof(System.Int32), false, false, false, false, (int)ChannelAdvisorOrderFieldIndex.AllowPaymentProcessing, 0, 0, 10);
		}
		
		/// <summary>
		/// Ten fields are added: a read-only Int64 key, string columns of 30 to 100 characters, one
		/// Boolean and one non-key Int64.
		/// </summary>
		private void InitChannelAdvisorOrderItemEntityInfo()
		{
			int elementId = 13;
			base.AddFieldIndexEnumForElementName(typeof(ChannelAdvisorOrderItemFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ChannelAdvisorOrderItem", elementId));
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ChannelAdvisorOrderItem", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("OrderItemID", elementId), typeof(System.Int64), true, false, true, false, (int)ChannelAdvisorOrderItemFieldIndex.OrderItemID, 0, 0, 19);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ChannelAdvisorOrderItem", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("DistributionCenter", elementId), typeof(System.String), false, false, false, false, (int)ChannelAdvisorOrderItemFieldIndex.DistributionCenter, 50, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ChannelAdvisorOrderItem", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("MarketplaceName", elementId), typeof(System.String), false, false, false, false, (int)ChannelAdvisorOrderItemFieldIndex.MarketplaceName, 100, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ChannelAdvisorOrderItem", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("MarketplaceItemID", elementId), typeof(System.String), false, false, false, false, (int)ChannelAdvisorOrderItemFieldIndex.MarketplaceItemID, 80, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ChannelAdvisorOrderItem", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("Sku", elementId), typeof(System.String), false, false, false, false, (int)ChannelAdvisorOrderItemFieldIndex.Sku, 50, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ChannelAdvisorOrderItem", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("Classification", elementId), typeof(System.String), false, false, false, false, (int)ChannelAdvisorOrderItemFieldIndex.Classification, 30, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ChannelAdvisorOrderItem", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("DisablePaymentProcessing", elementId), typeof(System.String), false, false, false, false, (int)ChannelAdvisorOrderItemFieldIndex.DisablePaymentProcessing, 80, 0, 0);
			// The Boolean field passes 0 for length, scale and precision, the only field in this
			// class registered that way.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ChannelAdvisorOrderItem", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("IsFBA", elementId), typeof(System.Boolean), false, false, false, false, (int)ChannelAdvisorOrderItemFieldIndex.IsFBA, 0, 0, 0);
			// This Int64 field is neither primary nor foreign key, yet it uses the same precision
			// 19 as the keys.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ChannelAdvisorOrderItem", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ClientOrderItemID", elementId), typeof(System.Int64), false, false, false, false, (int)ChannelAdvisorOrderItemFieldIndex.ClientOrderItemID, 0, 0, 19);
			// The length here is 100, smaller than the 1024 used for the field of the same name in
			// the order element.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ChannelAdvisorOrderItem", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("CustomFieldsXml", elementId), typeof(System.String), false, false, false, false, (int)ChannelAdvisorOrderItemFieldIndex.CustomFieldsXml, 100, 0, 0);
		}
		
		/// <summary>
		/// This is the only element that sets the foreign-key flag, on LegacyStoreID, next to a
		/// read-only primary key.
		/// </summary>
		private void InitChannelAdvisorOrderSearchEntityInfo()
		{
			int elementId = 10;
			base.AddFieldIndexEnumForElementName(typeof(ChannelAdvisorOrderSearchFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ChannelAdvisorOrderSearch", elementId));
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ChannelAdvisorOrderSearch", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("OrderID", elementId), typeof(System.Int64), true, false, true, false, (int)ChannelAdvisorOrderSearchFieldIndex.OrderID, 0, 0, 19);
			// The fourth argument is false and the fifth true: LegacyStoreID is declared a foreign
			// key, not part of the primary key, and is not nullable.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ChannelAdvisorOrderSearch", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("LegacyStoreID", elementId), typeof(System.Int64), false, true, false, false, (int)ChannelAdvisorOrderSearchFieldIndex.LegacyStoreID, 0, 0, 19);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ChannelAdvisorOrderSearch", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("CustomerID", elementId), typeof(System.String), false, false, false, false, (int)ChannelAdvisorOrderSearchFieldIndex.CustomerID, 50, 0, 0);
			// LegacyConsumerID is a plain Int64 column with no key flags, unlike LegacyStoreID
			// just above, although both use precision 19.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("ChannelAdvisorOrderSearch", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("LegacyConsumerID", elementId), typeof(System.Int64), false, false, false, false, (int)ChannelAdvisorOrderSearchFieldIndex.LegacyConsumerID, 0, 0, 19);
		}
	}
}
